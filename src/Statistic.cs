/*
 * Shows saved play statistics. Start reads each counter from PlayerPrefs once and puts it into its
 * Text, so the values change only when the scene loads again. A missing key reads as zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class Statistic : MonoBehaviour
{
	public Text crashes_text;
	public Text falls_text;
	public Text starsCollected_text;
	public Text jumping_text;
	public Text explosions_text;
	public Text buttons_text;
	public Text throwsToBasket_text;


	public float crashes;
	public float falls;
	public int starsCollected;
	public float jumping;
	public int explosions;
	public float buttons;
	public float throwsToBasket;

	void Start()
	{
		crashes = PlayerPrefs.GetFloat ("crashes");
		falls = PlayerPrefs.GetFloat ("falls");
		// starsCollected and explosions are read as ints, which matches the SetInt calls that
		// raise them.
		starsCollected = PlayerPrefs.GetInt ("starsCollected");
		jumping = PlayerPrefs.GetFloat ("jumping");
		explosions = PlayerPrefs.GetInt ("explosions");
		buttons = PlayerPrefs.GetFloat ("buttons");
		throwsToBasket = PlayerPrefs.GetFloat("throwsToBasket");



		crashes_text.text = crashes.ToString();
		falls_text.text = falls.ToString ();
		starsCollected_text.text = starsCollected.ToString();
		// Only jumping is rounded before it is shown, e.g. 12.6 shows as 13.
		jumping_text.text = Mathf.Round(jumping).ToString();
		explosions_text.text = explosions.ToString ();
		buttons_text.text = buttons.ToString();
		throwsToBasket_text.text = throwsToBasket.ToString();
	}

	void Update()
	{
	}
}
