/*
 * Scrolls an object left, or right when side is set, away from its start position and wraps back
 * every tileSizeZ units so that a tiled sky loops.
 */
using UnityEngine;

public class ScrollSky : MonoBehaviour
{
	public float scrollSpeed;
	public float tileSizeZ;
	
	private Vector3 startPosition;

	public bool side;
	
	void Start()
	{
		startPosition = transform.position;
	}
	
	void Update()
	{
		if (!side) {
			// e.g. speed 2 and tile 10 at 7 s gives Repeat(14, 10) = 4.
			float newPosition = Mathf.Repeat (Time.time * scrollSpeed, tileSizeZ);
			transform.position = startPosition + Vector3.left * newPosition;
		}
		if (side) {
			float newPosition = Mathf.Repeat (Time.time * scrollSpeed, tileSizeZ);
			transform.position = startPosition + Vector3.right * newPosition;
		}
	}
}
