/*
 * Runs the opening splash sequence. Awake points Loading at the "Menu" scene and saves startMode 1
 * and the current screen resolution in PlayerPrefs. Start then chains four coroutines that set the
 * ScreenFader state and swap screens. The last one enables the Loading component, 0.5 + 2.5 + 1 +
 * 0.5 = 4.5 seconds after start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StartGame : MonoBehaviour {

    [Header("Screens")]
    public GameObject splashScreen;
    public GameObject startLoading;//load screen
    public GameObject loadScript;

    public GameObject screenFader;
    [Header("Resolution Screen")]
    public int default_width;
    public int default_height;
    void Awake()
    {
        Loading.sceneName = "Menu";
        // StartMenu and StartLevel read startMode to choose their opening path.
        PlayerPrefs.SetInt("startMode", 1);

        default_width = Screen.currentResolution.width;
        default_height = Screen.currentResolution.height;

        PlayerPrefs.SetInt("default_width", default_width);
        PlayerPrefs.SetInt("default_height", default_height);
    }
    // Use this for initialization
    void Start()
    {

        StartCoroutine(Splash());


    }

    IEnumerator Splash()
    {

        yield return new WaitForSeconds(0.5f);

        screenFader.GetComponent<ScreenFader>().state = 0;

        StartCoroutine(Fader());
    }

    IEnumerator Fader()
    {

        yield return new WaitForSeconds(2.5f);

        // State 1 is set 2.5 seconds after state 0, and one second later the splash screen is
        // swapped for the loading screen.
        screenFader.GetComponent<ScreenFader>().state = 1;

        StartCoroutine(LoadScreen());
    }

    IEnumerator LoadScreen()
    {
        yield return new WaitForSeconds(1f);

        splashScreen.SetActive(false);
        startLoading.SetActive(true);
        screenFader.GetComponent<ScreenFader>().state = 0;

        StartCoroutine(StartLoad());
    }
    IEnumerator StartLoad()
    {

        yield return new WaitForSeconds(0.5f);

        loadScript.GetComponent<Loading>().enabled = true;

    }
}
