/*
 * Runs a four-page tutorial panel over the level canvas. Start scales the panel in after a second,
 * switches the canvas to camera space and fades the screen fader up. The page buttons change
 * windowNumber, and each frame Update shows that page's window, texture and phone animation. Pages
 * 0 and 1 rock the phone about x and z, and pages 2 and 3 level it. CloseTutorial scales the panel
 * out, puts the canvas back in overlay mode a second later and hides the tutorial.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour
{
	public GameObject screenFader;

	public GameObject tutorial;
	public GameObject tutor;

	public GameObject canvasLevel;

	public GameObject leftArrow;
	public GameObject rightArrow;

	public GameObject leftBtn;
	public GameObject rightBtn;

	public GameObject closeBtn;

	public GameObject loading_wn;
	public GameObject levelNumber;
	public GameObject clickStart;

	void Start()
	{
		// The panel starts at scale zero and stays hidden until TutorScale grows it to 1 over 0.7
		// s, one second later.
		scaleTutor = 0;

		StartCoroutine (TutorScale ());

		canvasLevel.GetComponent<Canvas> ().renderMode = RenderMode.ScreenSpaceCamera;

		StartCoroutine (TimerTilt ());
		screenFader.GetComponent<ScreenFader> ().state = 1;

		windowNumber = 0;
		// At xzState 0 the phone stays still; TimerTilt sets it to 1 after 1.4 s, and that starts
		// the rocking.
		xzState = 0;
	}

	int windowNumber;

	float xRotation;
	float zRotation;

	float xzState;

	float scaleTutor;

	void Update()
	{
		// Applied every frame so that the tweens on scaleTutor show up directly.
		tutor.GetComponent<RectTransform> ().localScale = new Vector3 (scaleTutor, scaleTutor, 1);

		switch (windowNumber)
		{

		case 0:
			
			// Brings any z tilt left from page 1 back to zero.
			DOTween.To (() => zRotation, x => zRotation = x, 0, 0.3f);

			leftArrow.SetActive (false);
			leftBtn.SetActive (false);

			window1.SetActive (true);
			window2.SetActive (false);

			screen.mainTexture = game;

			// The two sub-states chase opposite targets, and crossing -40 or 40 flips them, so the
			// phone swings without reaching 60. e.g. once xRotation drops below -40, the next
			// frame tweens toward 60.
			if (xzState == 1) {
				phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

				DOTween.To (() => xRotation, x => xRotation = x, -60, 3);

				if (xRotation < -40) {
					xzState = 2;
				}
			}

			if (xzState == 2) {
				phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

				DOTween.To (() => xRotation, x => xRotation = x, 60, 3);

				if (xRotation > 40) {
					xzState = 1;
				}
			}

			break;

		case 1:

			// Brings any x tilt left from page 0 back to zero.
			DOTween.To (() => xRotation, x => xRotation = x, 0, 0.3f);

			leftArrow.SetActive (true);
			rightArrow.SetActive (true);

			leftBtn.SetActive (true);
			rightBtn.SetActive (true);

			window1.SetActive (false);
			window2.SetActive (true);
			window3.SetActive (false);
			window4.SetActive (false);

			screen.mainTexture = game;

			// Same swing about z: the targets are -35 and 35, and the flips happen past -20 and
			// 20.
			if (xzState == 1) {
				phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

				DOTween.To (() => zRotation, x => zRotation = x, -35, 3);

				if (zRotation < -20) {
					xzState = 2;
				}
			}

			if (xzState == 2) {
				phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

				DOTween.To (() => zRotation, x => zRotation = x, 35, 3);

				if (zRotation > 20) {
					xzState = 1;
				}
			}

			break;

		case 2:	//вёрстка меню настроек 1

			phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

			phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

			// Short 0.1 s tweens level the phone quickly on the non-animated pages.
			DOTween.To (() => xRotation, x => xRotation = x, 0, 0.1f);
			DOTween.To (() => zRotation, x => zRotation = x, 0, 0.1f);

			leftArrow.SetActive (true);
			rightArrow.SetActive (true);

			leftBtn.SetActive (true);
			rightBtn.SetActive (true);

			window2.SetActive (false);
			window3.SetActive (true);
			window4.SetActive (false);

			screen.mainTexture = settings;

			phone.SetActive (true);

			break;

		case 3:	//вёрстка панели

			phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

			phone.transform.localRotation = Quaternion.Euler (xRotation, -180, zRotation);

			DOTween.To (() => xRotation, x => xRotation = x, 0, 0.1f);
			DOTween.To (() => zRotation, x => zRotation = x, 0, 0.1f);

			rightArrow.SetActive (false);
			rightBtn.SetActive (false);

			window3.SetActive (false);
			window4.SetActive (true);

			screen.mainTexture = settings;

			closeBtn.SetActive (true);

			// The last page hides the phone and shows the close button instead.
			phone.SetActive (false);

			break;
		}
	}

	public void RightBtn()
	{
		// No bounds are checked here; Update hides leftBtn on page 0 and rightBtn on page 3.
		windowNumber ++;

		// Needs a scene object named Sound that has an AudioSound component.
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void LefttBtn()
	{
		windowNumber --;

		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void CloseTutorial()
	{
		// The 0.5 s shrink ends before TutorScaleClose deactivates the tutorial at 1 s.
		DOTween.To (() => scaleTutor, x => scaleTutor = x, 0, 0.5f);

		StartCoroutine (TutorScaleClose ());

		loading_wn.SetActive (true);
		levelNumber.SetActive (true);
		clickStart.SetActive (true);

		// State 0 makes the fader fade out and then switch its Image off.
		screenFader.GetComponent<ScreenFader> ().state = 0;

		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}

	IEnumerator TutorScale()
	{
		yield return new WaitForSeconds (1);

		DOTween.To (() => scaleTutor, x => scaleTutor = x, 1, 0.7f);
	}

	IEnumerator TutorScaleClose()
	{
		yield return new WaitForSeconds (1);

		// Undoes the camera-space mode that Start set.
		canvasLevel.GetComponent<Canvas> ().renderMode = RenderMode.ScreenSpaceOverlay;

		tutorial.SetActive (false);
	}

	IEnumerator TimerTilt()
	{
		yield return new WaitForSeconds (1.4f);

		// Starts the rocking on page 0; after this the pages switch xzState only between 1 and 2.
		xzState = 1;
	}

	public GameObject window1;
	public GameObject window2;
	public GameObject window3;
	public GameObject window4;

	public GameObject phone;

	public Material screen;

	public Texture settings;
	public Texture game;
}
