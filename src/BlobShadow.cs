/*
 * Holds this shadow 0.6 units above the ball's position every frame.
 */
using UnityEngine;

public class BlobShadow : MonoBehaviour {

	public Transform positionBall;

	void Start()
	{
		// Unparenting lets the shadow keep its own world position instead of inheriting the ball's
		// rotation and movement.
		transform.parent = null;
	}

	void Update()
	{
		transform.position = positionBall.position + new Vector3 (0, 0.6f, 0);
	}
}
