using UnityEngine;

public class Barrel : MonoBehaviour {

	public GameObject barrel;
	public GameObject detonator;
	int explosions;

	void Start()
	{
	}

	void Update()
	{
		// Re-read every frame. Each explosion below also reads the saved total afresh, so two
		// barrels set off in one step both count.
		explosions = PlayerPrefs.GetInt ("explosions");
	}

	void OnTriggerEnter(Collider _hit)
	{
		if (_hit.tag == "Player") {
			detonator.SetActive (true);
			barrel.SetActive (false);

			explosions = PlayerPrefs.GetInt ("explosions") + 1;
			PlayerPrefs.SetInt ("explosions", explosions);
		}

		// A moving ball sets the barrel off and counts just like the player.
		if (_hit.tag == "MoovingBall") {
			detonator.SetActive (true);
			barrel.SetActive (false);

			explosions = PlayerPrefs.GetInt ("explosions") + 1;
			PlayerPrefs.SetInt ("explosions", explosions);
		}

	}
}
