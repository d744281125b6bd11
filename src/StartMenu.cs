/*
 * Starts the menu music and picks a loading screen from the saved startMode: 0 shows the level
 * load screen and 1 the start load screen. In both cases the loading fader is set to state 1, and
 * after its timeInterval a coroutine sets it to 0 and hides that screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StartMenu : MonoBehaviour {

    public int startMode;
    [Header("Screen Fader")]
    public GameObject screenFader_Loading;

    [Header("Load Screen")]
    public GameObject loadScreenStart;
    public GameObject loadScreenLevel;

    void Awake()
    {
        startMode = PlayerPrefs.GetInt("startMode");

        // Found by name, so an object called "Music" with an AudioMusic component must exist when
        // this Awake runs.
        GameObject.Find("Music").GetComponent<AudioMusic>().PlayMenuMusic();
        if (startMode == 0)
        {
        
            loadScreenLevel.SetActive(true);
            screenFader_Loading.GetComponent<ScreenFader>().state = 1;
            StartCoroutine(Level());
        }

        if (startMode == 1)
        {
            loadScreenStart.SetActive(true);
            screenFader_Loading.GetComponent<ScreenFader>().state = 1;
            StartCoroutine(FirstStart());
        }
    }
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

     IEnumerator Level()
    {
        yield return new WaitForSeconds(screenFader_Loading.GetComponent<ScreenFader>().timeInterval);
        screenFader_Loading.GetComponent<ScreenFader>().state = 0;
        loadScreenLevel.SetActive(false);
     
    }

     IEnumerator FirstStart()
    {
        yield return new WaitForSeconds(screenFader_Loading.GetComponent<ScreenFader>().timeInterval);
        screenFader_Loading.GetComponent<ScreenFader>().state = 0;
        loadScreenStart.SetActive(false);
    }

}
