/*
 * Sets up the episode 1 level-select screen from saved progress: when the scene starts, each of
 * the 20 level objects gets a sprite chosen from its progress value, read from PlayerPrefs under a
 * key matching the field name. Progress is chained, so a level's saved value is only consulted
 * once the level before it holds a value above 1. A level whose value ends at 0 is shown as
 * locked, with its label hidden and its Button disabled. A value above 1 on level 20 swaps the
 * episode panel's sprite. UnlockLevel can later re-enable every level's Button, and nothing in
 * this class writes progress back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class CompletsLevels : MonoBehaviour {
	/// <summary>
	/// Static, so one value is shared by every instance of this component and is reached through
	/// the class name rather than through a scene object.
	/// </summary>
	public static float amountCoins = 0;

	/// <summary>
	/// esiode1 needs an Image component; Start replaces its sprite with esiode1Completed only when
	/// level 20's value ends above 1, and otherwise leaves the sprite set in the scene.
	/// </summary>
	[Header("Episode Panels")]
	public GameObject esiode1;
	public Sprite esiode1Completed;

	/// <summary>
	/// Sprites picked by progress value: ball_0 marks a locked level (levels 2 to 20 only), ball_1
	/// is used for value 1 and also for level 1 at value 0, and ball_2 to ball_4 match values 2 to
	/// 4. A value outside 0 to 4 assigns none of them and leaves the scene's sprite in place.
	/// </summary>
	[Header("Ball Levels")]
	public Sprite ball_0;
	public Sprite ball_1;
	public Sprite ball_2;
	public Sprite ball_3;
	public Sprite ball_4;

	/// <summary>
	/// Every level object needs Image and Button components. Levels 2 to 20 also need a direct
	/// child named Text, because Start hides that child through FindChild when the level is locked;
	/// a missing child or component there throws and ends the rest of Start.
	/// </summary>
	[Header("Episode 1")]
	public GameObject Level_1_ep1;
	public GameObject Level_2_ep1;
	public GameObject Level_3_ep1;
	public GameObject Level_4_ep1;
	public GameObject Level_5_ep1;
	public GameObject Level_6_ep1;
	public GameObject Level_7_ep1;
	public GameObject Level_8_ep1;
	public GameObject Level_9_ep1;
	public GameObject Level_10_ep1;
	public GameObject Level_11_ep1;
	public GameObject Level_12_ep1;
	public GameObject Level_13_ep1;
	public GameObject Level_14_ep1;
	public GameObject Level_15_ep1;
	public GameObject Level_16_ep1;
	public GameObject Level_17_ep1;
	public GameObject Level_18_ep1;
	public GameObject Level_19_ep1;
	public GameObject Level_20_ep1;

	/// <summary>
	/// Per-level progress values, filled in by Start. Comp_1_ep1 is always read from PlayerPrefs,
	/// but the others are only assigned when the previous level's value is above 1. Otherwise they
	/// keep whatever the field held before Start: the initializer 0, or an Inspector value, since
	/// these public fields are serialized.
	/// </summary>
	public int Comp_1_ep1 = 0;
	public int Comp_2_ep1 = 0;
	public int Comp_3_ep1 = 0;
	public int Comp_4_ep1 = 0;
	public int Comp_5_ep1 = 0;
	public int Comp_6_ep1 = 0;
	public int Comp_7_ep1 = 0;
	public int Comp_8_ep1 = 0;
	public int Comp_9_ep1 = 0;
	public int Comp_10_ep1 = 0;
	public int Comp_11_ep1 = 0;
	public int Comp_12_ep1 = 0;
	public int Comp_13_ep1 = 0;
	public int Comp_14_ep1 = 0;
	public int Comp_15_ep1 = 0;
	public int Comp_16_ep1 = 0;
	public int Comp_17_ep1 = 0;
	public int Comp_18_ep1 = 0;
	public int Comp_19_ep1 = 0;
	public int Comp_20_ep1 = 0;

	/// <summary>
	/// Handles the levels strictly in order, because each step decides whether the next level's
	/// field is assigned at all; reordering the blocks would test a value before it is set.
	/// PlayerPrefs.GetInt returns 0 for a key never saved, so with default fields a fresh install
	/// shows level 1 with ball_1 and levels 2 to 20 locked.
	/// </summary>
	void Start () {
		// Episode 1
		Comp_1_ep1 = PlayerPrefs.GetInt ("Comp_1_ep1");
		// Level 1 has no locked state: 0 shows ball_1, and its Button and Text child are never
		// touched here. A stored 1 matches none of these branches, so the sprite assigned in the
		// scene stays.
		if (Comp_1_ep1 == 0) {Level_1_ep1.GetComponent<Image>().sprite = ball_1;}
		if (Comp_1_ep1 == 2) {Level_1_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_1_ep1 == 3) {Level_1_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_1_ep1 == 4) {Level_1_ep1.GetComponent<Image>().sprite = ball_4;}
		// Only a value above 1 opens the next level. The next level is first set to 1 (open,
		// ball_1), then raised to its stored value if that is above 1. A stored 0 or 1 for the
		// next level therefore both end up as 1.
		if (Comp_1_ep1 > 1) { Comp_2_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_2_ep1") > 1) { Comp_2_ep1 = PlayerPrefs.GetInt ("Comp_2_ep1"); }
		}

		// Locked branch: ball_0 sprite, Text child deactivated, Button component disabled.
		// Disabling only the component stops clicks while the GameObject and its Image stay
		// visible.
		if (Comp_2_ep1 == 0) {Level_2_ep1.GetComponent<Image>().sprite = ball_0; Level_2_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_2_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_2_ep1 == 1) {Level_2_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_2_ep1 == 2) {Level_2_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_2_ep1 == 3) {Level_2_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_2_ep1 == 4) {Level_2_ep1.GetComponent<Image>().sprite = ball_4;}
		// Example: stored Comp_1_ep1 = 3, Comp_2_ep1 missing, Comp_3_ep1 = 4. Level 1 gets ball_3.
		// Comp_2_ep1 becomes 1 and shows ball_1, and since 1 is not above 1, Comp_3_ep1 is never
		// read and stays 0. Level 3 is drawn locked despite its saved 4, and later levels keep
		// their default 0 and lock as well.
		if (Comp_2_ep1 > 1) { Comp_3_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_3_ep1") > 1) { Comp_3_ep1 = PlayerPrefs.GetInt ("Comp_3_ep1"); }
		}

		if (Comp_3_ep1 == 0) {Level_3_ep1.GetComponent<Image>().sprite = ball_0; Level_3_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_3_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_3_ep1 == 1) {Level_3_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_3_ep1 == 2) {Level_3_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_3_ep1 == 3) {Level_3_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_3_ep1 == 4) {Level_3_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_3_ep1 > 1) { Comp_4_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_4_ep1") > 1) { Comp_4_ep1 = PlayerPrefs.GetInt ("Comp_4_ep1"); }
		}

		if (Comp_4_ep1 == 0) {Level_4_ep1.GetComponent<Image>().sprite = ball_0; Level_4_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_4_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_4_ep1 == 1) {Level_4_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_4_ep1 == 2) {Level_4_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_4_ep1 == 3) {Level_4_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_4_ep1 == 4) {Level_4_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_4_ep1 > 1) { Comp_5_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_5_ep1") > 1) { Comp_5_ep1 = PlayerPrefs.GetInt ("Comp_5_ep1"); }
		}

		if (Comp_5_ep1 == 0) {Level_5_ep1.GetComponent<Image>().sprite = ball_0; Level_5_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_5_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_5_ep1 == 1) {Level_5_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_5_ep1 == 2) {Level_5_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_5_ep1 == 3) {Level_5_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_5_ep1 == 4) {Level_5_ep1.GetComponent<Image>().sprite = ball_4;}
		// Sprites are only matched for 0 to 4, but the unlock test is just above 1. A stored 5
		// here would leave this level's scene sprite unchanged yet still open level 6.
		if (Comp_5_ep1 > 1) { Comp_6_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_6_ep1") > 1) { Comp_6_ep1 = PlayerPrefs.GetInt ("Comp_6_ep1"); }
		}

		if (Comp_6_ep1 == 0) {Level_6_ep1.GetComponent<Image>().sprite = ball_0; Level_6_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_6_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_6_ep1 == 1) {Level_6_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_6_ep1 == 2) {Level_6_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_6_ep1 == 3) {Level_6_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_6_ep1 == 4) {Level_6_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_6_ep1 > 1) { Comp_7_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_7_ep1") > 1) { Comp_7_ep1 = PlayerPrefs.GetInt ("Comp_7_ep1"); }
		}

		if (Comp_7_ep1 == 0) {Level_7_ep1.GetComponent<Image>().sprite = ball_0; Level_7_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_7_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_7_ep1 == 1) {Level_7_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_7_ep1 == 2) {Level_7_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_7_ep1 == 3) {Level_7_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_7_ep1 == 4) {Level_7_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_7_ep1 > 1) { Comp_8_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_8_ep1") > 1) { Comp_8_ep1 = PlayerPrefs.GetInt ("Comp_8_ep1"); }
		}

		if (Comp_8_ep1 == 0) {Level_8_ep1.GetComponent<Image>().sprite = ball_0; Level_8_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_8_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_8_ep1 == 1) {Level_8_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_8_ep1 == 2) {Level_8_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_8_ep1 == 3) {Level_8_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_8_ep1 == 4) {Level_8_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_8_ep1 > 1) { Comp_9_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_9_ep1") > 1) { Comp_9_ep1 = PlayerPrefs.GetInt ("Comp_9_ep1"); }
		}

		if (Comp_9_ep1 == 0) {Level_9_ep1.GetComponent<Image>().sprite = ball_0; Level_9_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_9_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_9_ep1 == 1) {Level_9_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_9_ep1 == 2) {Level_9_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_9_ep1 == 3) {Level_9_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_9_ep1 == 4) {Level_9_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_9_ep1 > 1) { Comp_10_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_10_ep1") > 1) { Comp_10_ep1 = PlayerPrefs.GetInt ("Comp_10_ep1"); }
		}

		if (Comp_10_ep1 == 0) {Level_10_ep1.GetComponent<Image>().sprite = ball_0; Level_10_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_10_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_10_ep1 == 1) {Level_10_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_10_ep1 == 2) {Level_10_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_10_ep1 == 3) {Level_10_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_10_ep1 == 4) {Level_10_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_10_ep1 > 1) { Comp_11_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_11_ep1") > 1) { Comp_11_ep1 = PlayerPrefs.GetInt ("Comp_11_ep1"); }
		}
		if (Comp_11_ep1 == 0) {Level_11_ep1.GetComponent<Image>().sprite = ball_0; Level_11_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_11_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_11_ep1 == 1) {Level_11_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_11_ep1 == 2) {Level_11_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_11_ep1 == 3) {Level_11_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_11_ep1 == 4) {Level_11_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_11_ep1 > 1) { Comp_12_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_12_ep1") > 1) { Comp_12_ep1 = PlayerPrefs.GetInt ("Comp_12_ep1"); }
		}

		if (Comp_12_ep1 == 0) {Level_12_ep1.GetComponent<Image>().sprite = ball_0; Level_12_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_12_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_12_ep1 == 1) {Level_12_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_12_ep1 == 2) {Level_12_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_12_ep1 == 3) {Level_12_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_12_ep1 == 4) {Level_12_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_12_ep1 > 1) { Comp_13_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_13_ep1") > 1) { Comp_13_ep1 = PlayerPrefs.GetInt ("Comp_13_ep1"); }
		}

		if (Comp_13_ep1 == 0) {Level_13_ep1.GetComponent<Image>().sprite = ball_0; Level_13_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_13_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_13_ep1 == 1) {Level_13_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_13_ep1 == 2) {Level_13_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_13_ep1 == 3) {Level_13_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_13_ep1 == 4) {Level_13_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_13_ep1 > 1) { Comp_14_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_14_ep1") > 1) { Comp_14_ep1 = PlayerPrefs.GetInt ("Comp_14_ep1"); }
		}

		if (Comp_14_ep1 == 0) {Level_14_ep1.GetComponent<Image>().sprite = ball_0; Level_14_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_14_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_14_ep1 == 1) {Level_14_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_14_ep1 == 2) {Level_14_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_14_ep1 == 3) {Level_14_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_14_ep1 == 4) {Level_14_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_14_ep1 > 1) { Comp_15_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_15_ep1") > 1) { Comp_15_ep1 = PlayerPrefs.GetInt ("Comp_15_ep1"); }
		}

		if (Comp_15_ep1 == 0) {Level_15_ep1.GetComponent<Image>().sprite = ball_0; Level_15_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_15_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_15_ep1 == 1) {Level_15_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_15_ep1 == 2) {Level_15_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_15_ep1 == 3) {Level_15_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_15_ep1 == 4) {Level_15_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_15_ep1 > 1) { Comp_16_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_16_ep1") > 1) { Comp_16_ep1 = PlayerPrefs.GetInt ("Comp_16_ep1"); }
		}

		if (Comp_16_ep1 == 0) {Level_16_ep1.GetComponent<Image>().sprite = ball_0; Level_16_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_16_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_16_ep1 == 1) {Level_16_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_16_ep1 == 2) {Level_16_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_16_ep1 == 3) {Level_16_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_16_ep1 == 4) {Level_16_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_16_ep1 > 1) { Comp_17_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_17_ep1") > 1) { Comp_17_ep1 = PlayerPrefs.GetInt ("Comp_17_ep1"); }
		}

		if (Comp_17_ep1 == 0) {Level_17_ep1.GetComponent<Image>().sprite = ball_0; Level_17_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_17_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_17_ep1 == 1) {Level_17_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_17_ep1 == 2) {Level_17_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_17_ep1 == 3) {Level_17_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_17_ep1 == 4) {Level_17_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_17_ep1 > 1) { Comp_18_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_18_ep1") > 1) { Comp_18_ep1 = PlayerPrefs.GetInt ("Comp_18_ep1"); }
		}

		if (Comp_18_ep1 == 0) {Level_18_ep1.GetComponent<Image>().sprite = ball_0; Level_18_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_18_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_18_ep1 == 1) {Level_18_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_18_ep1 == 2) {Level_18_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_18_ep1 == 3) {Level_18_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_18_ep1 == 4) {Level_18_ep1.GetComponent<Image>().sprite = ball_4;}
		if (Comp_18_ep1 > 1) { Comp_19_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_19_ep1") > 1) { Comp_19_ep1 = PlayerPrefs.GetInt ("Comp_19_ep1"); }
		}

		if (Comp_19_ep1 == 0) {Level_19_ep1.GetComponent<Image>().sprite = ball_0; Level_19_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_19_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_19_ep1 == 1) {Level_19_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_19_ep1 == 2) {Level_19_ep1.GetComponent<Image>().sprite = ball_2;}
		if (Comp_19_ep1 == 3) {Level_19_ep1.GetComponent<Image>().sprite = ball_3;}
		if (Comp_19_ep1 == 4) {Level_19_ep1.GetComponent<Image>().sprite = ball_4;}
		// Last link of the chain: level 20 is only read from PlayerPrefs once level 19 ends above
		// 1.
		if (Comp_19_ep1 > 1) { Comp_20_ep1 = 1;
			if (PlayerPrefs.GetInt ("Comp_20_ep1") > 1) { Comp_20_ep1 = PlayerPrefs.GetInt ("Comp_20_ep1"); }
		}

		if (Comp_20_ep1 == 0) {Level_20_ep1.GetComponent<Image>().sprite = ball_0; Level_20_ep1.transform.FindChild("Text").gameObject.SetActive(false); Level_20_ep1.GetComponent<Button> ().enabled = false;}
		if (Comp_20_ep1 == 1) {Level_20_ep1.GetComponent<Image>().sprite = ball_1; }
		if (Comp_20_ep1 == 2) {Level_20_ep1.GetComponent<Image>().sprite = ball_2; }
		if (Comp_20_ep1 == 3) {Level_20_ep1.GetComponent<Image>().sprite = ball_3; }
		if (Comp_20_ep1 == 4) {Level_20_ep1.GetComponent<Image>().sprite = ball_4; }
		// Level 20 has no following level, so its value drives the episode panel instead. With
		// default field values, reaching this branch needs every level from 1 to 20 to end above
		// 1.
		if (Comp_20_ep1 > 1) {esiode1.GetComponent<Image>().sprite = esiode1Completed;}
	}

	/// <summary>
	/// Re-enables the Button component on all 20 level objects, including locked ones. Locked
	/// levels keep the ball_0 sprite and their hidden Text child, the Comp fields stay unchanged
	/// and nothing is saved, so the next Start relocks them. If called before Start runs, Start's
	/// locked branch disables those Buttons again.
	/// </summary>
	public void UnlockLevel() {
		// Level 1 is included although Start never disables its Button.
		Level_1_ep1.GetComponent<Button> ().enabled = true;
		Level_2_ep1.GetComponent<Button> ().enabled = true;
		Level_3_ep1.GetComponent<Button> ().enabled = true;
		Level_4_ep1.GetComponent<Button> ().enabled = true;
		Level_5_ep1.GetComponent<Button> ().enabled = true;
		Level_6_ep1.GetComponent<Button> ().enabled = true;
		Level_7_ep1.GetComponent<Button> ().enabled = true;
		Level_8_ep1.GetComponent<Button> ().enabled = true;
		Level_9_ep1.GetComponent<Button> ().enabled = true;
		Level_10_ep1.GetComponent<Button> ().enabled = true;
		Level_11_ep1.GetComponent<Button> ().enabled = true;
		Level_12_ep1.GetComponent<Button> ().enabled = true;
		Level_13_ep1.GetComponent<Button> ().enabled = true;
		Level_14_ep1.GetComponent<Button> ().enabled = true;
		Level_15_ep1.GetComponent<Button> ().enabled = true;
		Level_16_ep1.GetComponent<Button> ().enabled = true;
		Level_17_ep1.GetComponent<Button> ().enabled = true;
		Level_18_ep1.GetComponent<Button> ().enabled = true;
		Level_19_ep1.GetComponent<Button> ().enabled = true;
		Level_20_ep1.GetComponent<Button> ().enabled = true;
	}
	
	/// <summary>
	/// Unity calls this every frame, but it changes nothing. Sprites and locks come only from
	/// Start, so progress saved while this object is alive appears only when Start runs on a new
	/// instance, for example after the scene reloads.
	/// </summary>
	void Update () {
	
	}
}
