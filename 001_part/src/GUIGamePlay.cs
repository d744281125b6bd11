using UnityEngine;

public class GUIGamePlay : MonoBehaviour {

	// Coin, Platform and the Rotate scripts freeze while it is set.
	public static bool stopTime;
	public static bool sound_Status;

	void Start()
	{
		sound_Status = PlayerPrefs.GetInt ("saveSound") != 0;
	}

	public void Pause()
	{
		stopTime = true;
	}

	public void Resume()
	{
		stopTime = false;
	}
}
