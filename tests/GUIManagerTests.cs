/*
 * Exercises the menu scene's GUIManager by calling its button handlers directly and checking the
 * panels it shows or hides, the PlayerPrefs keys it saves, the texts it writes and the audio it
 * plays. Menu builds a manager with every field filled. Run lets game time pass so startup, fades
 * and slides can progress. Clicked consumes the click sound so that each handler's sound is
 * checked once. Most tests call Run once before any handler, and the startup expectations are
 * checked only after that first Run.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GUIManagerTests : Scene
{
	/// <summary>
	/// Filled by Menu from Audio. Clicked reads sound, and the settings and level tests read music.
	/// </summary>
	AudioSource sound, music;

	/// <summary>
	/// Panels start inactive and carry a 0.5 s MenuAnimation with an end x of 100. The open/close
	/// test relies on both numbers: it expects x between 90 and 100 after a 0.5 s open, and between
	/// 0 and 20 after 0.3 s of closing.
	/// </summary>
	static GameObject Panel(string name)
	{
		GameObject panel = Make(name, false);
		MenuAnimation animation = panel.AddComponent<MenuAnimation>();
		animation.timeInterval = 0.5f;
		animation.posB_X = 100;
		return panel;
	}

	/// <summary>The menu scene's GUIManager, every Inspector field set.</summary>
	GUIManager Menu()
	{
		(sound, music) = Audio();
		GUIManager gm = Add<GUIManager>("GUIManager");
		// Each name must equal a public GUIManager field. For any other name GetField returns
		// null, and SetValue then throws NullReferenceException.
		foreach (string name in new[] { "shop", "settings", "quality", "info", "statistic", "episode_1" })
			typeof(GUIManager).GetField(name).SetValue(gm, Panel(name));
		gm.getCoins = new[] { Panel("getCoins0"), Panel("getCoins1") };
		gm.episodes = new[] { Panel("episodes0"), Panel("episodes1"), Panel("episodes2"), Panel("episodes3") };
		Wire(gm);
		// These start hidden so a test can see the manager show them: language on a first run,
		// notMoney or yesMoney from Ok, and loadingScreen after a level button.
		foreach (GameObject o in new[] { gm.language, gm.autors, gm.notMoney, gm.yesMoney, gm.loadingScreen })
			o.SetActive(false);
		foreach (GameObject fader in new[] { gm.screenFader_Episodes, gm.screenFader_Shop, gm.screenFader_GetCoins, gm.screenFader_Settings,
			gm.screenFader_Quality, gm.screenFader_Info, gm.screenFader_Statistic, gm.screenFader_Loading })
		{
			fader.AddComponent<Image>();
			// The 0.5 s fade matches the Run(0.5f) waits after which the tests read
			// ScreenFader.state.
			fader.AddComponent<ScreenFader>().timeInterval = 0.5f;
		}
		gm.speed_Slider.AddComponent<Slider>();
		gm.tilt_Slider.AddComponent<Slider>();
		gm.toggle_Sound.AddComponent<Toggle>();
		gm.toggle_Music.AddComponent<Toggle>();
		// Loading stays disabled until the level button's fades finish. The next cast requires
		// loadLineB to be a RectTransform, or it throws InvalidCastException.
		Loading loading = Wire(gm.loadingScreen.AddComponent<Loading>());
		loading.enabled = false;
		((RectTransform)loading.loadLineB).sizeDelta = new Vector2(100, 10);
		// The shop copies the selected prefab's material and mesh onto this ball, so the ball
		// needs its own renderer and filter.
		gm.ball.AddComponent<MeshRenderer>();
		gm.ball.AddComponent<MeshFilter>();
		// Each of the 25 prefabs gets its own Material and Mesh, so Assert.Same in the shop test
		// can tell which ball was copied.
		gm.ballPrefab = Enumerable.Range(0, 25).Select(i => {
			GameObject prefab = Make("ball" + i);
			prefab.AddComponent<MeshRenderer>().material = new Material();
			prefab.AddComponent<MeshFilter>().mesh = new Mesh();
			return prefab;
		}).ToArray();
		gm.boughtBall = new int[25];
		// Ball i costs i * 10. Ball 3 shows 30 and ball 24 shows 240. With 40 coins, ball 5 (50)
		// is out of reach and ball 4 (40) is exactly affordable.
		gm.ball_price = Enumerable.Range(0, 25).Select(i => i * 10).ToArray();
		return gm;
	}

	/// <summary>
	/// Stops the sound after reading it, so a later call only sees a sound played since this one.
	/// </summary>
	bool Clicked()
	{
		bool played = sound.isPlaying;
		sound.Stop();
		return played;
	}

	[Fact]
	public void FirstRunOpensTheLanguagePanelAndSavesDefaultsLaterStartsRestoreThem()
	{
		GUIManager gm = Menu();
		Run(0.02f);
		Assert.True(gm.language.activeSelf);
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("saveSpeedSlider"));
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("saveTiltSlider"));
		Assert.Equal(1, PlayerPrefs.GetInt("saveSound"));
		Assert.Equal(1, PlayerPrefs.GetInt("saveMusic"));
		Assert.Equal(3, PlayerPrefs.GetInt("RenderDistance"));
		Assert.Equal(3, PlayerPrefs.GetInt("Resolution"));

		// In the second start, saveSound is expected to be missing, so the sound toggle comes up
		// off while saveMusic = 1 turns the music toggle on.
		Engine.Reset();
		PlayerPrefs.SetString("saveLang", "eng");
		PlayerPrefs.SetFloat("saveSpeedSlider", 0.8f);
		PlayerPrefs.SetFloat("saveTiltSlider", 0.3f);
		PlayerPrefs.SetInt("saveMusic", 1);
		PlayerPrefs.SetInt("boughtBall_24", 1);
		gm = Menu();
		Run(0.02f);
		Assert.False(gm.language.activeSelf);
		Assert.Equal(0.8f, gm.speed_Slider.GetComponent<Slider>().value);
		Assert.Equal(0.3f, gm.tilt_Slider.GetComponent<Slider>().value);
		Assert.False(gm.toggle_Sound.GetComponent<Toggle>().isOn);
		Assert.True(gm.toggle_Music.GetComponent<Toggle>().isOn);
		Assert.Equal(1, gm.boughtBall[24]);
	}

	[Fact]
	public void CoinTextsShowTheBalanceAndTheRewardAddsTwentyToTheSavedOne()
	{
		PlayerPrefs.SetFloat("saveCoins", 50);
		GUIManager gm = Menu();
		Run(0.02f);
		Assert.Equal("50", gm.amountCoinsText.text);
		// The reward adds 20 to the shown 50, so both texts read 70 and saveCoins is rewritten as
		// 70.
		gm.RewardFreeCoins();
		Run(0.02f);
		Assert.Equal("70", gm.amountCoinsText.text);
		Assert.Equal("70", gm.amountCoinsTextShadow.text);
		Assert.Equal(70, PlayerPrefs.GetFloat("saveCoins"));
	}

	[Fact]
	public void ShopOpensAtTheSavedBallAndTheArrowsWrap()
	{
		PlayerPrefs.SetInt("saveSelectBall", 3);
		GUIManager gm = Menu();
		Run(0.02f);
		gm.Shop();
		Run(0.02f);
		// Saved ball 3 is shown one-based as 4 / 25, with price 3 * 10 = 30.
		Assert.True(gm.shop.activeSelf && Clicked());
		Assert.Same(gm.ballPrefab[3].GetComponent<Renderer>().material, gm.ball.GetComponent<Renderer>().sharedMaterial);
		Assert.Same(gm.ballPrefab[3].GetComponent<MeshFilter>().mesh, gm.ball.GetComponent<MeshFilter>().sharedMesh);
		Assert.Equal(("4 / 25", "30"), (gm.ballNumber.text, gm.ballPrice.text));
		// From ball 0 the left arrow wraps to 25 / 25 at 240. The right arrow then wraps back to
		// ball 0, whose price text reads ---.
		gm.ball_id = 0;
		gm.ArrowLeft();
		Run(0.02f);
		Assert.Equal(("25 / 25", "240"), (gm.ballNumberShadow.text, gm.ballPriceShadow.text));
		gm.ArrowRight();
		Run(0.02f);
		Assert.Equal(("1 / 25", "---"), (gm.ballNumber.text, gm.ballPrice.text));
	}

	[Fact]
	public void OkSelectsOrAsksAndYesPaysOwnsAndSaves()
	{
		PlayerPrefs.SetFloat("saveCoins", 40);
		GUIManager gm = Menu();
		Run(0.02f);
		// Trace with 40 coins: Ok on ball 1 selects it at once. Ball 5 opens notMoney. Ball 4
		// opens yesMoney, and Yes spends all 40, selects ball 4 and saves boughtBall_4.
		gm.ball_id = 1;
		gm.Ok();
		Assert.Equal(1, PlayerPrefs.GetInt("saveSelectBall"));
		gm.ball_id = 5;
		gm.Ok();
		Assert.True(gm.notMoney.activeSelf && !gm.yesMoney.activeSelf);
		gm.Back();
		Assert.False(gm.notMoney.activeSelf);
		gm.ball_id = 4;
		gm.Ok();
		Assert.True(gm.yesMoney.activeSelf && !gm.notMoney.activeSelf);
		gm.No();
		Assert.False(gm.yesMoney.activeSelf);
		gm.Ok();
		gm.Yes();
		Assert.False(gm.yesMoney.activeSelf);
		Assert.Equal((0f, 4, 1), (PlayerPrefs.GetFloat("saveCoins"), PlayerPrefs.GetInt("saveSelectBall"), PlayerPrefs.GetInt("boughtBall_4")));

		// No reset happens here, so the saved boughtBall_4 and zero coins persist. Ball 4 shows
		// ---, and Ok no longer opens notMoney.
		GUIManager again = Menu();
		Run(0.02f);
		again.ball_id = 4;
		again.Ok();
		Run(0.02f);
		Assert.Equal("---", again.ballPrice.text);
		Assert.False(again.notMoney.activeSelf);
	}

	[Fact]
	public void EachPanelOpensWithAClickAndItsCloseSlidesItOutAndHidesIt()
	{
		GUIManager gm = Menu();
		Run(0.02f);
		// Each tuple pairs an open handler and its close handler with the panel and fader they
		// drive. For Play and GetCoins, the checked panel is the last array entry.
		var panels = new (Action open, Action close, GameObject panel, GameObject fader)[] {
			(gm.Play, gm.EpisodesClose, gm.episodes[3], gm.screenFader_Episodes),
			(gm.GetCoins, gm.GetCoinsClose, gm.getCoins[1], gm.screenFader_GetCoins),
			(gm.Settings, gm.SettingsClose, gm.settings, gm.screenFader_Settings),
			(gm.Quality, gm.QualityClose, gm.quality, gm.screenFader_Quality),
			(gm.Statistic, gm.StatisticClose, gm.statistic, gm.screenFader_Statistic),
			(gm.Info, gm.InfoClose, gm.info, gm.screenFader_Info),
			(gm.Shop, gm.ShopClose, gm.shop, gm.screenFader_Shop) };
		foreach (var p in panels)
		{
			p.panel.GetComponent<MenuAnimation>().state = 1;
			p.open();
			Assert.True(p.panel.activeSelf && Clicked());
			Run(0.5f);
			Assert.Equal(1, p.fader.GetComponent<ScreenFader>().state);
			Assert.InRange(p.panel.GetComponent<RectTransform>().anchoredPosition.x, 90, 100);
			p.close();
			Assert.True(Clicked());
			// After 0.3 s of closing, the panel is near x 0 and its fader is back at 0. After a
			// second 0.3 s, longer than the 0.5 s interval in total, the panel is inactive.
			Run(0.3f);
			Assert.InRange(p.panel.GetComponent<RectTransform>().anchoredPosition.x, 0, 20);
			Assert.Equal(0, p.fader.GetComponent<ScreenFader>().state);
			Run(0.3f);
			Assert.False(p.panel.activeSelf);
		}
		// Episode_1 sets episodes[0] to state 0, and Episodes_1_Close sets episode_1 to 0 and
		// episodes[0] back to 1.
		gm.Episode_1();
		Assert.True(gm.episode_1.activeSelf && Clicked());
		Assert.Equal(0, gm.episodes[0].GetComponent<MenuAnimation>().state);
		gm.Episodes_1_Close();
		Assert.Equal((0, 1), (gm.episode_1.GetComponent<MenuAnimation>().state, gm.episodes[0].GetComponent<MenuAnimation>().state));
		gm.Language();
		Assert.True(gm.language.activeSelf && Clicked());
		gm.Autors();
		Assert.True(gm.autors.activeSelf);
		gm.AutorsClose();
		Assert.False(gm.autors.activeSelf);
	}

	[Fact]
	public void EscapeClosesOneLevelAPress()
	{
		GUIManager gm = Menu();
		Run(0.02f);
		gm.Settings();
		gm.Quality();
		// Each released Escape closes only the topmost level. Quality goes first, leaving settings
		// at state 1 and stateBack at settings, and the next press closes settings.
		Input.ReleaseKey(KeyCode.Escape);
		Run(0.02f);
		Assert.Equal((0, 1), (gm.quality.GetComponent<MenuAnimation>().state, gm.settings.GetComponent<MenuAnimation>().state));
		Assert.Equal("settings", gm.stateBack);
		Input.ReleaseKey(KeyCode.Escape);
		Run(0.02f);
		Assert.Equal(0, gm.settings.GetComponent<MenuAnimation>().state);
		gm.Play();
		gm.Episode_1();
		Input.ReleaseKey(KeyCode.Escape);
		Run(0.02f);
		Assert.Equal((0, 1), (gm.episode_1.GetComponent<MenuAnimation>().state, gm.episodes[0].GetComponent<MenuAnimation>().state));
		Input.ReleaseKey(KeyCode.Escape);
		Run(0.02f);
		Assert.Equal(0, gm.episodes[0].GetComponent<MenuAnimation>().state);
	}

	[Fact]
	public void SlidersAndTogglesSaveAndTheMusicToggleStopsAndRestartsTheMusic()
	{
		GUIManager gm = Menu();
		Run(0.02f);
		gm.speed_Slider.GetComponent<Slider>().value = 0.9f;
		gm.tilt_Slider.GetComponent<Slider>().value = 0.2f;
		gm.Speed_Slider();
		gm.Tilt_Slider();
		Assert.Equal((0.9f, 0.2f), (PlayerPrefs.GetFloat("saveSpeedSlider"), PlayerPrefs.GetFloat("saveTiltSlider")));
		gm.SettingsReset();
		Assert.Equal((0.5f, 0.5f), (gm.speed_Slider.GetComponent<Slider>().value, gm.tilt_Slider.GetComponent<Slider>().value));
		gm.toggle_Sound.GetComponent<Toggle>().isOn = false;
		gm.Toggle_Sound();
		Assert.Equal(0, PlayerPrefs.GetInt("saveSound"));
		gm.toggle_Music.GetComponent<Toggle>().isOn = false;
		// Turning music off also disables its AudioSource. Turning it back on saves 1 and plays
		// again.
		gm.Toggle_Music();
		Assert.Equal(0, PlayerPrefs.GetInt("saveMusic"));
		Assert.False(music.enabled || music.isPlaying);
		gm.toggle_Music.GetComponent<Toggle>().isOn = true;
		gm.Toggle_Music();
		Assert.Equal(1, PlayerPrefs.GetInt("saveMusic"));
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void LinkButtonsOpenTheirUrlAndExitQuits()
	{
		GUIManager gm = Menu();
		(gm.facebook_url, gm.twitter_url, gm.garnotor_url, gm.star_url) = ("https://f.example", "https://t.example", "https://g.example", "https://s.example");
		// Each handler must open whatever its own field holds, so the four fields get distinct
		// values.
		foreach (var (button, url) in new (Action, string)[] { (gm.FaceBook_URL, gm.facebook_url), (gm.Twitter_URL, gm.twitter_url), (gm.Garnotor_URL, gm.garnotor_url), (gm.Star_URL, gm.star_url) })
		{
			button();
			Assert.Equal(url, Application.openedURL);
		}
		gm.ExitGame();
		Assert.True(Application.quit);
	}

	[Fact]
	public void LevelButtonLoadsItsSceneAndHandsTheNumberToTheLevelLabel()
	{
		GUIManager gm = Menu();
		Run(0.02f);
		// Menu music is started first so the test can see the level button stop it.
		music.GetComponent<AudioMusic>().PlayMenuMusic();
		// Timeline: the loading fader goes to state 1. After 0.5 s the loading screen is up, the
		// fader is at 0 and startMode is 0. 0.52 s later Loading is enabled and Level_3_ep1 has
		// been requested.
		gm.Level_3_ep1();
		Assert.Equal(1, gm.screenFader_Loading.GetComponent<ScreenFader>().state);
		Assert.False(music.isPlaying);
		Run(0.5f);
		Assert.True(gm.loadingScreen.activeSelf);
		Assert.Equal((0, 0), (gm.screenFader_Loading.GetComponent<ScreenFader>().state, PlayerPrefs.GetInt("startMode")));
		Run(0.52f);
		Assert.True(gm.loadingScreen.GetComponent<Loading>().enabled);
		Assert.Equal("Level_3_ep1", Application.requestedLevel);

		PlayerPrefs.SetString("saveLang", "eng");
		// A label component created after the request is expected to show the button's level
		// number, 3.
		Language_GamePlay labels = Wire(Add<Language_GamePlay>());
		labels.flagIcon.AddComponent<Image>();
		Run(0.02f);
		Assert.Equal("L e v e l  3 ", labels.numberLevel.text);
	}
}
