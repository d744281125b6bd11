using UnityEngine;

public class AudioMusic : MonoBehaviour {

	public AudioClip menuMusic;
	public AudioClip music_ep1;

	public void PlayMenuMusic() { Play (menuMusic); }
	public void PlayMusic_ep1() { Play (music_ep1); }

	public void StopMusic()
	{
		GetComponent<AudioSource> ().Stop ();
	}

	// Loops the clip, only while music is on: GUIManager.Toggle_Music saves "saveMusic".
	void Play(AudioClip clip)
	{
		if (PlayerPrefs.GetInt ("saveMusic", 1) != 0) {
			GetComponent<AudioSource> ().clip = clip;
			GetComponent<AudioSource> ().loop = true;
			GetComponent<AudioSource> ().Play ();
		}
	}
}
