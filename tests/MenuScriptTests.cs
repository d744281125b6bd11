/*
 * Tests for the menu scripts. Each test builds a fresh world through the Scene helpers, sets
 * PlayerPrefs or fields first, advances game time with Run, and then checks the resulting UI,
 * saved values and audio. Menu and Grid build Language and CompletsLevels objects as a scene
 * would. The language and grid tests build these twice, so the second instance reads what the
 * first one saved. The shadow test drives ModifiedShadow directly through ModifyMesh on a
 * hand-made mesh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuScriptTests : Scene
{
	/// <summary>
	/// Wire fills Language's unset object and Text fields. flagIcon then gets an Image to receive
	/// the flag sprite, and flag_DEU gets its own sprite so Assert.Same can tell it apart.
	/// </summary>
	static Language Menu()
	{
		Language language = Wire(Add<Language>("Language"));
		language.flagIcon.AddComponent<Image>();
		language.flag_DEU = new Sprite();
		return language;
	}

	[Fact]
	public void LanguageSetsItsTextsFlagAndGroupsSavesItAndAwakeRestoresIt()
	{
		// Audio is created before the menu so the script can find the Sound object. Click is later
		// checked by whether this source is playing.
		AudioSource sound = Audio().sound;
		Language language = Menu();
		// One 0.02 s frame lets the script's start-up code run before DEU is called.
		Run(0.02f);
		language.DEU();
		Assert.Equal("deu", PlayerPrefs.GetString("saveLang"));
		Assert.Same(language.flag_DEU, language.flagIcon.GetComponent<Image>().sprite);
		Assert.False(language.selectLang.activeSelf);
		Assert.Equal(language.ok_Btn.text, language.s_ok_Btn.text);
		Assert.Contains("Kreisels", Share.content);
		foreach (string group in new[] { "shopText", "settingsText", "mountains", "loading", "loading2", "statistic" })
		{
			// Reflection finds every public field named after the group plus an underscore;
			// exactly one of them, the German one, may be active.
			var shown = typeof(Language).GetFields().Where(f => f.Name.StartsWith(group + "_") && ((GameObject)f.GetValue(language)).activeSelf);
			Assert.Equal(group + "_DEU", Assert.Single(shown).Name);
		}
		language.Click();
		Assert.True(sound.isPlaying);

		// A second Language in the same world reads the saved "deu" at start-up, so its ball-speed
		// text and flag must match the first instance's.
		Language restored = Menu();
		Run(0.02f);
		Assert.Equal(("deu", language.ballSpeed.text), (restored.lang, restored.ballSpeed.text));
		Assert.Same(restored.flag_DEU, restored.flagIcon.GetComponent<Image>().sprite);

		// An unrecognised saved code leaves the language picker open and sets no text, which the
		// null ball-speed text shows.
		PlayerPrefs.SetString("saveLang", "xxx");
		Language unknown = Menu();
		Run(0.02f);
		Assert.True(unknown.selectLang.activeSelf);
		Assert.Null(unknown.ballSpeed.text);
	}

	static CompletsLevels Grid()
	{
		CompletsLevels grid = Add<CompletsLevels>("Grid");
		// Each Level_n_ep1 field is filled by reflection with an object carrying an Image for the
		// grade sprite, a Button for locking and a child named Text.
		for (int n = 1; n <= 20; n++)
		{
			GameObject level = Make("Level_" + n);
			level.AddComponent<Image>();
			level.AddComponent<Button>();
			Make("Text").transform.parent = level.transform;
			typeof(CompletsLevels).GetField("Level_" + n + "_ep1").SetValue(grid, level);
		}
		grid.esiode1 = Make("Episode");
		grid.esiode1.AddComponent<Image>();
		(grid.ball_0, grid.ball_1, grid.ball_2, grid.ball_3, grid.ball_4, grid.esiode1Completed) = (new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite());
		return grid;
	}

	[Fact]
	public void LevelGridGradesOpensAndLocksFromTheSavedResults()
	{
		// Saved results 3, 4 and 1 on levels 1 to 3 show as ball_3, ball_4 and ball_1. Level 4,
		// saved as 2, shows ball_0 with its text hidden and its button disabled.
		foreach (var (level, result) in new[] { (1, 3), (2, 4), (3, 1), (4, 2) })
			PlayerPrefs.SetInt("Comp_" + level + "_ep1", result);
		CompletsLevels grid = Grid();
		Run(0.02f);
		Assert.Same(grid.ball_3, grid.Level_1_ep1.GetComponent<Image>().sprite);
		Assert.Same(grid.ball_4, grid.Level_2_ep1.GetComponent<Image>().sprite);
		Assert.Same(grid.ball_1, grid.Level_3_ep1.GetComponent<Image>().sprite);
		Assert.Same(grid.ball_0, grid.Level_4_ep1.GetComponent<Image>().sprite);
		Assert.False(grid.Level_4_ep1.transform.FindChild("Text").gameObject.activeSelf);
		Assert.False(grid.Level_4_ep1.GetComponent<Button>().enabled);
		Assert.True(grid.Level_3_ep1.GetComponent<Button>().enabled);
		Assert.Null(grid.esiode1.GetComponent<Image>().sprite);
		// After UnlockLevel, level 4 and level 20 both have enabled buttons.
		grid.UnlockLevel();
		Assert.True(grid.Level_4_ep1.GetComponent<Button>().enabled && grid.Level_20_ep1.GetComponent<Button>().enabled);

		// With 2 saved for all 20 levels, a fresh grid grades level 20 with ball_2 and sets the
		// episode image to esiode1Completed, which stayed null above.
		for (int n = 1; n <= 20; n++)
			PlayerPrefs.SetInt("Comp_" + n + "_ep1", 2);
		grid = Grid();
		Run(0.02f);
		Assert.Same(grid.ball_2, grid.Level_20_ep1.GetComponent<Image>().sprite);
		Assert.Same(grid.esiode1Completed, grid.esiode1.GetComponent<Image>().sprite);
	}

	[Fact]
	public void StatisticShowsTheSavedCounts()
	{
		PlayerPrefs.SetFloat("crashes", 2);
		PlayerPrefs.SetInt("starsCollected", 7);
		PlayerPrefs.SetFloat("jumping", 3.5f);
		PlayerPrefs.SetInt("explosions", 4);
		PlayerPrefs.SetFloat("buttons", 1);
		Statistic statistic = Wire(Add<Statistic>());
		Run(0.02f);
		// Traced from the saved values: float 2 shows as "2", 3.5 jumps shows as "4", and the
		// unset falls and basket throws show as "0".
		Assert.Equal(new[] { "2", "0", "7", "4", "4", "1", "0" }, new[] { statistic.crashes_text, statistic.falls_text, statistic.starsCollected_text,
			statistic.jumping_text, statistic.explosions_text, statistic.buttons_text, statistic.throwsToBasket_text }.Select(t => t.text));
	}

	[Fact]
	public void LoadBarsFillAndActivateTheirSceneAfterFiveSeconds()
	{
		Loading loading = Wire(Add<Loading>());
		loading.speed = 10;
		((RectTransform)loading.loadLineB).sizeDelta = new Vector2(200, 10);
		((RectTransform)loading.loadLineB).anchoredPosition = new Vector2(100, 0);
		// At speed 10, one second reads 50%. The line is then half of loadLineB's 200 width, 100,
		// and its x sits at 50.
		Run(1.02f);
		Assert.Equal("50%", loading.percentLoad.text);
		Assert.Equal(new Vector2(100, 0), ((RectTransform)loading.loadLine).sizeDelta);
		Assert.Equal(50, ((RectTransform)loading.loadLine).anchoredPosition.x, 0.01);

		// Reset clears the world so only the LoadScreen below runs.
		Engine.Reset();
		LoadScreen screen = Add<LoadScreen>();
		screen.progressLine = Make("Progress");
		screen.progressLine.AddComponent<Image>().fillAmount = 0;
		LoadScreen.sceneName = "Level_2_ep1";
		// 2.36 s fills half the bar. After 2.6 s more the bar is full but the scene is not yet
		// loaded; one further 0.1 s loads sceneName.
		Run(2.36f);
		Assert.Equal(0.5f, screen.progressLine.GetComponent<Image>().fillAmount, 0.01);
		Run(2.6f);
		Assert.Equal(1, screen.progressLine.GetComponent<Image>().fillAmount);
		Assert.Null(Application.loadedLevelName);
		Run(0.1f);
		Assert.Equal("Level_2_ep1", Application.loadedLevelName);
	}

	[Fact]
	public void FaderFadesTowardItsStateTarget()
	{
		ScreenFader fader = Add<ScreenFader>();
		fader.gameObject.AddComponent<Image>();
		(fader.state, fader.timeInterval, fader.power) = (1, 0.5f, 0.8f);
		Run(1);
		Assert.Equal(0.8f, fader.GetComponent<Image>().color.a, 0.01);
		fader.state = 0;
		Run(3);
		Assert.Equal(0, fader.GetComponent<Image>().color.a, 0.01);
		Assert.False(fader.GetComponent<Image>().enabled);

		ScreenFader entry = Add<ScreenFader>();
		entry.gameObject.AddComponent<Image>();
		(entry.state, entry.timeInterval) = (2, 0.5f);
		Run(0.02f);
		Assert.Equal(Color.black.a, entry.colorFade.a, 0.1);
		Run(3);
		Assert.Equal(0, entry.GetComponent<Image>().color.a, 0.01);
		Assert.False(entry.GetComponent<Image>().enabled);
		Assert.Equal((0f, 0f, 0f), (entry.colorFade.r, entry.colorFade.g, entry.colorFade.b));
	}

	[Fact]
	public void HelpPhoneRocksToBothSides()
	{
		PhoneTilt phone = Add<PhoneTilt>();
		phone.state = 1;
		float least = 0, most = 0;
		// 400 frames of 0.02 s make 8 s. An angle z above 180 is mapped to negative degrees so
		// tilts both ways can be compared with ±10.
		for (int i = 0; i < 400; i++)
		{
			Engine.Step(0.02f);
			float z = phone.transform.localRotation.eulerAngles.z;
			(least, most) = (System.Math.Min(least, z > 180 ? z - 360 : z), System.Math.Max(most, z > 180 ? z - 360 : z));
		}
		Assert.True(least < -10 && most > 10, least + " " + most);
	}

	[Fact]
	public void SettingsPhoneRocksSkyScrollsBarFillsAndPreviewBallSpins()
	{
		PhoneTilt phone = Add<PhoneTilt>();
		ScrollSky sky = Add<ScrollSky>();
		(sky.scrollSpeed, sky.tileSizeZ) = (2, 10);
		ScrollSky right = Add<ScrollSky>();
		(right.scrollSpeed, right.tileSizeZ, right.side) = (2, 10, true);
		ProgressBar bar = Add<ProgressBar>();
		bar.cooldown = bar.gameObject.AddComponent<Image>();
		bar.cooldown.fillAmount = 0;
		Rotation_Ball ball = Add<Rotation_Ball>();
		ball.rotateSpeed = 90;
		// After 1 s the bar is half full and the ball, turning at 90 degrees per second, has its
		// forward axis pointing up.
		Run(1);
		Assert.Equal(0.5f, bar.cooldown.fillAmount, 0.02);
		Assert.Equal(1, ball.transform.forward.y, 0.01);
		// At 2.7 s the phone is tilted between 5 and 60 degrees on x; at 4.1 s it is between 300
		// and 355, tilted the other way.
		Run(1.7f);
		Assert.InRange(phone.transform.localRotation.eulerAngles.x, 5, 60);
		Run(1.4f);
		Assert.InRange(phone.transform.localRotation.eulerAngles.x, 300, 355);
		// At 6 s in total, scrolling at 2 with tile size 10, the default sky ends at x −2 and the
		// one with side set ends at +2.
		Run(1.9f);
		Assert.Equal(-2, sky.transform.position.x, 0.05);
		Assert.Equal(2, right.transform.position.x, 0.05);
		Assert.Equal(1, bar.cooldown.fillAmount);
	}

	/// <summary>
	/// Shadowed applies ApplyShadow over all vertices with alpha 200 and offset (1, −2).
	/// </summary>
	class Shadowed : ModifiedShadow
	{
		public override void ModifyVertices(List<UIVertex> verts) => ApplyShadow(verts, new Color32(0, 0, 0, 200), 0, verts.Count, 1, -2);
	}

	[Fact]
	public void ShadowAppendsCopiesAndMovesAndRecoloursTheOriginals()
	{
		Mesh mesh = new Mesh { vertices = new[] { Vector3.zero, Vector3.up }, colors32 = new[] { new Color32(9, 9, 9, 255), new Color32(9, 9, 9, 51) } };
		// The base ModifiedShadow leaves the two-vertex mesh unchanged, and so does a disabled
		// Shadowed.
		Add<ModifiedShadow>().ModifyMesh(mesh);
		Assert.Equal(2, mesh.vertices.Length);
		Shadowed shadow = Add<Shadowed>();
		shadow.enabled = false;
		shadow.ModifyMesh(mesh);
		Assert.Equal(2, mesh.vertices.Length);
		shadow.enabled = true;
		shadow.ModifyMesh(mesh);
		// Copies are put in front, shifted by (1, −2), with red set to 0. With useGraphicAlpha on,
		// the shadow alpha is scaled by the vertex alpha: 200 × 51 / 255 = 40.
		Assert.Equal(new[] { new Vector3(1, -2, 0), new Vector3(1, -1, 0), Vector3.zero, Vector3.up }, mesh.vertices);
		Assert.Equal(new byte[] { 200, 40, 255, 51 }, mesh.colors32.Select(c => c.a));
		Assert.Equal(0, mesh.colors32[0].r);
		// With useGraphicAlpha off, the second copy keeps the full 200.
		shadow.useGraphicAlpha = false;
		shadow.ModifyMesh(mesh);
		Assert.Equal(200, mesh.colors32[1].a);
		// The VertexHelper overload, run on the now 4-vertex mesh, leaves 16 vertices after
		// FillMesh.
		using (VertexHelper rebuild = new VertexHelper(mesh))
		{
			((Shadow)shadow).ModifyMesh(rebuild);
			rebuild.FillMesh(mesh);
		}
		Assert.Equal(16, mesh.vertices.Length);
	}
}
