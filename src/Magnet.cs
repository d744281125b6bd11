/*
 * Pushes the object named "PlayerBall" away from this object while a "Player"-tagged collider is
 * inside this trigger. The trigger callbacks set a flag, and the push is applied each physics
 * step.
 */
using UnityEngine;

public class Magnet : MonoBehaviour {

    GameObject playerBall;
    bool magnetOn;
    public float force = 10f;

    // Use this for initialization
    void Start () {
        playerBall = GameObject.Find("PlayerBall");

    }
	
	// Update is called once per frame
	void Update () {
	}

    void OnTriggerEnter(Collider _hit)
    {
        if (_hit.tag == "Player")
        {
            magnetOn = true;

        }
    }

    void OnTriggerExit(Collider _hit)
    {
        if (_hit.tag == "Player")
        {
            magnetOn = false;

        }
    }

    void FixedUpdate()
    {
        if(magnetOn == true)
        {
            // The direction runs from this object to the ball and is normalised, so the push has
            // strength force at any distance.
            playerBall.GetComponent<Rigidbody>().AddForce((playerBall.transform.position - transform.position).normalized * force);

        }
    }
}
