/*
 * Main-menu controller for a Unity scene. It opens and closes menu panels by setting the `state`
 * of their MenuAnimation and ScreenFader components to 1 or 0. It runs a ball shop that buys and
 * selects ball skins against a coin balance, and it saves settings, purchases and coins to
 * PlayerPrefs. Start loads saved values, or writes defaults on first launch; Update redraws coin
 * and shop text every frame and handles Escape through `stateBack`, which every panel-opening
 * method sets. Level buttons set static scene and level values, then start two coroutines timed
 * from the loading fader that show the loading screen and enable its Loading component.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class GUIManager : MonoBehaviour {

	[Header ("Coins")]
	public static float amountCoins;
	public Text amountCoinsText;
	public Text amountCoinsTextShadow;

	[Header ("Menu Butons")]
	public GameObject shop;
	/// <summary>
	/// Only indices 0 and 1 are used; GetCoins and GetCoinsClose animate both together.
	/// </summary>
	public GameObject[] getCoins;
	public GameObject settings;
	public GameObject quality;
	/// <summary>
	/// Only indices 0 to 3 are used; Play, EpisodesClose, Episode_1 and Episodes_1_Close always
	/// switch all four together.
	/// </summary>
	public GameObject[] episodes;
	public GameObject episode_1;
	public GameObject info;
	public GameObject statistic;

	[Header ("Shop")]
	public int ball_id;
	public GameObject ball;
	public GameObject[] ballPrefab;
	/// <summary>
	/// Holds 1 for a bought ball and 0 otherwise. Start loads only entries 2 to 24 from
	/// PlayerPrefs; balls 0 and 1 are never priced and are always selectable.
	/// </summary>
	public int[] boughtBall;
	public int[] ball_price;
	/// <summary>
	/// The chosen ball, saved under "saveSelectBall"; Shop reads that key back to start browsing at
	/// the current choice.
	/// </summary>
	public int selectBall;
	public Text ballNumber;
	public Text ballNumberShadow;
	public Text ballPrice;
	public Text ballPriceShadow;
	/// <summary>
	/// Popup shown by Ok when the balance is below the price; Back hides it.
	/// </summary>
	public GameObject notMoney;
	/// <summary>
	/// Confirmation popup shown by Ok when the balance covers the price; Yes completes the purchase
	/// and No dismisses it.
	/// </summary>
	public GameObject yesMoney;

	[Header ("Settings")]
	public GameObject language;
	public string lang;
	public GameObject speed_Slider;
	public GameObject tilt_Slider;
	public GameObject toggle_Music;
	public GameObject toggle_Sound;

	[Header ("Other")]
	private int renderDist;
	/// <summary>
	/// Set to 3 and saved under "Resolution" on first launch.
	/// </summary>
	public int reso;
	public GameObject autors;

	[Header ("Audio")]
	private bool sound_Status;
	private bool music_Status;

	[Header ("Main MEnu")]
	public GameObject mainMenu;

	[Header ("LoadingScreen")]
	public GameObject loadingScreen;

	[Header ("Screen Fader")]
	public GameObject screenFader_Episodes;
	public GameObject screenFader_Shop;
	public GameObject screenFader_GetCoins;
	public GameObject screenFader_Settings;
	public GameObject screenFader_Quality;
	public GameObject screenFader_Info;
	public GameObject screenFader_Statistic;
	public GameObject screenFader_Loading;

	[Header ("URL Buttons")]
	public string facebook_url;
	public string twitter_url;
	public string garnotor_url;
	public string star_url;

	[Header ("Back Button")]
	public string stateBack;

	

	/// <summary>
	/// Loads purchases and coins, applies first-launch defaults when needed, then pushes the saved
	/// toggle and slider values into the UI.
	/// </summary>
	void Start () {
		// The keys follow the pattern "boughtBall_" plus the index, the same keys that Yes writes.
		// A key that was never saved reads as 0, meaning not bought.
		boughtBall[2] = PlayerPrefs.GetInt ("boughtBall_2");
		boughtBall[3] = PlayerPrefs.GetInt ("boughtBall_3");
		boughtBall[4] = PlayerPrefs.GetInt ("boughtBall_4");
		boughtBall[5] = PlayerPrefs.GetInt ("boughtBall_5");
		boughtBall[6] = PlayerPrefs.GetInt ("boughtBall_6");
		boughtBall[7] = PlayerPrefs.GetInt ("boughtBall_7");
		boughtBall[8] = PlayerPrefs.GetInt ("boughtBall_8");
		boughtBall[9] = PlayerPrefs.GetInt ("boughtBall_9");
		boughtBall[10] = PlayerPrefs.GetInt ("boughtBall_10");
		boughtBall[11] = PlayerPrefs.GetInt ("boughtBall_11");
		boughtBall[12] = PlayerPrefs.GetInt ("boughtBall_12");
		boughtBall[13] = PlayerPrefs.GetInt ("boughtBall_13");
		boughtBall[14] = PlayerPrefs.GetInt ("boughtBall_14");
		boughtBall[15] = PlayerPrefs.GetInt ("boughtBall_15");
		boughtBall[16] = PlayerPrefs.GetInt ("boughtBall_16");
		boughtBall[17] = PlayerPrefs.GetInt ("boughtBall_17");
		boughtBall[18] = PlayerPrefs.GetInt ("boughtBall_18");
		boughtBall[19] = PlayerPrefs.GetInt ("boughtBall_19");
		boughtBall[20] = PlayerPrefs.GetInt ("boughtBall_20");
		boughtBall[21] = PlayerPrefs.GetInt ("boughtBall_21");
		boughtBall[22] = PlayerPrefs.GetInt ("boughtBall_22");
		boughtBall[23] = PlayerPrefs.GetInt ("boughtBall_23");
		boughtBall[24] = PlayerPrefs.GetInt ("boughtBall_24");

		amountCoins = PlayerPrefs.GetFloat ("saveCoins");

		// When no language has been saved yet, this is treated as first launch: the language panel
		// opens and default settings are written.
		if (PlayerPrefs.GetString ("saveLang") == string.Empty) {
			language.SetActive (true);
		    speed_Slider.GetComponent<Slider>().value = 0.5f;
			tilt_Slider.GetComponent<Slider>().value = 0.5f;
			toggle_Sound.GetComponent<Toggle>().isOn = true;
			toggle_Music.GetComponent<Toggle>().isOn = true;
			sound_Status = true;
			music_Status = true;

			// The defaults are saved here, before the reload lines below run. On first launch
			// those lines then read 0.5 and 1 back, instead of PlayerPrefs' own 0 for missing
			// keys, which would switch sound and music off.
			PlayerPrefs.SetFloat ("saveTiltSlider", tilt_Slider.GetComponent<Slider>().value);
			PlayerPrefs.SetFloat ("saveSpeedSlider", speed_Slider.GetComponent<Slider>().value);
			PlayerPrefs.SetInt ("saveSound", sound_Status ? (1): (0));
			PlayerPrefs.SetInt ("saveMusic", music_Status ? (1): (0));

			renderDist = 3;
			PlayerPrefs.SetInt ("RenderDistance", renderDist);

			reso = 3;
			PlayerPrefs.SetInt ("Resolution", reso);
		}

		// Runs on every launch. The toggles are restored first, and the status flags are then
		// taken from the toggles, so both always agree.
		toggle_Sound.GetComponent<Toggle> ().isOn = PlayerPrefs.GetInt ("saveSound") == 1 ? true : false;
		toggle_Music.GetComponent<Toggle> ().isOn = PlayerPrefs.GetInt ("saveMusic") == 1 ? true : false;

		sound_Status = toggle_Sound.GetComponent<Toggle>().isOn;
		music_Status = toggle_Music.GetComponent<Toggle>().isOn;

		speed_Slider.GetComponent<Slider>().value = PlayerPrefs.GetFloat ("saveSpeedSlider");
		tilt_Slider.GetComponent<Slider>().value = PlayerPrefs.GetFloat("saveTiltSlider");
	}


	/// <summary>
	/// Refreshes the coin labels and the shop preview every frame, so changes made by Yes,
	/// RewardFreeCoins or the arrow buttons appear without any explicit redraw call.
	/// </summary>
	void Update () {
		amountCoinsText.text = amountCoins.ToString ();
		amountCoinsTextShadow.text = amountCoins.ToString ();

		// Copies the mesh and material of the prefab at ball_id onto the single preview ball
		// instead of creating new objects.
		ball.GetComponent<Renderer>().sharedMaterial = ballPrefab[ball_id].GetComponent<Renderer>().sharedMaterial;
		ball.GetComponent<MeshFilter>().sharedMesh = ballPrefab[ball_id].GetComponent<MeshFilter>().sharedMesh;
		// Shows a 1-based position, so ball_id 4 displays "5 / 25".
		ballNumber.text = (ball_id + 1).ToString () + " / " + 25;
		ballNumberShadow.text = (ball_id + 1).ToString () + " / " + 25;

		// Balls 0 and 1 have no price, and an owned ball shows "---". For example, ball_id 7 with
		// boughtBall[7] at 0 shows ball_price[7].
		if (ball_id == 0) {
			ballPrice.text = "---";
			ballPriceShadow.text = "---";
		}

		if (ball_id == 1) {
			ballPrice.text = "---";
			ballPriceShadow.text = "---";
		}

		if (ball_id > 1) {
			if (boughtBall[ball_id] == 0) {
				ballPrice.text = ball_price [ball_id].ToString ();
				ballPriceShadow.text = ball_price [ball_id].ToString ();
			}

			if (boughtBall[ball_id] == 1) {
				ballPrice.text = "---";
				ballPriceShadow.text = "---";
			}
		}

		// Each reassigned stateBack value ("settings", "episodes", "info") is tested earlier in
		// this chain than the branch that sets it. So one key release closes exactly one layer;
		// for example "quality" becomes "settings", and the next Escape closes Settings.
		if (Input.GetKeyUp (KeyCode.Escape)) {
			if(stateBack == "shop"){
				ShopClose ();
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "getCoins"){
				GetCoinsClose ();
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "settings"){
				SettingsClose ();
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "quality"){
				QualityClose  ();
				stateBack = "settings";
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "lang"){
				language.SetActive (false);
				stateBack = "settings";
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "episodes"){
				EpisodesClose ();
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "episode1"){
				Episodes_1_Close ();
				stateBack = "episodes";
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "statistic"){
				StatisticClose ();
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "info"){
				InfoClose ();
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}

			if(stateBack == "autors"){
				AutorsClose ();
				stateBack = "info";
				GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
			}
		}
	}

	/// <summary>
	/// Opens the episode list: the four panels are activated before their animation state is set,
	/// because a state change on an inactive object would have no visible effect.
	/// </summary>
	public void Play (){
		episodes [0].SetActive (true);
		episodes [1].SetActive (true);
		episodes [2].SetActive (true);
		episodes [3].SetActive (true);
		episodes [0].GetComponent<MenuAnimation>().state = 1;
		episodes [1].GetComponent<MenuAnimation>().state = 1;
		episodes [2].GetComponent<MenuAnimation>().state = 1;
		episodes [3].GetComponent<MenuAnimation>().state = 1;
		screenFader_Episodes.GetComponent<ScreenFader> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "episodes";
	}

	/// <summary>
	/// Starts browsing at the saved selection, so the preview opens on the ball the player already
	/// uses.
	/// </summary>
	public void Shop(){
		ball_id = PlayerPrefs.GetInt ("saveSelectBall");
		shop.SetActive (true);
		shop.GetComponent<MenuAnimation> ().state = 1;
		screenFader_Shop.GetComponent<ScreenFader> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "shop";
	}

	public void GetCoins(){
		getCoins [0].SetActive (true);
		getCoins [1].SetActive (true);
		getCoins[0].GetComponent<MenuAnimation>().state = 1;
		getCoins[1].GetComponent<MenuAnimation>().state = 1;
		screenFader_GetCoins.GetComponent<ScreenFader> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "getCoins";
	}

	public void Settings(){
		settings.SetActive (true);
		settings.GetComponent<MenuAnimation> ().state = 1;
		screenFader_Settings.GetComponent<ScreenFader> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "settings";
	}

	public void Quality(){
		quality.SetActive (true);
		quality.GetComponent<MenuAnimation> ().state = 1;
		screenFader_Quality.GetComponent<ScreenFader> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "quality";
	}

	/// <summary>
	/// Opens Info with its fader only; unlike Shop or Settings, it sets no MenuAnimation state when
	/// opening.
	/// </summary>
	public void Info(){
		info.SetActive (true);
		screenFader_Info.GetComponent<ScreenFader> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "info";
	}

	/// <summary>
	/// Opens the credits panel over Info without a fader or sound. Escape then closes it and
	/// returns stateBack to "info".
	/// </summary>
	public void Autors(){	
		autors.SetActive (true);
		stateBack = "autors";
	}

	public void AutorsClose(){	
		autors.SetActive (false);
	}

	/// <summary>
	/// Like Info, it only activates the panel and fades in the fader; StatisticClose animates it
	/// out.
	/// </summary>
	public void Statistic(){
		statistic.SetActive (true);
		screenFader_Statistic.GetComponent<ScreenFader> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "statistic";
	}

	/// <summary>
	/// The close methods only set state 0 and never deactivate the panel here; the animation and
	/// fader components handle the exit.
	/// </summary>
	public void StatisticClose(){
		statistic.GetComponent<MenuAnimation> ().state = 0;
		screenFader_Statistic.GetComponent<ScreenFader> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}

	public void InfoClose(){
		info.GetComponent<MenuAnimation> ().state = 0;
		screenFader_Info.GetComponent<ScreenFader> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}

	public void ShopClose(){
		shop.GetComponent<MenuAnimation> ().state = 0;
		screenFader_Shop.GetComponent<ScreenFader> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}
		
	/// <summary>
	/// Handles the shop's confirm button. Free balls 0 and 1 are selected at once. An owned ball is
	/// selected. An unowned ball opens one of two popups instead of buying. For example, with 50
	/// coins and a price of 100, notMoney opens; with 100 coins, yesMoney opens, because the check
	/// uses &gt;=.
	/// </summary>
	public void Ok(){
		if (ball_id == 0) {
			selectBall = 0;
			PlayerPrefs.SetInt ("saveSelectBall", selectBall);
		}

		if (ball_id == 1) {
			selectBall = 1;
			PlayerPrefs.SetInt ("saveSelectBall", selectBall);
		}

		if (ball_id > 1) {
			if (boughtBall [ball_id] == 0) {
				if (amountCoins < ball_price [ball_id]) {
					notMoney.SetActive (true);
				}

				if (amountCoins >= ball_price [ball_id]) {
					yesMoney.SetActive (true);
				}
			}

			if (boughtBall[ball_id] == 1) {
				selectBall = ball_id;
				PlayerPrefs.SetInt ("saveSelectBall", selectBall);
			}
		}

		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	/// <summary>
	/// Dismisses the not-enough-coins popup; the shop itself stays open.
	/// </summary>
	public void Back(){
		notMoney.SetActive (false);
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}


	public void No(){
		yesMoney.SetActive (false);
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	/// <summary>
	/// Completes a purchase of the ball at ball_id. It relies on Ok having opened yesMoney only
	/// when amountCoins &gt;= the price, so the balance does not go negative through this path. The
	/// balance and the selection are saved immediately.
	/// </summary>
	public void Yes(){
		amountCoins -= ball_price [ball_id];
		yesMoney.SetActive (false);
		boughtBall [ball_id] = 1;
		selectBall = ball_id;
		PlayerPrefs.SetInt ("saveSelectBall", selectBall);
		PlayerPrefs.SetFloat ("saveCoins", amountCoins);

		// Saves the purchase under "boughtBall_" plus the index, the same keys Start reads.
		// Indices 0 and 1 match no branch, so nothing is stored for them.
		if (ball_id == 2) {
			PlayerPrefs.SetInt ("boughtBall_2", boughtBall [ball_id]);
		}

		if (ball_id == 3) {
			PlayerPrefs.SetInt ("boughtBall_3", boughtBall [ball_id]);
		}

		if (ball_id == 4) {
			PlayerPrefs.SetInt ("boughtBall_4", boughtBall [ball_id]);
		}

		if (ball_id == 5) {
			PlayerPrefs.SetInt ("boughtBall_5", boughtBall [ball_id]);
		}

		if (ball_id == 6) {
			PlayerPrefs.SetInt ("boughtBall_6", boughtBall [ball_id]);
		}

		if (ball_id == 7) {
			PlayerPrefs.SetInt ("boughtBall_7", boughtBall [ball_id]);
		}

		if (ball_id == 8) {
			PlayerPrefs.SetInt ("boughtBall_8", boughtBall [ball_id]);
		}

		if (ball_id == 9) {
			PlayerPrefs.SetInt ("boughtBall_9", boughtBall [ball_id]);
		}

		if (ball_id == 10) {
			PlayerPrefs.SetInt ("boughtBall_10", boughtBall [ball_id]);
		}

		if (ball_id == 11) {
			PlayerPrefs.SetInt ("boughtBall_11", boughtBall [ball_id]);
		}

		if (ball_id == 12) {
			PlayerPrefs.SetInt ("boughtBall_12", boughtBall [ball_id]);
		}

		if (ball_id == 13) {
			PlayerPrefs.SetInt ("boughtBall_13", boughtBall [ball_id]);
		}

		if (ball_id == 14) {
			PlayerPrefs.SetInt ("boughtBall_14", boughtBall [ball_id]);
		}

		if (ball_id == 15) {
			PlayerPrefs.SetInt ("boughtBall_15", boughtBall [ball_id]);
		}

		if (ball_id == 16) {
			PlayerPrefs.SetInt ("boughtBall_16", boughtBall [ball_id]);
		}

		if (ball_id == 17) {
			PlayerPrefs.SetInt ("boughtBall_17", boughtBall [ball_id]);
		}

		if (ball_id == 18) {
			PlayerPrefs.SetInt ("boughtBall_18", boughtBall [ball_id]);
		}

		if (ball_id == 19) {
			PlayerPrefs.SetInt ("boughtBall_19", boughtBall [ball_id]);
		}

		if (ball_id == 20) {
			PlayerPrefs.SetInt ("boughtBall_20", boughtBall [ball_id]);
		}

		if (ball_id == 21) {
			PlayerPrefs.SetInt ("boughtBall_21", boughtBall [ball_id]);
		}

		if (ball_id == 22) {
			PlayerPrefs.SetInt ("boughtBall_22", boughtBall [ball_id]);
		}

		if (ball_id == 23) {
			PlayerPrefs.SetInt ("boughtBall_23", boughtBall [ball_id]);
		}

		if (ball_id == 24) {
			PlayerPrefs.SetInt ("boughtBall_24", boughtBall [ball_id]);
		}

		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	/// <summary>
	/// Steps back through the 25 balls with wraparound: from 0 it goes to 24.
	/// </summary>
	public void ArrowLeft(){
		ball_id--;

		if (ball_id < 0) {
			ball_id = 24;

		}
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	/// <summary>
	/// Steps forward with wraparound: from 24 it goes back to 0.
	/// </summary>
	public void ArrowRight (){
		ball_id++;

		if (ball_id > 24) {
			ball_id = 0;
		}
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void GetCoinsClose(){
		getCoins[0].GetComponent<MenuAnimation>().state = 0;
		getCoins[1].GetComponent<MenuAnimation>().state = 0;
		screenFader_GetCoins.GetComponent<ScreenFader> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}

	public void SettingsClose(){
		settings.GetComponent<MenuAnimation> ().state = 0;
		screenFader_Settings.GetComponent<ScreenFader> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}

	public void QualityClose(){
		quality.GetComponent<MenuAnimation> ().state = 0;
		screenFader_Quality.GetComponent<ScreenFader> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}

	/// <summary>
	/// Resets both sliders to the 0.5 default used on first launch. This method writes no
	/// PlayerPrefs itself; the values are stored by Speed_Slider and Tilt_Slider.
	/// </summary>
	public void SettingsReset (){
		tilt_Slider.GetComponent<Slider>().value = 0.5f;
		speed_Slider.GetComponent<Slider>().value = 0.5f;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	/// <summary>
	/// Stores the speed slider's current value under "saveSpeedSlider", the key Start reads back.
	/// </summary>
	public void Speed_Slider(){
		PlayerPrefs.SetFloat ("saveSpeedSlider", speed_Slider.GetComponent<Slider>().value);
	}

	/// <summary>
	/// Stores the tilt slider's value under "saveTiltSlider", the key Start reads back.
	/// </summary>
	public void Tilt_Slider(){
		PlayerPrefs.SetFloat ("saveTiltSlider", tilt_Slider.GetComponent<Slider>().value);
	}

	/// <summary>
	/// Opens the language panel over Settings; Escape hides it and sets stateBack back to
	/// "settings".
	/// </summary>
	public void Language(){
		language.SetActive (true);
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "lang";
	}

	public void Toggle_Sound(){ // стан палзунка звука
		// Only the saved flag changes here; unlike Toggle_Music, no audio object is touched.
		sound_Status = toggle_Sound.GetComponent<Toggle>().isOn;
		PlayerPrefs.SetInt ("saveSound", sound_Status ? (1): (0));
	}

	/// <summary>
	/// Saves the music toggle and applies it at once to the object named "Music". Turning music on
	/// re-enables its AudioSource and then asks AudioMusic to start the menu track; turning it off
	/// disables the source.
	/// </summary>
	public void Toggle_Music(){
		music_Status = toggle_Music.GetComponent<Toggle>().isOn;
		PlayerPrefs.SetInt ("saveMusic", music_Status ? (1): (0));

		if (music_Status == true) {
			GameObject.Find ("Music").GetComponent<AudioSource>().enabled = true;
			GameObject.Find ("Music").GetComponent<AudioMusic>().PlayMenuMusic ();
		}

		if (music_Status == false) {
			GameObject.Find ("Music").GetComponent<AudioSource>().enabled = false;
		}
	}

	/// <summary>
	/// Closes the episode list: all four panels animate out and the shared fader fades away.
	/// </summary>
	public void EpisodesClose(){
		episodes [0].GetComponent<MenuAnimation> ().state = 0;
		episodes [1].GetComponent<MenuAnimation> ().state = 0;
		episodes [2].GetComponent<MenuAnimation> ().state = 0;
		episodes [3].GetComponent<MenuAnimation> ().state = 0;
		screenFader_Episodes.GetComponent<ScreenFader> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}

	/// <summary>
	/// Moves from the episode list to the level panel of episode 1. The list animates out, but its
	/// fader stays at state 1 because the dim background is still needed.
	/// </summary>
	public void Episode_1(){
		episode_1.SetActive (true);
		episode_1.GetComponent<MenuAnimation> ().state = 1;
		episodes [0].GetComponent<MenuAnimation> ().state = 0;
		episodes [1].GetComponent<MenuAnimation> ().state = 0;
		episodes [2].GetComponent<MenuAnimation> ().state = 0;
		episodes [3].GetComponent<MenuAnimation> ().state = 0;
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
		stateBack = "episode1";
	}

	/// <summary>
	/// Goes back from the episode 1 panel to the list. The list panels are reactivated before their
	/// state is set, because they may have been deactivated after animating out.
	/// </summary>
	public void Episodes_1_Close(){
		episode_1.GetComponent<MenuAnimation> ().state = 0;
		episodes [0].SetActive (true);
		episodes [1].SetActive (true);
		episodes [2].SetActive (true);
		episodes [3].SetActive (true);
		episodes [0].GetComponent<MenuAnimation> ().state = 1;
		episodes [1].GetComponent<MenuAnimation> ().state = 1;
		episodes [2].GetComponent<MenuAnimation> ().state = 1;
		episodes [3].GetComponent<MenuAnimation> ().state = 1;
		GameObject.Find ("Sound").GetComponent<AudioSound>().ClickBack ();
	}
		
	/// <summary>
	/// Adds 20 coins, starting from the saved balance rather than the value in memory, and saves
	/// the result. For example, a saved 130 becomes 150 in both memory and PlayerPrefs.
	/// </summary>
	public void RewardFreeCoins (){
		amountCoins = PlayerPrefs.GetFloat ("saveCoins");
		amountCoins += 20;	
		PlayerPrefs.SetFloat ("saveCoins", amountCoins);
	}

	/// <summary>
	/// Each of these buttons opens the URL set in the Inspector for it.
	/// </summary>
	public void FaceBook_URL(){
		Application.OpenURL (facebook_url);
	}

	public void Twitter_URL(){
		Application.OpenURL (twitter_url);
	}

	public void Garnotor_URL(){
		Application.OpenURL (garnotor_url);
	}

	public void Star_URL(){
		Application.OpenURL (star_url);
	}

	/// <summary>
	/// Quits the application when it runs as a standalone or mobile build.
	/// </summary>
	public void ExitGame(){
		Application.Quit ();
	}

	/// <summary>
	/// Every level button follows this same pattern. It fades in the loading fader, starts both
	/// timed coroutines, and sets the static scene name and level number that the Loading component
	/// and the gameplay text read. Menu music is stopped. The statics are set after StartCoroutine,
	/// which is fine because both coroutines wait at least one fader interval before acting.
	/// </summary>
	public void Level_1_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_1_ep1";
		Language_GamePlay.levelNumber = "1";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_2_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_2_ep1";
		Language_GamePlay.levelNumber = "2";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_3_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_3_ep1";
		Language_GamePlay.levelNumber = "3";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_4_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_4_ep1";
		Language_GamePlay.levelNumber = "4";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_5_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_5_ep1";
		Language_GamePlay.levelNumber = "5";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_6_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_6_ep1";
		Language_GamePlay.levelNumber = "6";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_7_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_7_ep1";
		Language_GamePlay.levelNumber = "7";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_8_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_8_ep1";
		Language_GamePlay.levelNumber = "8";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_9_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_9_ep1";
		Language_GamePlay.levelNumber = "9";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_10_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_10_ep1";
		Language_GamePlay.levelNumber = "10";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_11_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_11_ep1";
		Language_GamePlay.levelNumber = "11";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_12_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_12_ep1";
		Language_GamePlay.levelNumber = "12";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_13_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_13_ep1";
		Language_GamePlay.levelNumber = "13";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_14_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_14_ep1";
		Language_GamePlay.levelNumber = "14";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_15_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_15_ep1";
		Language_GamePlay.levelNumber = "15";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_16_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_16_ep1";
		Language_GamePlay.levelNumber = "16";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_17_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_17_ep1";
		Language_GamePlay.levelNumber = "17";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_18_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_18_ep1";
		Language_GamePlay.levelNumber = "18";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_19_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_19_ep1";
		Language_GamePlay.levelNumber = "19";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}

	public void Level_20_ep1(){
		screenFader_Loading.GetComponent<ScreenFader> ().state = 1;
		StartCoroutine (LoadScreen ());
		StartCoroutine (LoadLevel ());
		Loading.sceneName = "Level_20_ep1";
		Language_GamePlay.levelNumber = "20";
		GameObject.Find ("Music").GetComponent<AudioMusic>().StopMusic ();
		GameObject.Find ("Sound").GetComponent<AudioSound>().Click ();
	}


	/// <summary>
	/// Waits one fader interval, then shows the loading screen, fades the fader out and saves
	/// startMode as 0.
	/// </summary>
	IEnumerator LoadScreen(){
		yield return new WaitForSeconds (screenFader_Loading.GetComponent<ScreenFader> ().timeInterval);
		loadingScreen.SetActive (true);
		screenFader_Loading.GetComponent<ScreenFader> ().state = 0;
		PlayerPrefs.SetInt ("startMode", 0);
	}

	/// <summary>
	/// Waits two fader intervals before enabling Loading, so the loading screen has already
	/// appeared. For example, with timeInterval 0.5 the screen shows at 0.5 s and Loading is
	/// enabled at 1.0 s.
	/// </summary>
	IEnumerator LoadLevel(){
		yield return new WaitForSeconds (screenFader_Loading.GetComponent<ScreenFader> ().timeInterval * 2);
		loadingScreen.GetComponent<Loading> ().enabled = true;
	}
}
