/*
 * Localizes the gameplay scene's UI into one of ten languages, chosen by a three-letter lowercase
 * code that is kept in PlayerPrefs under "saveLang". On Start the saved code is read and the
 * matching language method runs; UI buttons can also call those public methods directly. Each
 * language method follows the same sequence: store the code, hide the language chooser, swap the
 * flag sprite, show only that language's pre-built text objects in five panel groups (settings,
 * pause, finish, loading, loading2), and write translated strings into the Text labels. The static
 * levelNumber string is read to build the level caption, and the four tutorial windows are
 * rewritten only when it equals "1".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using DG.Tweening;

/// <summary>
/// One component drives every localized label in the scene through serialized references, so every
/// field below must be wired in the inspector before any language method runs.
/// </summary>
public class Language_GamePlay : MonoBehaviour {

	/// <summary>
	/// Current language code; the language methods only ever write one of the ten codes tested in
	/// Start.
	/// </summary>
	public string lang;

	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads. This class
	/// only reads it, for the level caption and the tutorial check; a null value concatenates as an
	/// empty string.
	/// </summary>
	public static string levelNumber;
	/// <summary>
	/// The language chooser panel; every language method deactivates it, so a saved language hides
	/// the chooser as soon as Start runs.
	/// </summary>
	public GameObject selectLang;

	/// <summary>
	/// Episode titles per language, entered in the inspector; the active language's entry is copied
	/// unchanged into episodeName and s_episodeName.
	/// </summary>
	[Header("Episode Lang Name")]
	public string episode_ENG;
	public string episode_RUS;
	public string episode_DEU;
	public string episode_FRA;
	public string episode_SPA;
	public string episode_KOR;
	public string episode_JPN;
	public string episode_POR;
	public string episode_CHI;
	public string episode_ITA;

	/// <summary>
	/// Ten alternative settings-panel text objects; each language method leaves exactly one of them
	/// active and sets the other nine inactive.
	/// </summary>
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
	/// Must carry an Image component; its sprite is replaced by the matching flag below on every
	/// language switch.
	/// </summary>
	public GameObject flagIcon;

	/// <summary>
	/// One flag sprite per language, assigned in the inspector and swapped onto flagIcon.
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
	/// Each label comes with an s_ twin that always receives a copy of the main label's text, so
	/// the two always show the same string.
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
	/// <summary>
	/// These three labels have no s_ twin and are set on their own.
	/// </summary>
	public Text quality;
	public Text renderDisatnce;
	public Text resolution;

	/// <summary>
	/// numberLevel holds the translated word for level plus levelNumber; episodeName holds the
	/// episode title. Their s_ twins mirror them.
	/// </summary>
	[Header("Start Menu")]
	public Text start_Btn;
	public Text numberLevel;
	public Text episodeName;
	public Text s_numberLevel;
	public Text s_episodeName;

	/// <summary>
	/// Pause-panel text variants, toggled so that only the current language's object stays active.
	/// </summary>
	[Header("Pause Menu")]
	public GameObject pauseText_ENG;
	public GameObject pauseText_RUS;
	public GameObject pauseText_DEU;
	public GameObject pauseText_FRA;
	public GameObject pauseText_SPA;
	public GameObject pauseText_KOR;
	public GameObject pauseText_JPN;
	public GameObject pauseText_POR;
	public GameObject pauseText_CHI;
	public GameObject pauseText_ITA;

	/// <summary>
	/// Pause-menu button captions, rewritten on every language switch.
	/// </summary>
	public Text resume_Btn;
	public Text menu_Btn;
	public Text restart_Btn;
	public Text options_Btn;

	/// <summary>
	/// Finish-panel text variants, with the same one-active rule as the other groups.
	/// </summary>
	[Header("Finish Menu")]
	public GameObject finishText_ENG;
	public GameObject finishText_RUS;
	public GameObject finishText_DEU;
	public GameObject finishText_FRA;
	public GameObject finishText_SPA;
	public GameObject finishText_KOR;
	public GameObject finishText_JPN;
	public GameObject finishText_POR;
	public GameObject finishText_CHI;
	public GameObject finishText_ITA;

	/// <summary>
	/// Finish-menu button captions; menu and restart reuse the same words as the pause menu in most
	/// languages.
	/// </summary>
	public Text next_Btn;
	public Text menuFinish_Btn;
	public Text restartFinish_Btn;

	/// <summary>
	/// Single label whose text is replaced with the translated retry message.
	/// </summary>
	[Header("Finish Menu")]
	public Text gameOver;

	/// <summary>
	/// Loading-screen variants; one stays active per language.
	/// </summary>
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

	/// <summary>
	/// A second set of loading variants, toggled the same way as the first.
	/// </summary>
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

	/// <summary>
	/// Tutorial window captions. They are written only while levelNumber is "1" and otherwise keep
	/// whatever text they already hold.
	/// </summary>
	[Header("Tutorial")]
	public Text window1_header;
	public Text window2_header;
	public Text window3_header;
	public Text window4_header;

	public Text window1_text;
	public Text window2_text;
	public Text window3_text;
	public Text window4_text;
	/// <summary>
	/// Captions for the camera and tilt-calibration controls shown in the fourth tutorial window.
	/// </summary>
	public Text window4_camera;
	public Text window4_tilt;
	

	/// <summary>
	/// Forwards a UI click to the AudioSound component on the object named "Sound". GameObject.Find
	/// searches only active objects and returns null if none matches, which makes this line throw a
	/// NullReferenceException.
	/// </summary>
	public void Click (){  
		GameObject.Find ("Sound").GetComponent<AudioSound> ().Click ();  
	} 

	/// <summary>
	/// Reapplies the saved language when the scene starts. If the stored code matches none of the
	/// ten, no method runs, and the chooser and all labels keep their scene-authored state.
	/// </summary>
	void Start () {

		// With no stored key, GetString returns its default value, which matches none of the codes
		// below.
		lang = PlayerPrefs.GetString ("saveLang");

		// These are independent ifs rather than else-ifs. At most one fires anyway: the method it
		// calls writes the same code back into lang, so every later comparison still fails. For
		// example, "rus" calls RUS(), lang stays "rus", and the chi through por checks are all
		// false.
		if (lang == "eng") {
			ENG ();
		}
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
	/// Switches everything to English. Like every language method, it runs in a fixed order; if any
	/// referenced field is unassigned, the call throws at that point and every later step of the
	/// switch is skipped, leaving the UI half updated.
	/// </summary>
	public void ENG(){
		lang = "eng";
		// Persisting the code before touching the UI means the next Start restores English even if
		// a later line throws.
		PlayerPrefs.SetString ("saveLang", lang);

		// Hidden on every call, including the one from Start, so the chooser stays closed once any
		// language has been saved.
		selectLang.SetActive (false);

		// GetComponent is called on each switch; it throws if flagIcon lacks an Image.
		flagIcon.GetComponent<Image> ().sprite = flag_ENG;

		// The hard-coded settings panel for English is shown and all nine others are hidden. All
		// ten are set explicitly so that switching from any earlier language leaves no stale panel
		// visible.
		settingsText_ENG.SetActive (true);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

		// The main label is set first and its twin copies it, so the twin always matches.
		// Reordering the two lines would copy the previous language's text.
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

		// No twins exist for these three labels, so they are the only place these captions change.
		quality.text = "Quality";
		renderDisatnce.text = "Render distance";
		resolution.text = "Resolution";

		// For levelNumber "4" this produces "L e v e l  4 ", with letters spaced out, two spaces
		// before the number and a trailing space.
		numberLevel.text = "L e v e l  " + levelNumber + " ";
		episodeName.text = episode_ENG;

		// The copies run after both main labels are assigned, so the twins receive the freshly
		// built caption and title.
		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "START";

		// Same one-of-ten rule for the pause panel, with English active.
		pauseText_ENG.SetActive (true);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		// These four pause buttons get fresh captions whether or not the pause panel is currently
		// shown.
		resume_Btn.text = "Resume";
		restart_Btn.text = "Restart";
		options_Btn.text = "Options";
		menu_Btn.text = "Menu";

		// The English finish panel is shown and the rest hidden.
		finishText_ENG.SetActive (true);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "Next";
		menuFinish_Btn.text = "Menu";
		restartFinish_Btn.text = "Restart";

		// Replaces the retry text regardless of whether the game is currently over.
		gameOver.text = "Try again";

		// Both loading groups are toggled so that whichever loading screen appears later already
		// shows the chosen language.
		loading_ENG.SetActive (true);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (true);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// This is an exact string comparison, so "01" or " 1" would not match. On any other level
		// the tutorial labels are not touched.
		if (levelNumber == "1") {
			window1_header.text = "Control";
			window2_header.text = "Control";
			window3_header.text = "Settings";
			window4_header.text = "Gameplay Buttons";

			window1_text.text = "The movement of the ball forward and back";
			window2_text.text = "The movement of the ball to the left and right";
			window3_text.text = "Important! The speed of the ball and the power tilt is adjusted in the setup menu according to device parameters";
			window4_text.text = "To change the review of ball, use deifferent types of cameras. To reset the device to zero tilt, hold device calibration button";
			window4_camera.text = "Camera View";
			window4_tilt.text = "Tilt calibrate";
		}

	}

	/// <summary>
	/// Switches to Russian with the same sequence as ENG; only the strings, the active index in
	/// each group, and the flag differ.
	/// </summary>
	public void RUS(){
		lang = "rus";
		// Overwrites any previously stored code, so the last language picked is the one Start
		// restores.
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_RUS;

		settingsText_ENG.SetActive (false);
		// Index two of each ten-object group (the Russian entry) is the only one set active here.
		settingsText_RUS.SetActive (true);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

		ballSpeed.text = "Скорость мяча";
		// Copied after the assignment above, as in the other methods, so both labels read the
		// Russian caption.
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

		quality.text = "Качество";
		renderDisatnce.text = "Дальность прорисовки";
		resolution.text = "Разрешение";

		// With levelNumber "7" this produces "Уровень 7 ": the word is not letter-spaced here, one
		// space comes before the number, and a trailing space follows it.
		numberLevel.text = "Уровень " + levelNumber + " ";
		episodeName.text = episode_RUS;

		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "Старт";

		pauseText_ENG.SetActive (false);
		// The pause, finish and both loading groups below each leave only their Russian object
		// active.
		pauseText_RUS.SetActive (true);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "Играть";
		restart_Btn.text = "Рестарт";
		options_Btn.text = "Опции";
		menu_Btn.text = "Меню";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (true);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "Дальше";
		menuFinish_Btn.text = "Меню";
		restartFinish_Btn.text = "Рестарт";

		gameOver.text = "Попробуйте еще раз";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (true);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (true);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// The tutorial is rewritten only for level "1"; on other levels the previous language's
		// tutorial text, if any, stays in place.
		if (levelNumber == "1") {
			window1_header.text = "Управление";
			window2_header.text = "Управление";
			window3_header.text = "Настройки";
			window4_header.text = "Элементы управления";

			window1_text.text = "Движение мяча вперёд и назад";
			window2_text.text = "Движение мяча влево и вправо";
			window3_text.text = "Важно! Перед началом игры, в меню настройки отрегулируйте скорость мяча и силу наклона исходя из параметров вашего устройства";
			window4_text.text = "Для изменения обзора мяча используйте разные виды камеры. Чтобы сбросить наклон устройства на нулевую позицию, зажмите кнопку калибровки";
			window4_camera.text = "Вид камеры";
			window4_tilt.text = "Калибровка наклона";
		}
	}

	/// <summary>
	/// Switches to Chinese, activating the CHI entry, which is ninth in each group's declaration
	/// order.
	/// </summary>
	public void CHI(){
		lang = "chi";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_CHI;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		// Only the Chinese settings panel remains active after this block.
		settingsText_CHI.SetActive (true);
		settingsText_ITA.SetActive (false);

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

		// These three captions use traditional-form characters while most other labels use
		// simplified ones; each label is set as written.
		quality.text = "質量";
		renderDisatnce.text = "範圍渲染";
		resolution.text = "解析度";

		// No trailing space is appended here, unlike every other language. For levelNumber "2" the
		// caption is "水 平  2".
		numberLevel.text = "水 平  " + levelNumber;
		episodeName.text = episode_CHI;

		// The twins are copied from the labels just built, so they also lack the trailing space.
		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "启动";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		// Chinese pause panel active, all others hidden.
		pauseText_CHI.SetActive (true);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "玩";
		restart_Btn.text = "重播";
		options_Btn.text = "设置";
		menu_Btn.text = "菜单";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		// Chinese finish panel active, all others hidden.
		finishText_CHI.SetActive (true);
		finishText_ITA.SetActive (false);

		next_Btn.text = "进一步";
		menuFinish_Btn.text = "菜单";
		restartFinish_Btn.text = "重播";

		gameOver.text = "再試一次";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		// Both loading groups switch to their Chinese object.
		loading_CHI.SetActive (true);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (true);
		loading2_ITA.SetActive (false);

		// Tutorial captions are replaced only while levelNumber is "1".
		if (levelNumber == "1") {
			window1_header.text = "管理";
			window2_header.text = "管理";
			window3_header.text = "设置";
			window4_header.text = "控制元件";

			window1_text.text = "倾斜装置向球的运动的前进和后退";
			window2_text.text = "球的运动左和右";
			window3_text.text = "重要！球和功率倾斜的速度根据设备参数在设定菜单调整";
			window4_text.text = "要改变球的审查，使用不同类型的相机。要将设备重置为零倾斜，保持器校准按钮";
			window4_camera.text = "视摄像头";
			window4_tilt.text = "倾斜校正";
		}

	}

	/// <summary>
	/// Switches to Japanese; the JPN entry, seventh in each group, is the one activated.
	/// </summary>
	public void JPN(){
		lang = "jpn";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_JPN;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		// Only the Japanese settings panel stays active.
		settingsText_JPN.SetActive (true);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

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

		// For levelNumber "5" the caption is "レベル 5 ", with one space before the number and a
		// trailing space.
		numberLevel.text = "レベル " + levelNumber + " ";
		episodeName.text = episode_JPN;

		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "スタート";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		// Pause variants: only the Japanese one remains active.
		pauseText_JPN.SetActive (true);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "続けます";
		restart_Btn.text = "再起動";
		options_Btn.text = "設定";
		menu_Btn.text = "メニュー";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		// Finish variants: only the Japanese one remains active.
		finishText_JPN.SetActive (true);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "次";
		menuFinish_Btn.text = "メニュー";
		restartFinish_Btn.text = "再起動";

		gameOver.text = "再試行します";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		// The loading and loading2 groups both switch to the Japanese object.
		loading_JPN.SetActive (true);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (true);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// Japanese tutorial text is written only on level "1"; the two control headers share the
		// same caption.
		if (levelNumber == "1") {
			window1_header.text = "管理";
			window2_header.text = "管理";
			window3_header.text = "設定";
			window4_header.text = "管理の要素";

			window1_text.text = "ボールの動き、前方、後方";
			window2_text.text = "ボールの動き、右から左";
			window3_text.text = "重要！デバイスの設定に応じて、ボールの速度、設定でチルト変化の感度は、";
			window4_text.text = "目標の見直しを変更するには、異なるタイプのカメラを使用しています。ゼロ傾斜にデバイスをリセットするために、キャリブレーションボタンを押したまま";
			window4_camera.text = "カメラの種類";
			window4_tilt.text = "傾斜のキャリブレーション";
		}

	}

	/// <summary>
	/// Switches to Italian; ITA is the last entry in every group, so it is the one set active.
	/// </summary>
	public void ITA(){
		lang = "ita";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_ITA;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		// The final line of each toggle block is the only true value in the Italian method.
		settingsText_ITA.SetActive (true);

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

		// For levelNumber "10" the caption is "l i v e l l o 10 ", lower-case and letter-spaced,
		// with one space before the number.
		numberLevel.text = "l i v e l l o " + levelNumber + " ";
		episodeName.text = episode_ITA;

		// The twins copy after both main labels are set, so they carry the Italian caption and
		// episode title.
		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "iniziare";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		// Italian pause panel active, the nine others hidden.
		pauseText_ITA.SetActive (true);

		resume_Btn.text = "Gioca";
		restart_Btn.text = "replay";
		options_Btn.text = "opzioni";
		menu_Btn.text = "menù";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		// Italian finish panel active, the nine others hidden.
		finishText_ITA.SetActive (true);

		next_Btn.text = "accanto";
		menuFinish_Btn.text = "menù";
		restartFinish_Btn.text = "replay";

		gameOver.text = "Riprovare";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		// Both loading groups show only their Italian object.
		loading_ITA.SetActive (true);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (true);

		// Italian tutorial strings apply only while levelNumber is "1".
		if (levelNumber == "1") {
			window1_header.text = "controllo";
			window2_header.text = "controllo";
			window3_header.text = "impostazioni";
			window4_header.text = "Elementi di controllo";

			window1_text.text = "Il movimento della palla avanti e indietro";
			window2_text.text = "Il movimento della palla a sinistra ea destra";
			window3_text.text = "Importante! La velocità della palla, e la sensibilità all'inclinazione viene modificato in base ai parametri del dispositivo";
			window4_text.text = "Utilizzare diversi tipi di telecamere. Per ripristinare l'inclinazione a zero, tenere premuto il pulsante di calibrazione";
			window4_camera.text = "recensioni di telecamere";
			window4_tilt.text = "Calibrazione di inclinazione";
		}
	}

	/// <summary>
	/// Switches to German; DEU is third in each group's order.
	/// </summary>
	public void DEU(){
		lang = "deu";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_DEU;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		// Only the German settings panel stays active.
		settingsText_DEU.SetActive (true);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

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

		// For levelNumber "3" the caption is "E b e n e  3 ", with two spaces before the number,
		// as in English.
		numberLevel.text = "E b e n e  " + levelNumber + " ";
		episodeName.text = episode_DEU;

		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "Start";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (true);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "Spielen";
		// This caption ends with a space, while the finish-menu restart caption below does not, so
		// the two labels differ by that space.
		restart_Btn.text = "Neustart ";
		options_Btn.text = "Optionen";
		menu_Btn.text = "Menü";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		// German finish panel active; the others are hidden.
		finishText_DEU.SetActive (true);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "Weiter";
		menuFinish_Btn.text = "Menü";
		restartFinish_Btn.text = "Neustart";

		gameOver.text = "Versuchen Sie es nochmal";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		// Both loading groups show their German object.
		loading_DEU.SetActive (true);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (true);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// German tutorial text is written only on level "1".
		if (levelNumber == "1") {
			window1_header.text = "Verwaltung";
			window2_header.text = "Verwaltung";
			window3_header.text = "Einstellungen";
			window4_header.text = "Elemente der verwaltung";

			window1_text.text = "Bewegung des Balles vorwärts und rückwärts";
			window2_text.text = "Bewegung des Balles nach links und nach rechts";
			window3_text.text = "Es ist wichtig! Geschwindigkeit Balles und Die kraft der Neigung in menü einstellungen sich ändern, entsprechend der Geräteparameter";
			window4_text.text = "Um die blickfeld der ball zu ändern, verwenden verschiedene arten von kameras. Um das gerät auf null neigung zurückzusetzen, halten die gerätekalibrierung taste";
			window4_camera.text = "View Kamera";
			window4_tilt.text = "Kalibrierung der Neigung";
		}


	}

	/// <summary>
	/// Switches to French; FRA is fourth in each group's order.
	/// </summary>
	public void FRA(){
		lang = "fra";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_FRA;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		// Only the French settings panel stays active.
		settingsText_FRA.SetActive (true);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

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

		// For levelNumber "6" the caption is "n i v e a u 6 ", letter-spaced with one space before
		// the number.
		numberLevel.text = "n i v e a u " + levelNumber + " ";
		episodeName.text = episode_FRA;

		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "Démarrer";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		// French pause panel active; the others are hidden.
		pauseText_FRA.SetActive (true);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "continuer";
		restart_Btn.text = "redémarrer";
		options_Btn.text = "Options";
		menu_Btn.text = "menu";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		// French finish panel active; the others are hidden.
		finishText_FRA.SetActive (true);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "suivant";
		menuFinish_Btn.text = "menu";
		restartFinish_Btn.text = "redémarrer";

		gameOver.text = "Essayez à nouveau";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		// Both loading groups switch to the French object.
		loading_FRA.SetActive (true);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (true);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// French tutorial captions are set only while levelNumber is "1".
		if (levelNumber == "1") {
			window1_header.text = "gestion";
			window2_header.text = "gestion";
			window3_header.text = "Paramètres";
			window4_header.text = "Gestion éléments";

			window1_text.text = "Le mouvement du balle en avant et en arrière";
			window2_text.text = "Le mouvement de la balle à gauche et à droite";
			window3_text.text = "Important! vitesse de la  ballon et la force des changements de pente dans le menu de configuration en fonction des paramètres de l'appareil";
			window4_text.text = "Pour changer L'aspect du ballon, utiliser différents types de caméras. Pour réinitialiser l'appareil à une inclinaison nulle, maintenez le bouton d'étalonnage";
			window4_camera.text = "vue de la caméra";
			window4_tilt.text = "étalonnage inclinaison";
		}

	}

	/// <summary>
	/// Switches to Spanish; SPA is fifth in each group's order.
	/// </summary>
	public void SPA(){
		lang = "spa";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_SPA;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		// Only the Spanish settings panel stays active.
		settingsText_SPA.SetActive (true);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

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

		// For levelNumber "8" the caption is "n i v e l 8 ".
		numberLevel.text = "n i v e l " + levelNumber + " ";
		episodeName.text = episode_SPA;

		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "comienzo";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		// Spanish pause panel active; the others are hidden.
		pauseText_SPA.SetActive (true);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "jugar";
		// The restart caption here is reused for the finish menu's restart button below.
		restart_Btn.text = "reanudar";
		options_Btn.text = "ajustes";
		menu_Btn.text = "menú";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		// Spanish finish panel active; the others are hidden.
		finishText_SPA.SetActive (true);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "siguiente";
		menuFinish_Btn.text = "menú";
		restartFinish_Btn.text = "reanudar";

		gameOver.text = "Inténtalo de nuevo";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		// Both loading groups show the Spanish object.
		loading_SPA.SetActive (true);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (true);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// Spanish tutorial text is written only on level "1".
		if (levelNumber == "1") {
			window1_header.text = "control";
			window2_header.text = "control";
			window3_header.text = "ajustes";
			window4_header.text = "elementos controles";

			window1_text.text = "El movimiento de la pelota adelante y atrás";
			window2_text.text = "El movimiento de la pelota a la izquierda y a la derecha";
			window3_text.text = "Importante! velocidad de la bola y la fuerza de la pendiente varía según la configuración del dispositivo";
			window4_text.text = "Para cambiar la opinión de los objetivos, utilizar diferentes tipos de cámaras. Para reiniciar el dispositivo a cero de inclinación, mantenga pulsado el botón de calibración";
			window4_camera.text = "Vista de cámara";
			window4_tilt.text = "calibración inclinación";
		}

	}

	/// <summary>
	/// Switches to Korean; KOR is sixth in each group's order.
	/// </summary>
	public void KOR(){
		lang = "kor";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_KOR;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		// Only the Korean settings panel stays active.
		settingsText_KOR.SetActive (true);
		settingsText_JPN.SetActive (false);
		settingsText_POR.SetActive (false);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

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

		// For levelNumber "9" the caption is "수 평 9 ", with the two syllables separated by a
		// space.
		numberLevel.text = "수 평 " + levelNumber + " ";
		episodeName.text = episode_KOR;

		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "스타트";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		// Korean pause panel active; the others are hidden.
		pauseText_KOR.SetActive (true);
		pauseText_JPN.SetActive (false);
		pauseText_POR.SetActive (false);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "놀이";
		restart_Btn.text = "다시 시작";
		options_Btn.text = "옵션";
		menu_Btn.text = "메뉴";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		// Korean finish panel active; the others are hidden.
		finishText_KOR.SetActive (true);
		finishText_JPN.SetActive (false);
		finishText_POR.SetActive (false);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "그 이상의";
		menuFinish_Btn.text = "메뉴";
		restartFinish_Btn.text = "다시 시작";

		gameOver.text = "다시 시도";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		// Both loading groups switch to the Korean object.
		loading_KOR.SetActive (true);
		loading_JPN.SetActive (false);
		loading_POR.SetActive (false);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (true);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (false);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// Korean tutorial captions apply only while levelNumber is "1".
		if (levelNumber == "1") {
			window1_header.text = "제어";
			window2_header.text = "제어";
			window3_header.text = "설정";
			window4_header.text = "요소 관리";

			window1_text.text = "운동 앞으로 및 뒤로 공";
			window2_text.text = "의 볼 운동 좌우";
			window3_text.text = "중요! 디바이스 파라미터에 따라 볼 속도 설정 메뉴의 경사 변화의 강도";
			window4_text.text = "목표의 검토를 변경하려면 카메라의 다른 유형을 사용합니다. 제로 기울기에 장치를 다시 설정하려면 교정 버튼을 길게";
			window4_camera.text = "뷰 카메라";
			window4_tilt.text = "기울기 보정";
		}

	}

	/// <summary>
	/// Switches to Portuguese; POR is eighth in each group's order. This is the last language
	/// method, and Start tests it last.
	/// </summary>
	public void POR(){
		lang = "por";
		PlayerPrefs.SetString ("saveLang", lang);

		selectLang.SetActive (false);
		flagIcon.GetComponent<Image> ().sprite = flag_POR;

		settingsText_ENG.SetActive (false);
		settingsText_RUS.SetActive (false);
		settingsText_DEU.SetActive (false);
		settingsText_FRA.SetActive (false);
		settingsText_SPA.SetActive (false);
		settingsText_KOR.SetActive (false);
		settingsText_JPN.SetActive (false);
		// Only the Portuguese settings panel stays active.
		settingsText_POR.SetActive (true);
		settingsText_CHI.SetActive (false);
		settingsText_ITA.SetActive (false);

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

		// For levelNumber "12" the caption is "N í v e l 12 ", with an accented second letter and
		// one space before the number.
		numberLevel.text = "N í v e l " + levelNumber + " ";
		episodeName.text = episode_POR;

		s_numberLevel.text = numberLevel.text;
		s_episodeName.text = episodeName.text;

		start_Btn.text = "Começo";

		pauseText_ENG.SetActive (false);
		pauseText_RUS.SetActive (false);
		pauseText_DEU.SetActive (false);
		pauseText_FRA.SetActive (false);
		pauseText_SPA.SetActive (false);
		pauseText_KOR.SetActive (false);
		pauseText_JPN.SetActive (false);
		// Portuguese pause panel active; the others are hidden.
		pauseText_POR.SetActive (true);
		pauseText_CHI.SetActive (false);
		pauseText_ITA.SetActive (false);

		resume_Btn.text = "Jogar";
		// The same restart string is also written to restartFinish_Btn further down, so both
		// restart buttons always match.
		restart_Btn.text = "rejouer";
		options_Btn.text = "Opções";
		menu_Btn.text = "Menu";

		finishText_ENG.SetActive (false);
		finishText_RUS.SetActive (false);
		finishText_DEU.SetActive (false);
		finishText_FRA.SetActive (false);
		finishText_SPA.SetActive (false);
		finishText_KOR.SetActive (false);
		finishText_JPN.SetActive (false);
		// Portuguese finish panel active; the others are hidden.
		finishText_POR.SetActive (true);
		finishText_CHI.SetActive (false);
		finishText_ITA.SetActive (false);

		next_Btn.text = "Para a frente";
		menuFinish_Btn.text = "Menu";
		restartFinish_Btn.text = "rejouer";

		gameOver.text = "Tente de novo";

		loading_ENG.SetActive (false);
		loading_RUS.SetActive (false);
		loading_DEU.SetActive (false);
		loading_FRA.SetActive (false);
		loading_SPA.SetActive (false);
		loading_KOR.SetActive (false);
		loading_JPN.SetActive (false);
		// Both loading groups show only their Portuguese object.
		loading_POR.SetActive (true);
		loading_CHI.SetActive (false);
		loading_ITA.SetActive (false);

		loading2_ENG.SetActive (false);
		loading2_RUS.SetActive (false);
		loading2_DEU.SetActive (false);
		loading2_FRA.SetActive (false);
		loading2_SPA.SetActive (false);
		loading2_KOR.SetActive (false);
		loading2_JPN.SetActive (false);
		loading2_POR.SetActive (true);
		loading2_CHI.SetActive (false);
		loading2_ITA.SetActive (false);

		// Portuguese tutorial text is set only while levelNumber is "1"; on other levels the
		// tutorial labels keep their earlier text.
		if (levelNumber == "1") {
			window1_header.text = "Gestão";
			window2_header.text = "Gestão";
			window3_header.text = "Configurações";
			window4_header.text = "Gestão elementos";

			window1_text.text = "O movimento da bola para a frente e para trás";
			window2_text.text = "O movimento da bola para a esquerda e para a direita";
			window3_text.text = "Importante! a velocidade da bola e força das mudanças de inclinação no menu de configuração de acordo com os parâmetros do dispositivo";
			window4_text.text = "Para alterar a visão da bola, use diferentes tipos de câmeras. Para repor a inclinação do dispositivo na posição zero, mantenha pressionado o botão de calibração";
			window4_camera.text = "visão câmera";
			window4_tilt.text = "Calibração inclinação";
		}

	}
}
