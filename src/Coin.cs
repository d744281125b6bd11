using UnityEngine;

public class Coin : MonoBehaviour
{
	public float rotateSpeed;

	public ParticleSystem ParticleStars;

	int starsCollected;

	void Update ()
 	{
		if (!GUIGamePlay.stopTime) {
			transform.eulerAngles += Vector3.up * rotateSpeed * Time.deltaTime;

			// The saved count refreshes only while time runs. The pickup below reads it afresh, so
			// two stars picked up in one step both count.
			starsCollected = PlayerPrefs.GetInt ("starsCollected");
		}
	}
		
	void OnTriggerEnter (Collider _hit)
	{
		if (_hit.tag == "Player") {

			GetComponent<LOD> ().enabled = false;
			GetComponent<MeshRenderer> ().enabled = false;
			GetComponent<MeshCollider> ().enabled = false;
			// Halo is fetched by name because Unity does not expose it as a script type.
			Behaviour Halo = (Behaviour)GetComponent ("Halo");
			Halo.enabled = false;

			starsCollected = PlayerPrefs.GetInt ("starsCollected") + 1;
			PlayerPrefs.SetInt ("starsCollected", starsCollected);

			ParticleStars.Play ();
			// The collider is already off, so no second pickup can happen during the 0.2 s before
			// removal.
			Destroy(gameObject, 0.2f);
		}
	}
}
