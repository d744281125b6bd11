/*
 * Rocks a phone model back and forth. Two coroutines hand off to each other every 1.4 seconds and
 * flip xzState between 0 and 1, while Update tweens the angle toward the target for that value.
 * State 0 tilts about x toward -60 or 60 degrees, and state 1 tilts about z toward 35 or -35.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
public class PhoneTilt : MonoBehaviour 
{
	public int state;

	void Start()
	{
		StartCoroutine (Counter_1 ());
	}

	void OnEnable()
	{
		StartCoroutine (Counter_1 ());
		// Puts the model back at y = -180 with no tilt whenever it is enabled.
		transform.localRotation = Quaternion.Euler (0, -180, 0);
	}

	float xRotation;
	float zRotation;

	float xzState;	//0-в право;1-в лево

	void Update()
	{
		switch (state)
		{

		case 0:	//вёрстка настройки

			if (xzState == 0) {

				// The current tweened angle is applied first, and then a new 3-second tween starts
				// from that angle. This happens every frame.
				transform.localRotation = Quaternion.Euler (xRotation, -180, 0);

				DOTween.To (() => xRotation, x => xRotation = x, -60, 3);
			}

			if (xzState == 1) {

				transform.localRotation = Quaternion.Euler (xRotation, -180, 0);

				DOTween.To (() => xRotation, x => xRotation = x, 60, 3);
			}

			break;

		case 1:	//вёрстка помошь
			
			if (xzState == 1) {

				transform.localRotation = Quaternion.Euler (0, -180, zRotation);

				DOTween.To (() => zRotation, x => zRotation = x, -35, 3);

			} 

			if (xzState == 0) {

				transform.localRotation = Quaternion.Euler (0, -180, zRotation);

				DOTween.To (() => zRotation, x => zRotation = x, 35, 3);

			}

			break;

		}
	}

	IEnumerator Counter_0()
	{
		yield return new WaitForSeconds (1.4f);

		xzState = 0;
		StartCoroutine (Counter_1 ());
	}

	IEnumerator Counter_1()
	{
		yield return new WaitForSeconds (1.4f);

		xzState = 1;
		StartCoroutine (Counter_0 ());
	}
}
