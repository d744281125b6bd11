/*
 * Fades a full-screen Image by tweening the alpha of colorFade and writing that colour to the
 * Image each frame. State 2 fades from black to clear, state 1 fades up to alpha power, and state
 * 0 fades out. The Image is turned off once the colour reaches Color.clear.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ScreenFader : MonoBehaviour {

	public int state;		//0-финальный выход;1-начальный выход;2-вход из меню

	public float timeInterval;
	public float power;

	void Start()
	{
		if (state == 2) {
			colorFade = Color.black;
		}
	}

	public Color colorFade;

	void Update()
	{
		if (state == 2) {
			GetComponent<Image>().enabled = true;
			DOTween.ToAlpha (() => colorFade, x => colorFade = x, 0, timeInterval);


			// Unity compares all four channels, so the colour has to be black and transparent; the
			// black set in Start meets that.
			if(colorFade == Color.clear)
			{
				GetComponent<Image>().enabled = false;
			}
		}

		if (state == 1) {
			GetComponent<Image> ().enabled = true;

			DOTween.ToAlpha (() => colorFade, x => colorFade = x, power, timeInterval);
		}

		if (state == 0) {
			DOTween.ToAlpha (() => colorFade, x => colorFade = x, 0, timeInterval);

			if(colorFade == Color.clear)
			{
				GetComponent<Image>().enabled = false;
			}
		}

		GetComponent<Image> ().color = colorFade;
	}
}
