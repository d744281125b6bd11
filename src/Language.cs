/*
 * Switches the game's interface among ten languages and remembers the choice in PlayerPrefs under
 * the key saveLang. Awake reads the saved code and runs the matching language method, so the
 * screens start in the last chosen language; the same public methods can also be called later to
 * switch. Each language method runs the same sequence: store the code, hide the picker, swap the
 * flag sprite, replace Share.content, enable one of ten objects in each of six per-screen groups
 * and disable the other nine, then write the Text labels and copy them into their s_ twins. The
 * started flag set in Start is read only by ITA.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All Inspector references must be filled in: the language methods dereference most fields in
/// turn, so one empty slot throws at that line and leaves later labels and groups in their previous
/// language.
/// </summary>
public class Language : MonoBehaviour {

	/// <summary>
	/// Holds eng, rus, chi, jpn, ita, deu, fra, spa, kor or por once a language method has run;
	/// Awake first fills it with whatever PlayerPrefs returned, which need not be any of these
	/// codes.
	/// </summary>
	public string lang;

	/// <summary>
	/// Language picker panel. Each language method hides it, and Awake calls one only when the
	/// saved code matches, so with no usable saved choice the panel keeps the active state the
	/// scene gave it.
	/// </summary>
	public GameObject selectLang;
	[Header("Shop")]
	public GameObject shopText_ENG;
	public GameObject shopText_RUS;
	public GameObject shopText_DEU;
	public GameObject shopText_FRA;
	public GameObject shopText_SPA;
	public GameObject shopText_KOR;
	public GameObject shopText_JPN;
	public GameObject shopText_POR;
	public GameObject shopText_CHI;
	public GameObject shopText_ITA;
	/// <summary>
	/// Text fields prefixed s_ are second copies of the label named beside them. The methods assign
	/// the plain field first and then copy its text, so both show the same string.
	/// </summary>
	public Text ok_Btn, s_ok_Btn;
	public Text notMoney_Text;
	public Text notMoney_BackBtn, s_notMoney_BackBtn;
	public Text yesMoney_Text;
	public Text yesMoney_NoBtn;
	public Text s_yesMoney_NoBtn;
	public Text yesMoney_YesBtn;
	public Text s_yesMoney_YesBtn;

	[Header("Settings")]
	public GameObject settingsText_ENG;
	public GameObject settingsText_RUS;
	public GameObject settingsText_DEU;
	public GameObject settingsText_FRA;
	public GameObject settingsText_SPA;
	public GameObject settingsText_KOR;
	public GameObject settingsText_JPN;
	public GameObject settingsText_POR;
	public GameObject settingsText_CHI;
	public GameObject settingsText_ITA;
	/// <summary>
	/// Needs an Image component: each language method looks it up with GetComponent&lt;Image&gt;()
	/// and assigns the sprite, so a missing Image throws on that line.
	/// </summary>
	public GameObject flagIcon;
	/// <summary>
	/// One sprite per language; each language method puts its own sprite on flagIcon, e.g. RUS uses
	/// flag_RUS.
	/// </summary>
	public Sprite flag_ENG;
	public Sprite flag_RUS;
	public Sprite flag_DEU;
	public Sprite flag_FRA;
	public Sprite flag_SPA;
	public Sprite flag_KOR;
	public Sprite flag_JPN;
	public Sprite flag_POR;
	public Sprite flag_CHI;
	public Sprite flag_ITA;
	/// <summary>
	/// Settings labels come in plain and s_ pairs; quality, renderDisatnce and resolution below
	/// have no twin and are written on their own.
	/// </summary>
	public Text ballSpeed;
	public Text s_ballSpeed;
	public Text tilt;
	public Text s_Tilt;
	public Text sound;
	public Text s_sound;
	public Text music;
	public Text s_Music;
	public Text reset;
	public Text s_reset;
	public Text lang_Btn;
	public Text s_Lang_Btn;
	public Text quality;
	public Text renderDisatnce;
	public Text resolution;

	[Header("GetCoins")]
	public Text getCoins;
	public Text play,s_play;
	public Text like;
	public Text s_like;
	public Text like2;
	public Text s_like2;
	public Text freeCoins1;
	public Text freeCoins2;
	public Text freeCoins3;
	/// <summary>
	/// Five price labels. In each language method all five receive the same placeholder word, the
	/// one also used for episode slots two and three.
	/// </summary>
	public Text priceGetCoins1;
	public Text priceGetCoins2;
	public Text priceGetCoins3;
	public Text priceGetCoins4;
	public Text priceGetCoins5;
	/// <summary>
	/// Inspector-set text placed in front of the localized word in freeCoins1 by each language
	/// method: with priceCoins1 = "50", ENG shows "50 free coins". It is plain string
	/// concatenation, so the value is shown exactly as typed.
	/// </summary>
	public string priceCoins1;
	public string priceCoins2;
	public string priceCoins3;

	[Header("Episode")]
	public Text episodes;
	/// <summary>
	/// Three name slots: the first gets the localized episode 1 name, the second and third get the
	/// placeholder word.
	/// </summary>
	public Text esiodeName;
	public Text esiodeName2;
	public Text esiodeName3;
	[Header("Episode 1")]
	public GameObject mountains_ENG;
	public GameObject mountains_RUS;
	public GameObject mountains_DEU;
	public GameObject mountains_FRA;
	public GameObject mountains_SPA;
	public GameObject mountains_KOR;
	public GameObject mountains_JPN;
	public GameObject mountains_POR;
	public GameObject mountains_CHI;
	public GameObject mountains_ITA;

	[Header("Loading")]
	public GameObject loading_ENG;
	public GameObject loading_RUS;
	public GameObject loading_DEU;
	public GameObject loading_FRA;
	public GameObject loading_SPA;
	public GameObject loading_KOR;
	public GameObject loading_JPN;
	public GameObject loading_POR;
	public GameObject loading_CHI;
	public GameObject loading_ITA;

	[Header("Loading2")]
	public GameObject loading2_ENG;
	public GameObject loading2_RUS;
	public GameObject loading2_DEU;
	public GameObject loading2_FRA;
	public GameObject loading2_SPA;
	public GameObject loading2_KOR;
	public GameObject loading2_JPN;
	public GameObject loading2_POR;
	public GameObject loading2_CHI;
	public GameObject loading2_ITA;

	[Header("Statistic")]
	public GameObject statistic_ENG;
	public GameObject statistic_RUS;
	public GameObject statistic_DEU;
	public GameObject statistic_FRA;
	public GameObject statistic_SPA;
	public GameObject statistic_KOR;
	public GameObject statistic_JPN;
	public GameObject statistic_POR;
	public GameObject statistic_CHI;
	public GameObject statistic_ITA;
	/// <summary>
	/// Captions for the statistic rows. This class sets only these labels, not any counts shown
	/// beside them.
	/// </summary>
	public Text crashes_Text;
	public Text falls_Text;
	public Text starsCollected_Text;
	public Text jumping_Text;
	public Text explosions_Text;
	public Text buttons_Text;
	public Text throwToBasket_Text;


	/// <summary>
	/// Plays the UI click through the AudioSound component on the scene object named Sound.
	/// GameObject.Find searches by name on every call and returns only active objects, so if Sound
	/// is absent or inactive Find returns null and the GetComponent call throws.
	/// </summary>
	public void Click(){
		GameObject.Find ("Sound").GetComponent<AudioSound> ().Click ();
	}

	/// <summary>
	/// Restores the saved language before any Start runs. Nothing else is initialised here, so when
	/// no language has been saved yet the scene keeps its authored state and selectLang stays as
	/// placed.
	/// </summary>
	void Awake () {
		// Overwrites any value typed into lang in the Inspector. When no language has been saved,
		// the value read here matches none of the codes tested below, so no method runs.
		lang = PlayerPrefs.GetString ("saveLang");

		// Separate ifs rather than else-if: string equality lets at most one code match, and the
		// method that runs sets lang to that same code, so no later test can match. Example: saved
		// "fra" fails the first six tests, runs FRA, and the spa, kor and por tests then fail.
		if (lang == "eng") {
			ENG ();
		}
		// Codes are compared case-sensitively, so only the lower-case forms written by the
		// language methods restore a language.
		if (lang == "rus") {
			RUS ();
		}
			if (lang == "chi") {
				CHI ();
			}
			if (lang == "jpn") {
				JPN ();
			}
			if (lang == "ita") {
				ITA ();
			}
			if (lang == "deu") {
				DEU ();
			}
			if (lang == "fra") {
				FRA ();
			}
			if (lang == "spa") {
				SPA ();
			}
			if (lang == "kor") {
				KOR ();
			}
			if (lang == "por") {
				POR ();
			}
	}
	/// <summary>
	/// False during Awake, true from Start onward and never reset; being private, it is read only
	/// by ITA.
	/// </summary>
	bool started;
	/// <summary>
	/// Unity calls Start after Awake and before the first frame update, so any language method
	/// reached from Awake still sees started as false.
	/// </summary>
	void Start () {
		started = true;
	}

	/// <summary>
	/// Applies English with code eng and flag_ENG. Every write here is an assignment of a fixed
	/// value, so calling it again leaves the same state.
	/// </summary>
	public void ENG(){
			lang = "eng";
			// Written before any UI work, so the choice is already saved if a later line throws.
			// When called from Awake this writes back the value that was just read.
			PlayerPrefs.SetString ("saveLang", lang);
			// Hidden on the Awake restore too, so a player with a saved language starts with the
			// picker closed.
			selectLang.SetActive(false);
			// Replaces the sprite on the existing Image; the component itself is reused.
			flagIcon.GetComponent<Image> ().sprite = flag_ENG;
		// Share.content is reached through the type name, so it is static state read elsewhere.
		// Each language method replaces the whole string: a localized one-line pitch followed by
		// the two store links.
		Share.content = "BasketRoll 3D - Feel the pleasure of ball control using the gyroscope AppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive (true);
			// Switching off the other nine matters when changing language at runtime: without it
			// the previous language's shop object would stay visible beside this one.
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			// The twin copies from ok_Btn after it is set; swapping the two statements would give
			// s_ok_Btn the previous language's text.
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// Text for the not-enough-coins dialog; its back button label is copied to the twin on the
		// next line.
		notMoney_Text.text = "Not enough money to buy this ball";
		// Two statements on one line: the label is set, then its twin copies it.
		notMoney_BackBtn.text = "Back";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		// Text for the purchase confirmation dialog.
		yesMoney_Text.text = "You want to buy this ball?";
		// Four steps share this line and the next: No is set, then Yes, then the No twin copies
		// No; the Yes twin follows on the next line. Each copy must stay after its source.
		yesMoney_NoBtn.text = "No";yesMoney_YesBtn.text="Yes";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(true);
			// Same one-of-ten switch for the settings group, this time leaving settingsText_ENG
			// active.
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

			// Each settings label is followed at once by its s_ copy, so the pairs never disagree
			// once the method finishes.
			ballSpeed.text = "Ball Speed";
			s_ballSpeed.text = ballSpeed.text;
			tilt.text = "Tilt Sensitivity";
			s_Tilt.text = tilt.text;
			sound.text = "Sound";
			s_sound.text = sound.text;
			music.text = "Music";
			s_Music.text = music.text;
			reset.text = "Reset";
			s_reset.text = reset.text;
			lang_Btn.text = "Lang.";
			s_Lang_Btn.text = lang_Btn.text;
		// No twin exists for these three, so they change in one place only.
		quality.text = "Quality";
		renderDisatnce.text = "Render distance";
		resolution.text = "Resolution";

		//getCoins1
		getCoins.text = "Get Coins";
		// freeCoins1 is written between play and its copy; s_play still gets the new text because
		// play was assigned first.
		play.text = "Play";
		// English wording with priceCoins1 in front, e.g. "100" gives "100 free coins".
		freeCoins1.text = priceCoins1 + " free coins";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "coming soon";
			// Same placeholder in all five price labels; the other languages repeat this with
			// their own word.
			priceGetCoins2.text = "coming soon";
			priceGetCoins3.text = "coming soon";
			priceGetCoins4.text = "coming soon";
			priceGetCoins5.text = "coming soon";

		//episodes
		episodes.text = "Episodes";

		//episodes
		esiodeName.text = "Mountains";
		// Only episode 1 has a name; slots two and three share the price placeholder.
		esiodeName2.text = "coming soon";
		esiodeName3.text = "coming soon";

			//ep1
			mountains_ENG.SetActive(true);
			// Episode 1 group: only mountains_ENG stays on.
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(true);
			// Loading group: only loading_ENG stays on.
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(true);
			// loading2 is switched separately from loading but always to the same language.
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(true);
			// Statistic group: only statistic_ENG stays on.
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// Seven caption labels, written last; they have no s_ twins.
			crashes_Text.text = "Crashes";
			falls_Text.text = "Falls";
			starsCollected_Text.text = "Stars Collected";
			jumping_Text.text = "Jumping";
			explosions_Text.text = "Explosions";
			buttons_Text.text = "Buttons";
			throwToBasket_Text.text = "Throws to basket";
	}
	/// <summary>
	/// Applies Russian with code rus and flag_RUS, in the same order as ENG, with the RUS object
	/// enabled in each group.
	/// </summary>
	public void RUS(){
			lang = "rus";
			// Must stay identical to the "rus" test in Awake, or the choice is saved but never
			// restored.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			// The flag is set before any group is toggled, so an exception in a later group still
			// leaves the Russian flag showing.
			flagIcon.GetComponent<Image> ().sprite = flag_RUS;
		// Localized share text with the same two store links as the other languages.
		Share.content = "BasketRoll 3D - Ощутите удовольствие управления мячом с помощью гироскопа AppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			// Only the RUS shop object ends up active; ENG was switched off on the line above.
			shopText_RUS.SetActive (true);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// Russian dialog texts; the button twins copy on the same lines.
		notMoney_Text.text = "Не хватает монет, чтобы купить этот мяч";
		notMoney_BackBtn.text = "Назад";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "Вы хотите купить этот мяч?";
		yesMoney_NoBtn.text = "Нет";yesMoney_YesBtn.text="Да";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			// Settings group: only settingsText_RUS stays on.
			settingsText_RUS.SetActive(true);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

			// Russian settings labels, each copied to its twin right after.
			ballSpeed.text = "Скорость мяча";
			s_ballSpeed.text = ballSpeed.text;
			tilt.text = "Сила наклона";
			s_Tilt.text = tilt.text;
			sound.text = "Звук";
			s_sound.text = sound.text;
			music.text = "Музыка";
			s_Music.text = music.text;
			reset.text = "Сброс";
			s_reset.text = reset.text;
			lang_Btn.text = "Язык";
			s_Lang_Btn.text = lang_Btn.text;
		// Twinless settings labels, as in ENG.
		quality.text = "Качество";
		renderDisatnce.text = "Дальность прорисовки";
		resolution.text = "Разрешение";

		//getCoins1
		getCoins.text = "Получить монеты";
		play.text = "Смотреть";
		// Same concatenation as ENG with a Russian word after priceCoins1.
		freeCoins1.text = priceCoins1 + " монет";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "скоро";
			priceGetCoins2.text = "скоро";
			priceGetCoins3.text = "скоро";
			priceGetCoins4.text = "скоро";
			priceGetCoins5.text = "скоро";

		//episodes
		episodes.text = "Эпизоды";

		//episodes
		esiodeName.text = "Горы";
		esiodeName2.text = "скоро";
		esiodeName3.text = "скоро";

			//ep1
			mountains_ENG.SetActive(false);
			// Episode 1 group: only mountains_RUS stays on.
			mountains_RUS.SetActive(true);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			// Loading group: only loading_RUS stays on.
			loading_RUS.SetActive(true);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			// loading2 group: only loading2_RUS stays on.
			loading2_RUS.SetActive(true);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			// Statistic group: only statistic_RUS stays on.
			statistic_RUS.SetActive(true);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// Russian statistic captions.
			crashes_Text.text = "Проигрыши";
			falls_Text.text = "Падения";
			starsCollected_Text.text = "Собранные звёзды";
			jumping_Text.text = "Прыжки";
			explosions_Text.text = "Взрывы";
			buttons_Text.text = "Кнопки";
			throwToBasket_Text.text = "Попаданий в кольцо";
	}
		/// <summary>
		/// Applies Chinese with code chi and flag_CHI; Awake tests this code third, after eng and
		/// rus.
		/// </summary>
		public void CHI(){
			lang = "chi";
			// Saved value must match the "chi" test in Awake.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_CHI;
		// Chinese share text followed by the same links.
		Share.content = "BasketRoll 3D - 管理來自它陀螺球得到快感 AppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			// Shop group: only shopText_CHI stays on.
			shopText_CHI.SetActive (true);
			shopText_ITA.SetActive (false);
			// ok_Btn is set, then its twin copies whatever was written.
			ok_Btn.text = "Ок";s_ok_Btn.text=ok_Btn.text;

		// Chinese dialog texts and button labels, with twins copied as in the other methods.
		notMoney_Text.text = "没足够的硬币买这场球";
		notMoney_BackBtn.text = "返回";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "你想买这场球？";
		yesMoney_NoBtn.text = "没有";yesMoney_YesBtn.text="是的";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			// Settings group: only settingsText_CHI stays on.
			settingsText_CHI.SetActive(true);
			settingsText_ITA.SetActive(false);

		// Chinese settings labels and their twin copies.
		ballSpeed.text = "速度球";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "倾斜灵敏度";
		s_Tilt.text = tilt.text;
		sound.text = "声音";
		s_sound.text = sound.text;
		music.text = "音乐";
		s_Music.text = music.text;
		reset.text = "复位";
		s_reset.text = reset.text;
		lang_Btn.text = "语言";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "質量";
		renderDisatnce.text = "範圍渲染";
		resolution.text = "解析度";

		//getCoins1
		getCoins.text = "得到硬币";
		play.text = "看";
		// priceCoins1 followed by the Chinese wording.
		freeCoins1.text = priceCoins1 + " 免费硬币";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "不久";
			priceGetCoins2.text = "不久";
			priceGetCoins3.text = "不久";
			priceGetCoins4.text = "不久";
			priceGetCoins5.text = "不久";

		//episodes
		episodes.text = "插曲";

		//episodes
		esiodeName.text = "山";
		esiodeName2.text = "不久";
		esiodeName3.text = "不久";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			// Episode 1 group: only mountains_CHI stays on.
			mountains_CHI.SetActive(true);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			// Loading group: only loading_CHI stays on.
			loading_CHI.SetActive(true);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			// loading2 group: only loading2_CHI stays on.
			loading2_CHI.SetActive(true);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			// Statistic group: only statistic_CHI stays on.
			statistic_CHI.SetActive(true);
			statistic_ITA.SetActive(false);

			// Chinese statistic captions.
			crashes_Text.text = "损失";
			falls_Text.text = "下跌";
			starsCollected_Text.text = "收集到的星星";
			jumping_Text.text = "跳";
			explosions_Text.text = "爆炸";
			buttons_Text.text = "按键";
			throwToBasket_Text.text = "扔在篮球架";
	}
		/// <summary>
		/// Applies Japanese with code jpn and flag_JPN; fourth in Awake's chain.
		/// </summary>
		public void JPN(){
			lang = "jpn";
			// Saved value must match the "jpn" test in Awake.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_JPN;
		// Japanese share text; the links follow the sentence with no space.
		Share.content = "BasketRoll 3D - ジャイロスコープを使用して、ボールコントロールの喜びを感じますAppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			// Shop group: only shopText_JPN stays on.
			shopText_JPN.SetActive (true);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// Japanese dialog texts and button labels.
		notMoney_Text.text = "このボールを購入するのに十分ではないコイン";
		notMoney_BackBtn.text = "背中";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "あなたは、このボールを買いたいです？";
		yesMoney_NoBtn.text = "いいえ";yesMoney_YesBtn.text="はい";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			// Settings group: only settingsText_JPN stays on.
			settingsText_JPN.SetActive(true);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

		// Japanese settings labels and twin copies.
		ballSpeed.text = "ボール速度";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "チルトの感度";
		s_Tilt.text = tilt.text;
		sound.text = "音";
		s_sound.text = sound.text;
		music.text = "音楽";
		s_Music.text = music.text;
		reset.text = "リセット";
		s_reset.text = reset.text;
		lang_Btn.text = "言語";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "品質";
		renderDisatnce.text = "レンジレンダリング";
		resolution.text = "画面解像度";

		//getCoins1
		getCoins.text = "コインをゲット";
		play.text = "見ます";
		// priceCoins1 followed by the Japanese wording.
		freeCoins1.text = priceCoins1 + " 無料コイン";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "近日公開";
			priceGetCoins2.text = "近日公開";
			priceGetCoins3.text = "近日公開";
			priceGetCoins4.text = "近日公開";
			priceGetCoins5.text = "近日公開";

		//episodes
		episodes.text = "エピソード";

		//episodes
		esiodeName.text = "山脈";
		esiodeName2.text = "近日公開";
		esiodeName3.text = "近日公開";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			// Episode 1 group: only mountains_JPN stays on.
			mountains_JPN.SetActive(true);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			// Loading group: only loading_JPN stays on.
			loading_JPN.SetActive(true);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			// loading2 group: only loading2_JPN stays on.
			loading2_JPN.SetActive(true);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			// Statistic group: only statistic_JPN stays on.
			statistic_JPN.SetActive(true);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// Japanese statistic captions.
			crashes_Text.text = "ゲームオーバー";
			falls_Text.text = "フォール";
			starsCollected_Text.text = "収集した星";
			jumping_Text.text = "跳躍";
			explosions_Text.text = "爆発";
			buttons_Text.text = "ボタン";
			throwToBasket_Text.text = "バスケットに投げます";
	}
		/// <summary>
		/// Applies Italian with code "ita" and flag_ITA. Unlike the other nine methods, it also
		/// plays the click sound itself when the player picks it.
		/// </summary>
		public void ITA(){
			// Saved value must match the "ita" test in Awake; lang is set and stored before the
			// click sound.
			lang = "ita";
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_ITA;
			// Awake's restore runs before Start, so it plays no click and needs no Sound object.
			if (started)
				GameObject.Find ("Sound").GetComponent<AudioSound> ().Click ();
		// The click runs before this line, so if the Sound object cannot be found the exception
		// ends ITA after lang is already saved and before Share.content and the UI change.
		Share.content = "BasketRoll 3D - Sentire il piacere di controllo della palla utilizzando giroscopio AppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			// Shop group: only shopText_ITA stays on.
			shopText_ITA.SetActive (true);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// Italian dialog texts and button labels.
		notMoney_Text.text = "Non ci sono sufficienti monete per comprare questa palla";
		notMoney_BackBtn.text = "indietro";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "Vuoi comprare questa palla?";
		yesMoney_NoBtn.text = "no";yesMoney_YesBtn.text="sì";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			// Settings group: only settingsText_ITA stays on.
			settingsText_ITA.SetActive(true);

		// Italian settings labels and twin copies.
		ballSpeed.text = "Velocità di palla";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "sensibilità pendio";
		s_Tilt.text = tilt.text;
		sound.text = "suono";
		s_sound.text = sound.text;
		music.text = "musica";
		s_Music.text = music.text;
		reset.text = "reset";
		s_reset.text = reset.text;
		lang_Btn.text = "lingua";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "Qualità";
		renderDisatnce.text = "distanza rendering";
		resolution.text = "Risoluzione";

		//getCoins1
		getCoins.text = "ottenere monete";
		play.text = "Guardare";
		// priceCoins1 followed by the Italian wording.
		freeCoins1.text = priceCoins1 + " monete libere";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "Presto";
			priceGetCoins2.text = "Presto";
			priceGetCoins3.text = "Presto";
			priceGetCoins4.text = "Presto";
			priceGetCoins5.text = "Presto";

		//episodes
		episodes.text = "episodi";

		//episodes
		esiodeName.text = "montagne";
		esiodeName2.text = "Presto";
		esiodeName3.text = "Presto";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			// Episode 1 group: only mountains_ITA stays on.
			mountains_ITA.SetActive(true);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			// Loading group: only loading_ITA stays on.
			loading_ITA.SetActive(true);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			// loading2 group: only loading2_ITA stays on.
			loading2_ITA.SetActive(true);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			// Statistic group: only statistic_ITA stays on.
			statistic_ITA.SetActive(true);

			// Italian statistic captions; jumping_Text reuses the English word.
			crashes_Text.text = "Gioco finito";
			falls_Text.text = "cadere";
			starsCollected_Text.text = "stelle raccolte";
			jumping_Text.text = "Jumping";
			explosions_Text.text = "esplosioni";
			buttons_Text.text = "pulsante";
			throwToBasket_Text.text = "Gettare in canestro da pallacanestro.";
	}
		/// <summary>
		/// Applies German with code deu and flag_DEU. Unlike ITA, it plays no click itself.
		/// </summary>
		public void DEU(){
			lang = "deu";
			// Saved value must match the "deu" test in Awake.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_DEU;
		// German share text followed by the same links.
		Share.content = "BasketRoll 3D - Spüren Sie die Freude an der Ballkontrolle mit Hilfe des Kreisels AppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			// Shop group: only shopText_DEU stays on.
			shopText_DEU.SetActive (true);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// German dialog texts and button labels.
		notMoney_Text.text = "Nicht genug Münzen, um den Ball zu kaufen";
		notMoney_BackBtn.text = "Zurück";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "Sie wollen diesen Ball kaufen?";
		yesMoney_NoBtn.text = "Nein";yesMoney_YesBtn.text="Ja";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			// Settings group: only settingsText_DEU stays on.
			settingsText_DEU.SetActive(true);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

		// German settings labels and twin copies.
		ballSpeed.text = "Tempo Ball";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "Kraft Neigung";
		s_Tilt.text = tilt.text;
		sound.text = "Ton";
		s_sound.text = sound.text;
		music.text = "Musik";
		s_Music.text = music.text;
		reset.text = "auf Null";
		s_reset.text = reset.text;
		lang_Btn.text = "Sprache";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "Qualität";
		renderDisatnce.text = "Abstand render";
		resolution.text = "Auflösung";

		//getCoins1
		getCoins.text = "Erhalten Münze";
		play.text = "Aussehen";
		// priceCoins1 followed by the German word.
		freeCoins1.text = priceCoins1 + " Münze";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "bald";
			priceGetCoins2.text = "bald";
			priceGetCoins3.text = "bald";
			priceGetCoins4.text = "bald";
			priceGetCoins5.text = "bald";

		//episodes
		episodes.text = "Episodes";

		//episodes
		esiodeName.text = "Berge";
		esiodeName2.text = "bald";
		esiodeName3.text = "bald";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			// Episode 1 group: only mountains_DEU stays on.
			mountains_DEU.SetActive(true);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			// Loading group: only loading_DEU stays on.
			loading_DEU.SetActive(true);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			// loading2 group: only loading2_DEU stays on.
			loading2_DEU.SetActive(true);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			// Statistic group: only statistic_DEU stays on.
			statistic_DEU.SetActive(true);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// German statistic captions.
			crashes_Text.text = "Spiel ist aus";
			falls_Text.text = "Fallen";
			starsCollected_Text.text = "Genommen der Sterne";
			jumping_Text.text = "Springen";
			explosions_Text.text = "Explosions";
			buttons_Text.text = "Schaltflächen";
			throwToBasket_Text.text = "Treffer in korb";
	}
		/// <summary>
		/// Applies French with code fra and flag_FRA; seventh in Awake's chain.
		/// </summary>
		public void FRA(){
			lang = "fra";
			// Saved value must match the "fra" test in Awake.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_FRA;
		// French share text; the links follow without a space.
		Share.content = "BasketRoll 3D - Sentez-vous le plaisir de contrôle de la balle en utilisant le gyroscopeAppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			// Shop group: only shopText_FRA stays on.
			shopText_FRA.SetActive (true);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// French dialog texts and button labels.
		notMoney_Text.text = "Pas assez de pièces pour acheter cette boule";
		notMoney_BackBtn.text = "en arrière";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "Vous voulez acheter ce ballon ?";
		yesMoney_NoBtn.text = "non";yesMoney_YesBtn.text="oui";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			// Settings group: only settingsText_FRA stays on.
			settingsText_FRA.SetActive(true);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

		// French settings labels and twin copies.
		ballSpeed.text = "vitesse de balle";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "inclinable";
		s_Tilt.text = tilt.text;
		sound.text = "son";
		s_sound.text = sound.text;
		music.text = "musique";
		s_Music.text = music.text;
		reset.text = "remettre";
		s_reset.text = reset.text;
		lang_Btn.text = "lang.";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "Qualité";
		renderDisatnce.text = "Distance de rendu";
		resolution.text = "Résolution";

		//getCoins1
		getCoins.text = "Obtenez pièces de monnaie";
		play.text = "regarder";
		// priceCoins1 followed by the French word.
		freeCoins1.text = priceCoins1 + " monnaie";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "Bientôt";
			priceGetCoins2.text = "Bientôt";
			priceGetCoins3.text = "Bientôt";
			priceGetCoins4.text = "Bientôt";
			priceGetCoins5.text = "Bientôt";

		//episodes
		episodes.text = "épisodes";

		//episodes
		esiodeName.text = "montagnes";
		esiodeName2.text = "Bientôt";
		esiodeName3.text = "Bientôt";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			// Episode 1 group: only mountains_FRA stays on.
			mountains_FRA.SetActive(true);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			// Loading group: only loading_FRA stays on.
			loading_FRA.SetActive(true);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			// loading2 group: only loading2_FRA stays on.
			loading2_FRA.SetActive(true);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			// Statistic group: only statistic_FRA stays on.
			statistic_FRA.SetActive(true);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// French statistic captions.
			crashes_Text.text = "jeu terminé";
			falls_Text.text = "chutes";
			starsCollected_Text.text = "étoiles";
			jumping_Text.text = "sauts";
			explosions_Text.text = "Explosions";
			buttons_Text.text = "bouton";
			throwToBasket_Text.text = "Jeter dans le panier de basket";
	}
		/// <summary>
		/// Applies Spanish with code spa and flag_SPA; eighth in Awake's chain.
		/// </summary>
		public void SPA(){
			lang = "spa";
			// Saved value must match the "spa" test in Awake.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_SPA;
		// Spanish share text; the links follow without a space.
		Share.content = "BasketRoll 3D - Siente el placer de control del balón usando el giroscopioAppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			// Shop group: only shopText_SPA stays on.
			shopText_SPA.SetActive (true);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// Spanish dialog texts and button labels.
		notMoney_Text.text = "No basta las monedas para comprar esta pelota";
		notMoney_BackBtn.text = "atrás";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "Usted quiere comprar esta bola?";
		yesMoney_NoBtn.text = "no";yesMoney_YesBtn.text="sí";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			// Settings group: only settingsText_SPA stays on.
			settingsText_SPA.SetActive(true);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

		// Spanish settings labels and twin copies; the reset label is the same abbreviation POR
		// uses.
		ballSpeed.text = "velocidad bola";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "inclinación";
		s_Tilt.text = tilt.text;
		sound.text = "sonar";
		s_sound.text = sound.text;
		music.text = "música";
		s_Music.text = music.text;
		reset.text = "Rest.";
		s_reset.text = reset.text;
		lang_Btn.text = "idioma";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "Calidad";
		renderDisatnce.text = "Distancia renderizado";
		resolution.text = "Resolución";

		//getCoins1
		getCoins.text = "Obtener monedas";
		play.text = "mirar";
		// priceCoins1 followed by the Spanish wording.
		freeCoins1.text = priceCoins1 + " monedas gratis";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "Pronto";
			priceGetCoins2.text = "Pronto";
			priceGetCoins3.text = "Pronto";
			priceGetCoins4.text = "Pronto";
			priceGetCoins5.text = "Pronto";

		//episodes
		episodes.text = "episodios";

		//episodes
		esiodeName.text = "montañas";
		esiodeName2.text = "Pronto";
		esiodeName3.text = "Pronto";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			// Episode 1 group: only mountains_SPA stays on.
			mountains_SPA.SetActive(true);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			// Loading group: only loading_SPA stays on.
			loading_SPA.SetActive(true);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			// loading2 group: only loading2_SPA stays on.
			loading2_SPA.SetActive(true);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			// Statistic group: only statistic_SPA stays on.
			statistic_SPA.SetActive(true);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// Spanish statistic captions.
			crashes_Text.text = "pérdidas";
			falls_Text.text = "caer";
			starsCollected_Text.text = "ensamblados estrellas";
			jumping_Text.text = "Los saltos";
			explosions_Text.text = "explosiones";
			buttons_Text.text = "botón";
			throwToBasket_Text.text = "El tiro en la canasta";
	}
		/// <summary>
		/// Applies Korean with code kor and flag_KOR; ninth in Awake's chain.
		/// </summary>
		public void KOR(){
			lang = "kor";
			// Saved value must match the "kor" test in Awake.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_KOR;
		// Korean share text; the links follow without a space.
		Share.content = "BasketRoll 3D - 자이로를 사용하여 볼 컨트롤의 즐거움을 느껴AppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			// Shop group: only shopText_KOR stays on.
			shopText_KOR.SetActive (true);
			shopText_JPN.SetActive (false);
			shopText_POR.SetActive (false);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// Korean dialog texts and button labels.
		notMoney_Text.text = "나는이 공을 구입하기에 충분한 동전이 없습니다";
		notMoney_BackBtn.text = "뒤로";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "이 공을 사고 싶어?";
		yesMoney_NoBtn.text = "아니";yesMoney_YesBtn.text="예";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			// Settings group: only settingsText_KOR stays on.
			settingsText_KOR.SetActive(true);
			settingsText_JPN.SetActive(false);
			settingsText_POR.SetActive(false);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

		// Korean settings labels and twin copies.
		ballSpeed.text = "볼 스피드";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "기울기의 힘";
		s_Tilt.text = tilt.text;
		sound.text = "소리";
		s_sound.text = sound.text;
		music.text = "음악";
		s_Music.text = music.text;
		reset.text = "재설정";
		s_reset.text = reset.text;
		lang_Btn.text = "언어";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "품질";
		renderDisatnce.text = "범위 렌더링";
		resolution.text = "해상도";

		//getCoins1
		getCoins.text = "동전을 가져 오기";
		play.text = "보기";
		// priceCoins1 followed by the Korean wording.
		freeCoins1.text = priceCoins1 + " 무료 동전";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "곧";
			priceGetCoins2.text = "곧";
			priceGetCoins3.text = "곧";
			priceGetCoins4.text = "곧";
			priceGetCoins5.text = "곧";

		//episodes
		episodes.text = "삽화";

		//episodes
		esiodeName.text = "산";
		esiodeName2.text = "곧";
		esiodeName3.text = "곧";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			// Episode 1 group: only mountains_KOR stays on.
			mountains_KOR.SetActive(true);
			mountains_JPN.SetActive(false);
			mountains_POR.SetActive(false);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			// Loading group: only loading_KOR stays on.
			loading_KOR.SetActive(true);
			loading_JPN.SetActive(false);
			loading_POR.SetActive(false);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			// loading2 group: only loading2_KOR stays on.
			loading2_KOR.SetActive(true);
			loading2_JPN.SetActive(false);
			loading2_POR.SetActive(false);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			// Statistic group: only statistic_KOR stays on.
			statistic_KOR.SetActive(true);
			statistic_JPN.SetActive(false);
			statistic_POR.SetActive(false);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// Korean statistic captions.
			crashes_Text.text = "손실";
			falls_Text.text = "가을";
			starsCollected_Text.text = "조립 별";
			jumping_Text.text = "점프";
			explosions_Text.text = "폭발";
			buttons_Text.text = "단추";
			throwToBasket_Text.text = "링에 던져";
	}
		/// <summary>
		/// Applies Portuguese with code por and flag_POR; last in Awake's chain, so a saved "por"
		/// fails the nine tests before it.
		/// </summary>
		public void POR(){
			lang = "por";
			// Saved value must match the "por" test in Awake.
			PlayerPrefs.SetString ("saveLang", lang);
			selectLang.SetActive(false);
			flagIcon.GetComponent<Image> ().sprite = flag_POR;
		// Portuguese share text; the links follow without a space.
		Share.content = "BasketRoll 3D - Sinta o prazer de controle de bola usando o giroscópioAppStore: https://appstore.example/app/basketroll-3d GooglePlay: https://play.example/store/apps/details?id=com.example.basketroll";

			//shop
			shopText_ENG.SetActive(false);
			shopText_RUS.SetActive (false);
			shopText_DEU.SetActive (false);
			shopText_FRA.SetActive (false);
			shopText_SPA.SetActive (false);
			shopText_KOR.SetActive (false);
			shopText_JPN.SetActive (false);
			// Shop group: only shopText_POR stays on.
			shopText_POR.SetActive (true);
			shopText_CHI.SetActive (false);
			shopText_ITA.SetActive (false);
			ok_Btn.text = "Ok";s_ok_Btn.text=ok_Btn.text;

		// Portuguese dialog texts and button labels.
		notMoney_Text.text = "Não moedas suficientes para comprar essa bola";
		notMoney_BackBtn.text = "Atrás";s_notMoney_BackBtn.text=notMoney_BackBtn.text;

		yesMoney_Text.text = "Você quer comprar essa bola?";
		yesMoney_NoBtn.text = "Não";yesMoney_YesBtn.text="Sim";s_yesMoney_NoBtn.text=yesMoney_NoBtn.text;
		s_yesMoney_YesBtn.text = yesMoney_YesBtn.text;

			//settings
			settingsText_ENG.SetActive(false);
			settingsText_RUS.SetActive(false);
			settingsText_DEU.SetActive(false);
			settingsText_FRA.SetActive(false);
			settingsText_SPA.SetActive(false);
			settingsText_KOR.SetActive(false);
			settingsText_JPN.SetActive(false);
			// Settings group: only settingsText_POR stays on.
			settingsText_POR.SetActive(true);
			settingsText_CHI.SetActive(false);
			settingsText_ITA.SetActive(false);

		// Portuguese settings labels and twin copies.
		ballSpeed.text = "velocidade bola";
		s_ballSpeed.text = ballSpeed.text;
		tilt.text = "força inclinação";
		s_Tilt.text = tilt.text;
		sound.text = "Som";
		s_sound.text = sound.text;
		music.text = "Música";
		s_Music.text = music.text;
		reset.text = "Rest.";
		s_reset.text = reset.text;
		lang_Btn.text = "Idioma";
		s_Lang_Btn.text = lang_Btn.text;
		quality.text = "Qualidade";
		renderDisatnce.text = "A distância de renderização";
		resolution.text = "Resolução";

		//getCoins1
		getCoins.text = "Obter moedas";
		play.text = "Olhar";
		// priceCoins1 followed by the Portuguese wording.
		freeCoins1.text = priceCoins1 + " moedas grátis";
		s_play.text = play.text;

			//prices
			priceGetCoins1.text = "Em breve";
			priceGetCoins2.text = "Em breve";
			priceGetCoins3.text = "Em breve";
			priceGetCoins4.text = "Em breve";
			priceGetCoins5.text = "Em breve";

		//episodes
		episodes.text = "Episódios";

		//episodes
		esiodeName.text = "Montanhas";
		esiodeName2.text = "Em breve";
		esiodeName3.text = "Em breve";

			//ep1
			mountains_ENG.SetActive(false);
			mountains_RUS.SetActive(false);
			mountains_DEU.SetActive(false);
			mountains_FRA.SetActive(false);
			mountains_SPA.SetActive(false);
			mountains_KOR.SetActive(false);
			mountains_JPN.SetActive(false);
			// Episode 1 group: only mountains_POR stays on.
			mountains_POR.SetActive(true);
			mountains_CHI.SetActive(false);
			mountains_ITA.SetActive(false);

			//loading
			loading_ENG.SetActive(false);
			loading_RUS.SetActive(false);
			loading_DEU.SetActive(false);
			loading_FRA.SetActive(false);
			loading_SPA.SetActive(false);
			loading_KOR.SetActive(false);
			loading_JPN.SetActive(false);
			// Loading group: only loading_POR stays on.
			loading_POR.SetActive(true);
			loading_CHI.SetActive(false);
			loading_ITA.SetActive(false);

			//loading2
			loading2_ENG.SetActive(false);
			loading2_RUS.SetActive(false);
			loading2_DEU.SetActive(false);
			loading2_FRA.SetActive(false);
			loading2_SPA.SetActive(false);
			loading2_KOR.SetActive(false);
			loading2_JPN.SetActive(false);
			// loading2 group: only loading2_POR stays on.
			loading2_POR.SetActive(true);
			loading2_CHI.SetActive(false);
			loading2_ITA.SetActive(false);

			//statistic
			statistic_ENG.SetActive(false);
			statistic_RUS.SetActive(false);
			statistic_DEU.SetActive(false);
			statistic_FRA.SetActive(false);
			statistic_SPA.SetActive(false);
			statistic_KOR.SetActive(false);
			statistic_JPN.SetActive(false);
			// Statistic group: only statistic_POR stays on.
			statistic_POR.SetActive(true);
			statistic_CHI.SetActive(false);
			statistic_ITA.SetActive(false);

			// Portuguese statistic captions; jumping_Text reuses the English word, as in ITA.
			crashes_Text.text = "O jogo acabou";
			falls_Text.text = "Cair";
			starsCollected_Text.text = "estrelas recolhidos";
			jumping_Text.text = "Jumping";
			explosions_Text.text = "Explosões";
			buttons_Text.text = "Botão";
			throwToBasket_Text.text = "Lança em uma cesta de basquete";
	}
}
