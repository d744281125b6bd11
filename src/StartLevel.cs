/*
 * Chooses how a level opens from the startMode saved in PlayerPrefs. Mode 0 shows the start camera
 * and screen, starts the episode music, and after one fader interval clears the load screen and
 * enables the camera animation. TapStart then fades again, and after another interval switches to
 * gameplay and turns on LOD. Mode 1 goes straight to gameplay with LOD active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StartLevel : MonoBehaviour {

    public int startMode;
    [Header("Main screens")]
    public GameObject startScreen;
    public GameObject gamePlayScreen;
    [Header("Screen Fader")]
    public GameObject screenFader_Main;
    public GameObject screenFader_Restart;

    [Header("Load Screen")]
    public GameObject loadScreen;

    [Header("Camera")]
    public GameObject startCamera;

    void Awake()
    {
        // Read in Awake so the value is set before Start branches on it.
        startMode = PlayerPrefs.GetInt("startMode");
    }
    // Use this for initialization
    void Start()
    {

        if (startMode == 0)
        {
            startCamera.SetActive(true);
            startScreen.SetActive(true);
            screenFader_Main.GetComponent<ScreenFader>().state = 1;
            StartCoroutine(StartMode1());

            GameObject.Find("Music").GetComponent<AudioMusic>().PlayMusic_ep1();
        }

        if (startMode == 1)
        {
            LOD.activeLod = true;
            LODParticles.activeLod = true;
            gamePlayScreen.SetActive(true);
            screenFader_Restart.GetComponent<ScreenFader>().state = 2;
        }
    }

    // Update is called once per frame
    void Update()
    {


    }

    public void TapStart()
    {
        StartCoroutine(StartMode2());
        screenFader_Main.GetComponent<ScreenFader>().state = 1;
    }

    IEnumerator StartMode1()
    {


        // Waits one timeInterval of the main fader before setting it back to state 0 and changing
        // screens.
        yield return new WaitForSeconds(screenFader_Main.GetComponent<ScreenFader>().timeInterval);
        screenFader_Main.GetComponent<ScreenFader>().state = 0;
        loadScreen.SetActive(false);
        startCamera.GetComponent<CameraAnimation>().enabled = true;
    }

    IEnumerator StartMode2()
    {

        yield return new WaitForSeconds(screenFader_Main.GetComponent<ScreenFader>().timeInterval);
        screenFader_Main.GetComponent<ScreenFader>().state = 0;
        startScreen.SetActive(false);
        gamePlayScreen.SetActive(true);
        startCamera.SetActive(false);
        // These static flags are shared by every LOD and LODParticles instance. LOD resets its
        // flag in Awake, so these checks only run after this sets it.
        LOD.activeLod = true;
        LODParticles.activeLod = true;
    }
}
