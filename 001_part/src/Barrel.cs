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
		// Re-read every frame, so an increment builds on the saved total, including writes from
		// other barrels.
		explosions = PlayerPrefs.GetInt ("explosions");
	}

	void OnTriggerEnter(Collider _hit)
	{
		if (_hit.tag == "Player") {
			detonator.SetActive (true);
			barrel.SetActive (false);

			explosions++;
			PlayerPrefs.SetInt ("explosions", explosions);
		}

		// A moving ball sets the barrel off and counts just like the player.
		if (_hit.tag == "MoovingBall") {
			detonator.SetActive (true);
			barrel.SetActive (false);

			explosions++;
			PlayerPrefs.SetInt ("explosions", explosions);
		}

	}
}
