using UnityEngine;

public class Rotation_Ball : MonoBehaviour {

	public float rotateSpeed;

	void Update()
	{ 
		// Turns about its own right axis at rotateSpeed degrees per second. The minus sign sets
		// the direction.
		transform.RotateAround (transform.position, transform.right, Time.deltaTime * -rotateSpeed);
	}
}
