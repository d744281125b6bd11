using UnityEngine;

public class GUIGamePlay : MonoBehaviour {

	// Coin, Platform and the Rotate scripts freeze while it is set.
	public static bool stopTime;
	public static bool sound_Status;

	// Handed on to Controller's statics.
	public float jumpPower;
	public float jumpPowerForward;

	// Holds LoadScreen; shown by Restart and Menu.
	public GameObject loadScreen;

	void Start()
	{
		sound_Status = PlayerPrefs.GetInt ("saveSound", 1) != 0;
		Controller.jumpPower = jumpPower;
		Controller.jumpPowerForward = jumpPowerForward;
	}

	public void Pause()
	{
		stopTime = true;
	}

	public void Resume()
	{
		stopTime = false;
	}

	// Replays the level straight into gameplay: GUIManager set Loading.sceneName to it.
	public void Restart()
	{
		Leave (1, Loading.sceneName);
	}

	public void Menu()
	{
		Leave (0, "Menu");
	}

	void Leave(int startMode, string sceneName)
	{
		PlayerPrefs.SetInt ("startMode", startMode);
		LoadScreen.sceneName = sceneName;
		stopTime = false;
		loadScreen.SetActive (true);
	}
}
