/*
 * Slides a UI element between its starting anchored position and posB with DOTween. In state 1 it
 * moves toward posB; in state 0 it moves back to the start and, once timeInterval seconds have
 * passed, deactivates itself and sets state back to 1, so the next enable slides it in again.
 */
using UnityEngine;
using DG.Tweening;
public class MenuAnimation : MonoBehaviour 
{
	public float timeInterval;
	public int state;

	float timer;

	Vector2 posA;

	float pos_X;
	float pos_Y;

	void OnEnable()
	{
		timer = 0;
	}

	void Start()
	{
		// pos_X and pos_Y keep the home position; posA_X and posA_Y are the values the tweens
		// change and the RectTransform copies.
		pos_X = GetComponent<RectTransform>().anchoredPosition.x;
		pos_Y = GetComponent<RectTransform>().anchoredPosition.y;

		posA_X = GetComponent<RectTransform>().anchoredPosition.x;
		posA_Y = GetComponent<RectTransform>().anchoredPosition.y;
	}

	float posA_X;
	float posA_Y;

	public float posB_X;
	public float posB_Y;

	void Update()
	{
		if (state == 1) {

			// A new tween starts every frame from the current value, and the RectTransform takes
			// whatever value the running tweens have written so far.
			DOTween.To(() => posA_X, x => posA_X = x, posB_X, timeInterval);
			DOTween.To(() => posA_Y, x => posA_Y = x, posB_Y, timeInterval);

			GetComponent<RectTransform> ().anchoredPosition = new Vector2 (posA_X, posA_Y);

		}

		if (state == 0) {

			timer += Time.deltaTime;

			DOTween.To(() => posA_X, x => posA_X = x, pos_X, timeInterval);
			DOTween.To(() => posA_Y, x => posA_Y = x, pos_Y, timeInterval);

			GetComponent<RectTransform> ().anchoredPosition = new Vector2 (posA_X, posA_Y);

			if (timer >= timeInterval) {

				gameObject.SetActive (false);
				state = 1;

			}
		}
	}

	void DisableObject()
	{
		gameObject.SetActive (false);
	}
}
