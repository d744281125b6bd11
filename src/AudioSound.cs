/*
 * Plays one of five assigned clips through the AudioSource on the same object when its matching
 * method is called. Each call swaps the source's clip before playing, so a new sound cuts off the
 * previous one.
 */
using UnityEngine;

public class AudioSound : MonoBehaviour {

	public AudioClip click;
	public AudioClip clickBack;
	public AudioClip redButton;
	public AudioClip activatorBallOn;
	public AudioClip activatorBallOff;

	public void Click() { Play (click); }
	public void ClickBack() { Play (clickBack); }
	public void RedButton() { Play (redButton); }
	public void ActivatorBallOn() { Play (activatorBallOn); }
	public void ActivatorBallOff() { Play (activatorBallOff); }

	// Plays once, only while sound is on: GUIManager.Toggle_Sound saves "saveSound".
	void Play(AudioClip clip)
	{
		if (PlayerPrefs.GetInt ("saveSound", 1) != 0) {
			GetComponent<AudioSource> ().clip = clip;
			GetComponent<AudioSource> ().Play ();
		}
	}
}
