/*
 * Tests for the start-up flow. The splash sequence saves display settings, fades, shows the load
 * screen and requests the menu. The menu's entry picks a load screen by the saved startMode and
 * fades it away with menu music.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : Scene
{
	[Fact]
	public void SplashFadesShowsTheLoadScreenAndLoadsTheMenu()
	{
		// StartGame is expected to save the width set here as default_width.
		Screen.currentResolution = new Resolution { width = 1920, height = 1080 };
		Add<AudioSource>("Sound").gameObject.AddComponent<AudioSound>();
		Add<AudioSource>("Music").gameObject.AddComponent<AudioMusic>();
		ScreenFader fader = Add<ScreenFader>("Fader");
		fader.gameObject.AddComponent<Image>();
		fader.state = 2;
		fader.timeInterval = 0.5f;
		Loading loading = Add<Loading>("LoadScript");
		// Loading starts disabled; the test checks that StartGame enables it only after the load
		// screen is shown.
		loading.enabled = false;
		loading.speed = 20;
		loading.percentLoad = Add<Text>("Percent");
		loading.loadLine = Make("Line").transform;
		loading.loadLineA = Make("LineA").transform;
		loading.loadLineB = Make("LineB").transform;
		((RectTransform)loading.loadLineB).sizeDelta = new Vector2(400, 20);
		StartGame start = Add<StartGame>("StartGame");
		start.splashScreen = Make("Splash");
		start.startLoading = Make("LoadScreen", false);
		start.loadScript = loading.gameObject;
		start.screenFader = fader.gameObject;

		// By 0.6 s the fade-in has finished (state 0) and the settings are saved. At 3.1 s the
		// fade out has begun. At 4.1 s the splash gives way to the load screen. At 4.6 s loading
		// runs and the menu is requested. The menu becomes the loaded level between 9.5 and 9.7 s.
		Run(0.6f);
		Assert.Equal(0, fader.state);
		Assert.Equal(1, PlayerPrefs.GetInt("startMode"));
		Assert.Equal(1920, PlayerPrefs.GetInt("default_width"));
		Run(2.5f);
		Assert.Equal(1, fader.state);
		Run(1);
		Assert.False(start.splashScreen.activeSelf);
		Assert.True(start.startLoading.activeSelf);
		Assert.False(loading.enabled);
		Run(0.5f);
		Assert.True(loading.enabled);
		Assert.Equal("Menu", Application.requestedLevel);
		Run(4.9f);
		Assert.Null(Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(0)]
	public void MenuEntryShowsTheLoadScreenOfItsModeThenFadesInWithMusic(int startMode)
	{
		// startMode 1 shows loadScreenStart; 0 shows loadScreenLevel.
		PlayerPrefs.SetInt("startMode", startMode);
		AudioSource music = Audio().music;
		StartMenu menu = Wire(Add<StartMenu>());
		menu.screenFader_Loading.AddComponent<Image>();
		ScreenFader fader = menu.screenFader_Loading.AddComponent<ScreenFader>();
		fader.timeInterval = 0.5f;
		menu.loadScreenStart.SetActive(false);
		menu.loadScreenLevel.SetActive(false);
		GameObject shown = startMode == 1 ? menu.loadScreenStart : menu.loadScreenLevel;
		// After one frame the chosen screen is on, the fader is at state 1 and menu music plays.
		// Half a second later the fader is at 0 and the screen is hidden.
		Run(0.02f);
		Assert.True(shown.activeSelf);
		Assert.False((startMode == 1 ? menu.loadScreenLevel : menu.loadScreenStart).activeSelf);
		Assert.Equal(1, fader.state);
		Assert.True(music.isPlaying);
		Assert.Same(music.GetComponent<AudioMusic>().menuMusic, music.clip);
		Run(0.5f);
		Assert.Equal(0, fader.state);
		Assert.False(shown.activeSelf);
	}
}
