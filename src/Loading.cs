/*
 * Loads sceneName in the background and animates a bar: loadLine's width and x position slide from
 * loadLineA's values toward loadLineB's, and the text shows how far the width has come as a
 * percent. Start reads the starting sizes and targets once, Update steps them each frame, and the
 * coroutine keeps the new scene from activating until five seconds pass.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
public class Loading : MonoBehaviour 
{
	public float speed;

	void Start()
	{
		StartCoroutine (LoadNewLevel ());
		// timeScale is the width change per second; the position moves at half that rate, so with
		// a centred pivot the left edge stays in place.
		timeScale = speed * 10;

		sizeX = loadLine.GetComponent<RectTransform> ().sizeDelta.x;
		sizeY = loadLine.GetComponent<RectTransform> ().sizeDelta.y;
		posY = loadLine.GetComponent<RectTransform> ().anchoredPosition.y;

		a_sizeX = loadLineA.GetComponent<RectTransform> ().sizeDelta.x;
		b_sizeX = loadLineB.GetComponent<RectTransform> ().sizeDelta.x;

		a_posX = loadLineA.GetComponent<RectTransform> ().anchoredPosition.x;
		b_posX = loadLineB.GetComponent<RectTransform> ().anchoredPosition.x;
	}

	private float percent;
	public Text percentLoad;

	float timeScale;

	void Update()
	{
		// These are built before the MoveTowards steps below, so each frame writes the values from
		// the previous frame.
		Vector2 lineSize = new Vector2 (a_sizeX, sizeY);
		Vector2 linePosition = new Vector2 (a_posX, posY);

		percentLoad.text = percent.ToString () + "%";

		a_sizeX = Mathf.MoveTowards (a_sizeX, b_sizeX, Time.deltaTime * timeScale);
		a_posX = Mathf.MoveTowards (a_posX, b_posX, Time.deltaTime * timeScale/2);

		loadLine.GetComponent<RectTransform> ().sizeDelta = lineSize;
		loadLine.GetComponent<RectTransform> ().anchoredPosition = linePosition;

		// Measured from loadLine's own width to loadLineB's width, e.g. sizeX 100, b_sizeX 300,
		// a_sizeX 200 gives 100 / 2 = 50. Equal widths divide by zero and give infinity or NaN.
		percent = (a_sizeX - sizeX) / ((b_sizeX - sizeX) / 100);

		percent = (float)System.Math.Round (percent, 0);
	}

	public Transform loadLine;
	public Transform loadLineA;
	public Transform loadLineB;
	float sizeX;
	float sizeY;
	float posY;

	float a_sizeX;
	float b_sizeX;

	float a_posX;
	float b_posX;

	public static string sceneName;

	AsyncOperation async;

	IEnumerator LoadNewLevel ()
	{
		AsyncOperation async = Application.LoadLevelAsync (sceneName);
		async.allowSceneActivation = false;

		while (!async.isDone) {

			yield return new WaitForSeconds (5);

			async.allowSceneActivation= true;
		}
	}
}
