/*
 * Exercises the level scene's components one at a time: the start screen, restart and the return
 * to the menu, labels, the tutorial, tilt control, jumps and speed pads, stars, barrels, buttons,
 * platforms and rotators, the magnet, the ball activator, path followers, detail levels, the blob
 * shadow and the audio players. Ball, Touch and Fader build the shared pieces, and trigger
 * callbacks are fired with SendMessage instead of physics contacts. Static switches such as
 * LOD.activeLod, GUIGamePlay.stopTime, Loading.sceneName and Language_GamePlay.levelNumber are set
 * or read directly, because several components share them.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Scene
{
	/// <summary>
	/// Passes when the points are closer than precision (0.01 by default). Otherwise it prints both
	/// vectors component by component.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual, double precision = 0.01)
	{
		Assert.True(Vector3.Distance(expected, actual) < precision, $"expected ({expected.x}, {expected.y}, {expected.z}), got ({actual.x}, {actual.y}, {actual.z})");
	}

	/// <summary>The ball named "PlayerBall", tagged "Player", with a body and a collider.</summary>
	static Collider Ball(Vector3 at)
	{
		Collider ball = Add<Collider>("PlayerBall");
		// The tag is how the components are expected to recognise the player. The Rigidbody lets
		// tests read velocity, drag and angular velocity.
		ball.tag = "Player";
		ball.gameObject.AddComponent<Rigidbody>();
		ball.transform.position = at;
		return ball;
	}

	/// <summary>
	/// Name and tag are given the same value, such as Jump, Speed or MoovingBall.
	/// </summary>
	static Collider Touch(string tag)
	{
		Collider c = Add<Collider>(tag);
		c.tag = tag;
		return c;
	}

	/// <summary>
	/// The 0.5 s interval is what the Run(0.5f) waits count on before reading ScreenFader.state.
	/// </summary>
	static ScreenFader Fader(GameObject o)
	{
		o.AddComponent<Image>();
		ScreenFader fader = o.AddComponent<ScreenFader>();
		fader.timeInterval = 0.5f;
		return fader;
	}

	StartLevel Level()
	{
		// Both switches start false so the tests can see them turned on only when gameplay begins.
		LOD.activeLod = LODParticles.activeLod = false;
		StartLevel level = Wire(Add<StartLevel>());
		Fader(level.screenFader_Main);
		Fader(level.screenFader_Restart);
		foreach (GameObject o in new[] { level.startScreen, level.gamePlayScreen, level.startCamera })
			o.SetActive(false);
		// The orbit starts disabled and turns at 90 degrees a second from (0,0,-10). One second
		// after the entry fade, a quarter turn should leave the camera near (-10,0,0).
		CameraAnimation orbit = level.startCamera.AddComponent<CameraAnimation>();
		(orbit.enabled, orbit.target, orbit.rotateSpeed) = (false, Make("Target").transform, 90);
		level.startCamera.transform.position = new Vector3(0, 0, -10);
		return level;
	}

	[Fact]
	public void LevelEntryShowsTheStartScreenWithOrbitingCameraUntilTapStart()
	{
		AudioSource music = Audio().music;
		StartLevel level = Level();
		// Entry shows the start camera and screen, sets the main fade to state 1 and plays the
		// first episode's music. After 0.5 s the fade is at 0 and the orbit is running.
		Run(0.02f);
		Assert.True(level.startCamera.activeSelf && level.startScreen.activeSelf && !level.gamePlayScreen.activeSelf);
		Assert.Equal(1, level.screenFader_Main.GetComponent<ScreenFader>().state);
		Assert.Same(music.GetComponent<AudioMusic>().music_ep1, music.clip);
		Assert.True(music.isPlaying);
		Run(0.5f);
		Assert.Equal(0, level.screenFader_Main.GetComponent<ScreenFader>().state);
		Assert.False(level.loadScreen.activeSelf);
		Assert.True(level.startCamera.GetComponent<CameraAnimation>().enabled);
		Run(1);
		Near(new Vector3(-10, 0, 0), level.startCamera.transform.position, 0.5);
		Assert.False(LOD.activeLod);
		// TapStart starts another fade. 0.5 s later gameplay is shown, the start screen and camera
		// are hidden, and both LOD switches are on.
		level.TapStart();
		Assert.Equal(1, level.screenFader_Main.GetComponent<ScreenFader>().state);
		Run(0.5f);
		Assert.True(level.gamePlayScreen.activeSelf && !level.startScreen.activeSelf && !level.startCamera.activeSelf);
		Assert.True(LOD.activeLod && LODParticles.activeLod);
	}

	/// <summary>The level's pause and finish panels' handler, with its inactive load screen.</summary>
	static GUIGamePlay Panel()
	{
		GUIGamePlay panel = Wire(Add<GUIGamePlay>());
		// The load screen starts hidden, with an Image object as its progress line, so Restart and
		// Menu can be seen showing it.
		panel.loadScreen.SetActive(false);
		panel.loadScreen.AddComponent<LoadScreen>().progressLine = Add<Image>().gameObject;
		return panel;
	}

	[Fact]
	public void RestartReloadsThePausedLevelStraightIntoGameplayAndMenuReturnsToTheMenu()
	{
		Audio();
		// This static field names the scene that Restart is expected to request.
		Loading.sceneName = "Level_3_ep1";
		GUIGamePlay panel = Panel();
		Run(0.02f);
		panel.Pause();
		// Restart after Pause clears stopTime and shows the load screen. The scene is requested on
		// the next frame.
		panel.Restart();
		Assert.False(GUIGamePlay.stopTime);
		Assert.True(panel.loadScreen.activeSelf);
		Run(0.02f);
		Assert.Equal("Level_3_ep1", Application.requestedLevel);
		// 4.98 s after Restart the level has still not loaded, and at 5.02 s it has, so loading
		// takes about 5 s.
		Run(4.96f);
		Assert.Null(Application.loadedLevelName);
		Run(0.04f);
		Assert.Equal("Level_3_ep1", Application.loadedLevelName);
		// A StartLevel created after a restart skips the start screen. Gameplay shows at once, the
		// restart fader reports state 2, and both LOD switches are on.
		StartLevel level = Level();
		Run(0.02f);
		Assert.True(level.gamePlayScreen.activeSelf && !level.startScreen.activeSelf);
		Assert.Equal(2, level.screenFader_Restart.GetComponent<ScreenFader>().state);
		Assert.True(LOD.activeLod && LODParticles.activeLod);

		// Menu on a fresh panel loads the Menu scene within 5.04 s. A StartMenu there then shows
		// the level load screen rather than the start one.
		Panel().Menu();
		Run(5.04f);
		Assert.Equal("Menu", Application.loadedLevelName);
		StartMenu menu = Wire(Add<StartMenu>());
		Fader(menu.screenFader_Loading);
		menu.loadScreenLevel.SetActive(false);
		menu.loadScreenStart.SetActive(false);
		Run(0.02f);
		Assert.True(menu.loadScreenLevel.activeSelf && !menu.loadScreenStart.activeSelf);
	}

	[Fact]
	public void LevelLabelsRestoreTheLanguageAndFillTheTutorialOnLevelOneOnly()
	{
		PlayerPrefs.SetString("saveLang", "eng");
		// The component reads this static at startup. On level 1 the tutorial header is filled,
		// and the saved language leaves selectLang inactive.
		Language_GamePlay.levelNumber = "1";
		Language_GamePlay labels = Wire(Add<Language_GamePlay>());
		labels.flagIcon.AddComponent<Image>();
		labels.episode_ENG = "Mountains";
		Run(0.02f);
		Assert.Equal(("L e v e l  1 ", "Mountains", "Control"), (labels.s_numberLevel.text, labels.s_episodeName.text, labels.window1_header.text));
		Assert.False(labels.selectLang.activeSelf);
		// After the change to 7, RUS rewrites the level label and saves rus. The tutorial header
		// keeps the text it got on level 1.
		Language_GamePlay.levelNumber = "7";
		labels.RUS();
		Assert.Equal("Уровень 7 ", labels.numberLevel.text);
		Assert.Equal("Control", labels.window1_header.text);
		Assert.Equal("rus", PlayerPrefs.GetString("saveLang"));
	}

	[Fact]
	public void TutorialPagesThroughItsFourWindowsAndCloses()
	{
		Audio();
		Tutorial tutorial = Wire(Add<Tutorial>());
		ScreenFader fader = Fader(tutorial.screenFader);
		// The tutorial puts this canvas in ScreenSpaceCamera while open and back in
		// ScreenSpaceOverlay once closed.
		Canvas canvas = tutorial.canvasLevel.AddComponent<Canvas>();
		(tutorial.screen, tutorial.settings, tutorial.game) = (new Material(), new Texture(), new Texture());
		foreach (GameObject o in new[] { tutorial.loading_wn, tutorial.levelNumber, tutorial.clickStart, tutorial.closeBtn })
			o.SetActive(false);
		Run(0.02f);
		// At start the fader is at 1 and tutor has scale 0. Over 2 s tutor grows to 1, with
		// window1 shown, no left arrow, the phone's x angle between 300 and 350, and the game
		// texture on the screen material.
		Assert.Equal((RenderMode.ScreenSpaceCamera, 1, 0f), (canvas.renderMode, fader.state, tutorial.tutor.transform.localScale.x));
		Run(2);
		Assert.Equal(1, tutorial.tutor.transform.localScale.x, 0.01);
		Assert.True(tutorial.window1.activeSelf && !tutorial.leftArrow.activeSelf);
		Assert.InRange(tutorial.phone.transform.localRotation.eulerAngles.x, 300, 350);
		Assert.Same(tutorial.game, tutorial.screen.mainTexture);
		var pages = new[] { tutorial.window1, tutorial.window2, tutorial.window3, tutorial.window4 };
		for (int page = 1; page < 4; page++)
		{
			// Each right press moves exactly one window. The fourth window shows the close button,
			// hides the phone and the right arrow, and switches to the settings texture.
			tutorial.RightBtn();
			Run(0.02f);
			Assert.Equal(page, Array.FindIndex(pages, w => w.activeSelf));
			Assert.Single(pages, w => w.activeSelf);
		}
		Assert.True(tutorial.closeBtn.activeSelf && !tutorial.phone.activeSelf && !tutorial.rightArrow.activeSelf);
		Assert.Same(tutorial.settings, tutorial.screen.mainTexture);
		for (int page = 2; page >= 0; page--)
		{
			// Left presses step back one window at a time to window1, where the phone shows again
			// and the left arrow is hidden.
			tutorial.LefttBtn();
			Run(0.02f);
			Assert.True(pages[page].activeSelf && !pages[page + 1].activeSelf);
		}
		Assert.True(tutorial.phone.activeSelf && !tutorial.leftArrow.activeSelf);
		// Closing shows the level's prompts at once and sets the fader to 0. Tutor shrinks to 0
		// within 0.5 s, and 0.5 s later the tutorial is inactive and the canvas is in overlay mode
		// again.
		tutorial.CloseTutorial();
		Assert.True(tutorial.loading_wn.activeSelf && tutorial.levelNumber.activeSelf && tutorial.clickStart.activeSelf);
		Assert.Equal(0, fader.state);
		Run(0.5f);
		Assert.Equal(0, tutorial.tutor.transform.localScale.x, 0.01);
		Run(0.5f);
		Assert.False(tutorial.tutorial.activeSelf);
		Assert.Equal(RenderMode.ScreenSpaceOverlay, canvas.renderMode);
	}

	/// <summary>A level's ball with Controller, the device sampler, the calibration and the main camera.</summary>
	static (Controller controller, Tilt_Calibrate calibrate) Tilt(Vector3 pose)
	{
		// Acceleration is set before the sampler and the calibration exist. The tilt test reads h
		// and v near 0 for this first pose, so the pose acts as neutral.
		Input.acceleration = pose;
		Add<TiltCSharp>();
		Tilt_Calibrate calibrate = Add<Tilt_Calibrate>();
		Add<Camera>("Camera").tag = "MainCamera";
		Controller controller = Ball(Vector3.zero).gameObject.AddComponent<Controller>();
		controller.speed_Slider = Add<Slider>("Speed").gameObject;
		controller.tilt_Slider = Add<Slider>("Tilt").gameObject;
		// Speed 1 gives moveSpeed 15. Tilt 0.5 is the sensitivity used for the first h readings.
		controller.speed_Slider.GetComponent<Slider>().value = 1;
		controller.tilt_Slider.GetComponent<Slider>().value = 0.5f;
		return (controller, calibrate);
	}

	[Fact]
	public void TiltRollsTheBallTowardItStrongerWithSensitivityAndCalibrationMakesThePoseNeutral()
	{
		var (controller, calibrate) = Tilt(new Vector3(-0.1f, -0.995f, 0));
		Rigidbody body = controller.GetComponent<Rigidbody>();
		Run(0.1f);
		Assert.Equal(15, controller.moveSpeed);
		Assert.True(Math.Abs(controller.h) < 0.001 && Math.Abs(controller.v) < 0.001);
		// The neutral pose has x = -0.1, so moving to 0 is a 0.1 change. That reads as h = 0.085
		// at tilt 0.5, and 0.085 * 0.9 / 0.5 = 0.153 at tilt 0.9. Positive h spins the body about
		// -z.
		Input.acceleration = new Vector3(0, -1, 0);
		Run(0.1f);
		Assert.Equal(0.085f, controller.h, 0.005);
		Assert.True(body.angularVelocity.z < 0 && Math.Abs(body.angularVelocity.x) < 0.001);
		controller.tilt_Slider.GetComponent<Slider>().value = 0.9f;
		Run(0.1f);
		Assert.Equal(0.153f, controller.h, 0.005);
		// This y/z reading is expected to yield v = 0.32.
		Input.acceleration = new Vector3(0, -0.8f, -0.6f);
		Run(0.1f);
		Assert.Equal(0.32f, controller.v);
		// Twenty 0.005 s steps and one 0.1 s step must leave the same x angular velocity within
		// 0.01, so the push depends on elapsed time, not on the number of frames.
		body.angularVelocity = Vector3.zero;
		for (int i = 0; i < 20; i++)
			Engine.Step(0.005f);
		float manyFrames = body.angularVelocity.x;
		body.angularVelocity = Vector3.zero;
		Engine.Step(0.1f);
		Assert.Equal(manyFrames, body.angularVelocity.x, 0.01);
		// Holding calibration on for 0.1 s in the current pose makes that pose neutral, so h and v
		// return to 0.
		calibrate.CalibrateOn = true;
		Run(0.1f);
		calibrate.CalibrateOn = false;
		Run(0.1f);
		Assert.Equal(0, controller.h, 0.001);
		Assert.Equal(0, controller.v, 0.001);
	}

	[Fact]
	public void JumpsLiftAndDetachTheBallAndCountAndSpeedPushesAlongTheTilt()
	{
		// jumpPower 5 matches the button jump's vertical speed, and 10 matches the Jump pad's.
		GUIGamePlay panel = Add<GUIGamePlay>();
		(panel.jumpPower, panel.jumpPowerForward) = (5, 10);
		var (controller, _) = Tilt(new Vector3(0, -1, 0));
		Rigidbody body = controller.GetComponent<Rigidbody>();
		controller.transform.parent = Make("Platform").transform;
		Run(0.1f);
		// Each jump detaches the ball from its parent and adds 0.5 to jumping. The button gives y
		// speed 5, and the pad gives 10 and brings jumping to 1.
		controller.Jump();
		Assert.Null(controller.transform.parent);
		Assert.Equal(5, body.velocity.y, 0.01);
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("jumping"));
		Run(0.02f);
		controller.transform.parent = Make("Platform").transform;
		controller.gameObject.SendMessage("OnTriggerEnter", Touch("Jump"));
		Assert.Null(controller.transform.parent);
		Assert.Equal(10, body.velocity.y, 0.1);
		Assert.Equal(1f, PlayerPrefs.GetFloat("jumping"));

		// With x shifted by +0.1, a Speed pad gives the stopped ball about 0.85 along x and sets
		// moveSpeed to 5. Leaving the pad sets it to 0.5.
		Input.acceleration = new Vector3(0.1f, -0.995f, 0);
		Run(0.1f);
		body.velocity = Vector3.zero;
		controller.gameObject.SendMessage("OnTriggerEnter", Touch("Speed"));
		Assert.Equal(0.85f, body.velocity.x, 0.05);
		Assert.Equal(5, controller.moveSpeed);
		controller.gameObject.SendMessage("OnTriggerExit", Touch("Speed"));
		Assert.Equal(0.5f, controller.moveSpeed);
	}

	[Fact]
	public void StarSpinsWhileTimeRunsAndThePlayerPicksItUp()
	{
		Collider ball = Ball(new Vector3(0, 0, 50));
		Coin coin = Add<Coin>("Star");
		coin.rotateSpeed = 90;
		coin.ParticleStars = Add<ParticleSystem>("Stars");
		// AddComponent is generic, so reflection builds AddComponent<T> for each type and invokes
		// it on the star.
		foreach (Type t in new[] { typeof(LOD), typeof(MeshRenderer), typeof(MeshFilter), typeof(MeshCollider), typeof(Halo) })
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(coin.gameObject, null);
		PlayerPrefs.SetInt("starsCollected", 4);
		PlayerPrefs.SetInt("RenderDistance", 3);
		// At 90 degrees a second, one second turns the star to y 90. With stopTime set, the next
		// second leaves it there.
		Run(1);
		LOD.activeLod = true;
		Assert.Equal(90, coin.transform.eulerAngles.y, 1);
		GUIGamePlay.stopTime = true;
		Run(1);
		Assert.Equal(90, coin.transform.eulerAngles.y, 1);
		GUIGamePlay.stopTime = false;
		// Pickup raises starsCollected from 4 to 5, switches off the renderer, collider, halo and
		// LOD, and plays the particles. The star still exists after 0.1 s and is gone after 0.2 s.
		coin.gameObject.SendMessage("OnTriggerEnter", ball);
		Assert.Equal(5, PlayerPrefs.GetInt("starsCollected"));
		Assert.False(coin.GetComponent<MeshRenderer>().enabled || coin.GetComponent<MeshCollider>().enabled || coin.GetComponent<Halo>().enabled || coin.GetComponent<LOD>().enabled);
		Assert.True(coin.ParticleStars.isPlaying);
		Run(0.1f);
		Assert.False(coin.GetComponent<MeshRenderer>().enabled);
		Assert.NotNull(GameObject.Find("Star"));
		Run(0.1f);
		Assert.Null(GameObject.Find("Star"));
	}

	[Fact]
	public void BarrelsGoOffForThePlayerAndForAMovingBall()
	{
		Collider ball = Ball(Vector3.zero);
		Barrel first = Wire(Add<Barrel>()), second = Wire(Add<Barrel>());
		// Each barrel, touched by the player or by a MoovingBall collider, shows its detonator,
		// hides its barrel and adds 1 to explosions (2 to 4).
		first.detonator.SetActive(false);
		PlayerPrefs.SetInt("explosions", 2);
		Run(0.02f);
		first.gameObject.SendMessage("OnTriggerEnter", ball);
		Assert.True(first.detonator.activeSelf && !first.barrel.activeSelf);
		Run(0.02f);
		second.gameObject.SendMessage("OnTriggerEnter", Touch("MoovingBall"));
		Assert.True(second.detonator.activeSelf && !second.barrel.activeSelf);
		Assert.Equal(4, PlayerPrefs.GetInt("explosions"));
	}

	[Fact]
	public void ButtonsCountTheFirstPressAndDriveTheirRoadBlockAndPlatform()
	{
		AudioSource sound = Audio().sound;
		Collider ball = Ball(new Vector3(9, 9, 9));
		RedButton red = Wire(Add<RedButton>());
		red.endMarker.position = Vector3.down;
		RoadBlock block = Wire(Add<RoadBlock>());
		// The block is tied to the first button and the platform to the second. Each endMarker is
		// where that button's part should end up.
		block.button = red.gameObject;
		block.endMarker.position = new Vector3(0, 6, 0);
		RedButon2 red2 = Wire(Add<RedButon2>());
		red2.endMarker.position = new Vector3(5, -1, 0);
		Platform platform = red2.platform.AddComponent<Platform>();
		(platform.speed, platform.targetPosition) = (1, Make("Target").transform);
		platform.targetPosition.position = new Vector3(10, 0, 0);
		// Before any press, the red light is on and the platform is disabled at the origin.
		Run(0.5f);
		Assert.True(red.redLight.activeSelf && !red.greenLight.activeSelf);
		Assert.False(platform.enabled);
		Near(Vector3.zero, platform.transform.position);
		// Entering twice counts once: buttons becomes 1 and the sound plays. The second button
		// raises it to 2.
		red.gameObject.SendMessage("OnTriggerEnter", ball);
		red.gameObject.SendMessage("OnTriggerEnter", ball);
		Assert.Equal(1f, PlayerPrefs.GetFloat("buttons"));
		Assert.True(sound.isPlaying);
		Run(0.02f);
		red2.gameObject.SendMessage("OnTriggerEnter", ball);
		Assert.Equal(2f, PlayerPrefs.GetFloat("buttons"));
		// 0.5 s later the lights are green, each button part sits on its marker, the platform is
		// enabled near x 0.5, and the cylinder is near y 0.52.
		Run(0.5f);
		Assert.True(red.greenLight.activeSelf && !red.redLight.activeSelf && red2.greenLight.activeSelf);
		Near(Vector3.down, red.redButton.transform.position);
		Near(red2.endMarker.position, red2.redButton.transform.position);
		Assert.True(platform.enabled);
		Assert.InRange(platform.transform.position.x, 0.4, 0.6);
		Near(new Vector3(0, 0.52f, 0), block.cylinder.transform.position, 0.05);
	}

	[Fact]
	public void PlatformGoesThereAndBackWaitingAtEachEndCarryingTheBall()
	{
		Collider ball = Ball(new Vector3(0, 1, 0));
		// This platform moves at 1 unit a second to x 2 and waits 0.5 s. Fast reaches x 2.1 and
		// then waits 5 s, so it is still there when checked.
		Platform platform = Add<Platform>();
		(platform.speed, platform.waitTime, platform.targetPosition) = (1, 0.5f, Make("Target").transform);
		platform.targetPosition.position = new Vector3(2, 0, 0);
		Platform fast = Add<Platform>();
		(fast.speed, fast.waitTime, fast.targetPosition) = (10, 5, Make("Far").transform);
		fast.targetPosition.position = new Vector3(2.1f, 0, 0);
		Run(0.02f);
		// The ball rides from the second frame, after the platform has already moved 0.02. It
		// therefore ends at 2 - 0.02 = 1.98 and stays there once released.
		platform.gameObject.SendMessage("OnTriggerStay", ball);
		Run(2.1f);
		Near(new Vector3(2, 0, 0), platform.transform.position);
		Near(new Vector3(2.1f, 0, 0), fast.transform.position);
		Near(new Vector3(1.98f, 1, 0), ball.transform.position);
		platform.gameObject.SendMessage("OnTriggerExit", ball);
		Assert.Null(ball.transform.parent);
		// 0.3 s later the platform is still waiting at x 2. With stopTime set, another second
		// passes without it moving.
		Run(0.3f);
		Near(new Vector3(2, 0, 0), platform.transform.position);
		GUIGamePlay.stopTime = true;
		Run(1);
		Near(new Vector3(2, 0, 0), platform.transform.position);
		GUIGamePlay.stopTime = false;
		// After resuming, 1.2 s brings it back to about x 0.8, and 1.1 s more brings it to the
		// origin.
		Run(1.2f);
		Near(new Vector3(0.8f, 0, 0), platform.transform.position, 0.05);
		Run(1.1f);
		Near(Vector3.zero, platform.transform.position);
		Near(new Vector3(1.98f, 1, 0), ball.transform.position);
	}

	[Fact]
	public void ObstaclesTurnAboutTheirAxesFreezeOnPauseAndCarryTheBall()
	{
		Collider ball = Ball(new Vector3(0, 0, 1));
		GUIGamePlay panel = Add<GUIGamePlay>();
		Vector3[] axes = { Vector3.right, Vector3.left, Vector3.forward, Vector3.back, Vector3.up, Vector3.down };
		// Enum value i is paired with axes[i], so RotateAxis must list right, left, forward, back,
		// up and down in that order.
		RotateAdvance[] advances = axes.Select((a, i) => {
			RotateAdvance r = Add<RotateAdvance>();
			(r.rotateAxis, r.rotateSpeed) = ((RotateAdvance.RotateAxis)i, 90);
			return r;
		}).ToArray();
		Rotate rotate = Add<Rotate>();
		Rotate2 rotate2 = Add<Rotate2>();
		Rotate3 rotate3 = Add<Rotate3>();
		rotate.rotateSpeed = rotate2.rotateSpeed = rotate3.rotateSpeed = 90;
		Run(0.02f);
		// The ball rides the up-axis turner from the second frame, so it misses 0.02 s, or 1.8
		// degrees, and ends at 88.2 degrees.
		advances[4].gameObject.SendMessage("OnTriggerStay", ball);
		Run(0.48f);
		// Every turner must stand still during the 1 s pause, so 0.02 + 0.48 + 0.5 = 1 s of
		// turning gives 90 degrees about each axis.
		panel.Pause();
		Run(1);
		panel.Resume();
		Run(0.5f);
		for (int i = 0; i < 6; i++)
			Near(Quaternion.Euler(axes[i].x * 90, axes[i].y * 90, axes[i].z * 90).eulerAngles, advances[i].transform.localRotation.eulerAngles, 0.5);
		Near(Quaternion.Euler(90, 0, 0).eulerAngles, rotate.transform.localRotation.eulerAngles, 0.5);
		Near(new Vector3(0, 90, 0), rotate2.transform.eulerAngles, 0.5);
		Near(new Vector3(0, 0, 90), rotate3.transform.eulerAngles, 0.5);
		Near(Quaternion.Euler(0, 88.2f, 0) * Vector3.forward, ball.transform.position);
		advances[4].gameObject.SendMessage("OnTriggerExit", ball);
		Assert.Null(ball.transform.parent);
	}

	[Fact]
	public void MagnetPushesTheBallAwayOnlyWhileItIsInside()
	{
		Collider ball = Ball(new Vector3(0, 0, 2));
		Magnet magnet = Add<Magnet>();
		Run(0.02f);
		// Inside the trigger the ball reaches about 5 along +z within 0.5 s. After exit the
		// velocity stays near 5.
		magnet.gameObject.SendMessage("OnTriggerEnter", ball);
		Run(0.5f);
		Rigidbody body = ball.GetComponent<Rigidbody>();
		Assert.Equal(5, body.velocity.z, 0.3);
		magnet.gameObject.SendMessage("OnTriggerExit", ball);
		Run(0.5f);
		Assert.Equal(5, body.velocity.z, 0.3);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(0)]
	public void ActivatorHoldsAMovingBallAndLetsItGo(int sound)
	{
		AudioSource effects = Audio().sound;
		// The test runs with saveSound at 1 and at 0. The loop and the activatorBallOn effect play
		// only at 1, and everything else is checked the same way.
		PlayerPrefs.SetInt("saveSound", sound);
		Add<GUIGamePlay>();
		MoovingBall activator = Wire(Add<MoovingBall>());
		AudioSource loop = activator.gameObject.AddComponent<AudioSource>();
		(loop.enabled, loop.clip) = (false, new AudioClip());
		(activator.activatorOn, activator.activatorOff) = (new Material(), new Material());
		activator.mbPlatform.AddComponent<MeshRenderer>();
		activator.pF.SetActive(false);
		Collider ball = Touch("MoovingBall");
		ball.gameObject.AddComponent<MeshRenderer>();
		Rigidbody body = ball.gameObject.AddComponent<Rigidbody>();
		ball.transform.position = new Vector3(0, 1, 0);
		Run(0.02f);
		Assert.Same(activator.activatorOff, activator.mbPlatform.GetComponent<Renderer>().material);
		// Startup puts the off material on the platform. Entering gives the ball the on material,
		// activates pF and hides laser.
		activator.gameObject.SendMessage("OnTriggerEnter", ball);
		Assert.Same(activator.activatorOn, ball.GetComponent<Renderer>().material);
		Assert.True(activator.pF.activeSelf && !activator.laser.activeSelf);
		Assert.Equal(sound == 1, loop.isPlaying);
		Assert.Equal(sound == 1, effects.isPlaying && effects.clip == effects.GetComponent<AudioSound>().activatorBallOn);
		// Held for 1 s, the ball has drag 40, is rising, and has turned to a yaw between 110 and
		// 130.
		Run(1);
		Assert.Equal(40, body.drag);
		Assert.True(body.velocity.y > 0);
		Assert.InRange(ball.transform.eulerAngles.y, 110, 130);
		// Release restores the off material, reverses pF and laser, and stops the loop. 1.2 s
		// later drag is back to 2.
		activator.gameObject.SendMessage("OnTriggerExit", ball);
		Assert.Same(activator.activatorOff, ball.GetComponent<Renderer>().material);
		Assert.True(!activator.pF.activeSelf && activator.laser.activeSelf && !loop.isPlaying);
		Run(1.2f);
		Assert.Equal(2, body.drag);
	}

	/// <summary>Runs that much game time and gives the waypoints passed, in order.</summary>
	static int[] Passed(Transform mover, Vector3[] waypoints, float seconds)
	{
		var passed = new System.Collections.Generic.List<int>();
		// Rounds seconds * 50 to a whole number of 0.02 s steps, 415 for 8.3 s.
		for (int i = 0; i < Math.Round(seconds * 50); i++)
		{
			Engine.Step(0.02f);
			int near = Array.FindIndex(waypoints, w => Vector3.Distance(w, mover.position) < 1);
			// A waypoint is recorded when the mover is within 1 unit of it and it differs from the
			// last one recorded. Lingering counts once, and a revisit after another point counts
			// again.
			if (near >= 0 && (passed.Count == 0 || passed[^1] != near))
				passed.Add(near);
		}
		return passed.ToArray();
	}

	[Fact]
	public void PathsLoopAlongTheirClosedPathAndThrowCarriesTheBallOnce()
	{
		Paths path = Add<Paths>();
		path.target = Make("Flyer").transform;
		// In 8.3 s the path passes 0 to 4 twice and returns to 0 after 4, so it forms a closed
		// loop.
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 0, 1, 2, 3, 4 }, Passed(path.target, path.waypoints, 8.3f));

		Collider ball = Ball(Vector3.zero);
		Throw toss = Add<Throw>();
		toss.speed = 2;
		// Three slots match the points at (4,5,0), (8,5,0) and (12,5,0). The ball must pass each
		// once in 4 s and end back at the origin.
		toss.waypoints = new Vector3[3];
		toss.points = new[] { Make("p0"), Make("p1"), Make("p2") };
		for (int i = 0; i < 3; i++)
			toss.points[i].transform.position = new Vector3(4 * i + 4, 5, 0);
		Assert.Equal(new[] { 0, 1, 2 }, Passed(ball.transform, toss.waypoints, 4));
		Near(Vector3.zero, ball.transform.position);
	}

	[Fact]
	public void DetailFollowsTheRenderDistanceSetting()
	{
		Ball(Vector3.zero);
		Mesh near = new Mesh(), far = new Mesh();
		// Objects sit 20 and 40 from the ball and check every 0.1 s, so each Run(0.2f) covers a
		// check after a setting change.
		LOD[] lods = new[] { 20, 40 }.Select(z => {
			LOD lod = Add<LOD>();
			(lod.lod0, lod.lod1, lod.checkInterval) = (near, far, 0.1f);
			lod.gameObject.AddComponent<MeshRenderer>();
			lod.gameObject.AddComponent<MeshFilter>();
			lod.transform.position = new Vector3(0, 0, z);
			return lod;
		}).ToArray();
		LODParticles[] particles = new[] { 20, 40 }.Select(z => {
			LODParticles p = Add<LODParticles>();
			(p.particlesGo, p.checkInterval) = (Add<ParticleSystem>(), 0.1f);
			p.transform.position = new Vector3(0, 0, z);
			return p;
		}).ToArray();
		Run(0.02f);
		LOD.activeLod = LODParticles.activeLod = true;
		// Setting 1 uses the far mesh on both, hides the farther one and plays no particles.
		// Setting 2 gives the nearer one full detail and particles. Setting 3 does so at both
		// distances.
		foreach (var (setting, mesh20, shown40, mesh40, play20, play40) in new[] {
			(1, far, false, far, false, false), (2, near, true, far, true, false), (3, near, true, near, true, true) })
		{
			PlayerPrefs.SetInt("RenderDistance", setting);
			Run(0.2f);
			Assert.Same(mesh20, lods[0].GetComponent<MeshFilter>().mesh);
			Assert.True(lods[0].GetComponent<MeshRenderer>().enabled);
			Assert.Same(mesh40, lods[1].GetComponent<MeshFilter>().mesh);
			Assert.Equal(shown40, lods[1].GetComponent<MeshRenderer>().enabled);
			Assert.Equal((play20, play40), (particles[0].particlesGo.isPlaying, particles[1].particlesGo.isPlaying));
		}
	}

	[Fact]
	public void BlobShadowFollowsTheBallUnparented()
	{
		Collider ball = Ball(new Vector3(1, 2, 3));
		BlobShadow shadow = Add<BlobShadow>();
		shadow.positionBall = ball.transform;
		// The shadow starts parented, detaches on start, and then tracks 0.6 above the ball:
		// (4,0,0) gives (4,0.6,0).
		shadow.transform.parent = ball.transform;
		Run(0.02f);
		Assert.Null(shadow.transform.parent);
		ball.transform.position = new Vector3(4, 0, 0);
		Run(0.02f);
		Near(new Vector3(4, 0.6f, 0), shadow.transform.position);
	}

	[Fact]
	public void EffectsAndMusicPlayOnlyWhileTheirSettingIsOn()
	{
		var (sound, music) = Audio();
		AudioSound effects = sound.GetComponent<AudioSound>();
		AudioMusic tracks = music.GetComponent<AudioMusic>();
		// With both settings at 0, nothing plays. At 1, each effect method plays its own clip,
		// episode 1 music loops, and StopMusic stops it.
		PlayerPrefs.SetInt("saveSound", 0);
		PlayerPrefs.SetInt("saveMusic", 0);
		effects.Click();
		tracks.PlayMenuMusic();
		Assert.False(sound.isPlaying || music.isPlaying);
		PlayerPrefs.SetInt("saveSound", 1);
		PlayerPrefs.SetInt("saveMusic", 1);
		foreach (var (play, clip) in new (Action, AudioClip)[] { (effects.Click, effects.click), (effects.ClickBack, effects.clickBack),
			(effects.RedButton, effects.redButton), (effects.ActivatorBallOn, effects.activatorBallOn), (effects.ActivatorBallOff, effects.activatorBallOff) })
		{
			play();
			Assert.True(sound.isPlaying && sound.clip == clip);
		}
		tracks.PlayMusic_ep1();
		Assert.True(music.isPlaying && music.loop && music.clip == tracks.music_ep1);
		tracks.StopMusic();
		Assert.False(music.isPlaying);
	}
}
