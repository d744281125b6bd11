using UnityEngine;

public class CameraAnimation : MonoBehaviour {

	public Transform target;
	public float rotateSpeed;

	void Update()
	{
		// Circles the target at rotateSpeed degrees per second.
		transform.RotateAround (target.position, Vector3.up, rotateSpeed * Time.deltaTime);
	}
}
