/*
 * Opens scenes of the 2D game on a fresh Host with Game.Register's scenes, then plays them through
 * Game's clicks, presses, escapes and contacts while stepping frames. Static ButtonsController
 * fields and the PlayerPrefs file are set before Open, because the scenes read them when they
 * load. Counts of clone names check that music is neither doubled nor lost across scene changes,
 * and most tests end by requiring that no error was logged.
 */
using UnityEngine;
using Xunit;

// The 2D game through the example's scenes, as a player would reach them.
public class GameTests
{
	static void Open(string scene)
	{
		Host.Reset();
		Game.Register();
		Host.Load(scene);
		// The frame after the load lets the scene's components run once before the test looks at
		// them.
		Host.Frame();
	}

	static int Count(string name)
	{
		// Names are matched exactly, so cloned objects are found by the "(Clone)" suffix that
		// Instantiate adds.
		return Host.objects.FindAll((GameObject g) => g.name == name).Count;
	}

	static void Wait(string click)
	{
		Game.Click(click);
		// Two frames are needed because a LoadLevel only switches at the end of a frame, and the
		// new scene then needs a frame of its own.
		Host.Frame(2);
	}

	[Fact]
	public void MenusKeepOneMusicChooseTheCarAndEscapeBackToQuit()
	{
		Open("MainMenu");
		Time.timeScale = 0f;
		Wait("Play");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1, Application.loadedLevel);
		Wait("CarSelect3");
		Assert.Equal(3, ButtonsController.carNumber);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(1, Count("BackgroundMusic(Clone)"));
		// Two escapes lead back from level 2 to the main menu at 0, and a third escape there quits
		// without loading anything.
		Game.Escape();
		Game.Escape();
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Count("BackgroundMusic(Clone)"));
		Game.Escape();
		Assert.True(Host.quit);
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(0, Host.errors);
	}

	[Fact]
	public void LevelMenuMarksSavedStatesAndShowsSavedMoney()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("IceAgeLevel2", 2);
		PlayerPrefs.SetInt("IceAgeLevel3", 1);
		ButtonsController.money = 55;
		// Saved states: 2 shows neither lock mark, 1 shows Unlocked3, and a missing key shows
		// Locked4; opening the menu has also written a key for level 10.
		Open("LevelMenu");
		Host.Frame();
		Assert.Null(GameObject.Find("Locked2"));
		Assert.Null(GameObject.Find("Unlocked2"));
		Assert.Null(GameObject.Find("Locked3"));
		Assert.NotNull(GameObject.Find("Unlocked3"));
		Assert.NotNull(GameObject.Find("Locked4"));
		Assert.True(PlayerPrefs.HasKey("IceAgeLevel10"));
		// The label shows the saved money, not the static field that was set to 55 above.
		Assert.Equal("0", GameObject.Find("Money").GetComponent<UILabel>().text);
		PlayerPrefs.SetInt("ButtonsControllerGameObj", 700);
		Open("LevelMenu");
		Assert.Equal("700", GameObject.Find("Money").GetComponent<UILabel>().text);
	}

	[Fact]
	public void LevelSelectSpawnsTheLevelTheCarAndTheLevelMusic()
	{
		Open("MainMenu");
		Wait("Play");
		Wait("CarSelect2");
		Game.Click("LevelSelect4");
		Assert.NotNull(GameObject.Find("LoadingScreen"));
		Host.Frame(2);
		Assert.NotNull(GameObject.Find("IceAgeLevel4(Clone)"));
		Assert.Equal("Car2(Clone)", GameObject.FindGameObjectWithTag("MoveScriptGameObject").name);
		Assert.Equal(0, Count("BackgroundMusic(Clone)"));
		Assert.Equal(1, Count("BackgroundMusicDestroy(Clone)"));
		// An out-of-range level number falls back to level 1 and is written back to the field.
		ButtonsController.levelNumber = 11;
		Open("LevelArea");
		Assert.NotNull(GameObject.Find("IceAgeLevel1(Clone)"));
		Assert.Equal(1, ButtonsController.levelNumber);
		Assert.Equal(0, Host.errors);
	}

	[Fact]
	public void TouchButtonsDriveBrakeAndTurnTheCarInTheAir()
	{
		ButtonsController.carNumber = 1;
		ButtonsController.levelNumber = 1;
		Open("LevelArea");
		Rigidbody2D wheel = GameObject.Find("WheelBack").GetComponent<Rigidbody2D>();
		Rigidbody2D body = GameObject.Find("Body2D").GetComponent<Rigidbody2D>();
		AudioSource engine = GameObject.FindGameObjectWithTag("MoveScriptGameObject").GetComponent<AudioSource>();
		Game.Press("RightButton", true);
		Host.Frame(5);
		Assert.True(wheel.angularVelocity < 0f);
		Assert.True(engine.pitch > 1f);
		Assert.NotNull(GameObject.Find("Blocker"));
		// With the car moving right, the left button acts as a brake: the wheel is fixed and keeps
		// its spin.
		body.velocity = new Vector2(5f, 0f);
		Game.Press("RightButton", false);
		Game.Press("LeftButton", true);
		float spin = wheel.angularVelocity;
		Host.Frame();
		Assert.True(wheel.fixedAngle);
		Assert.Equal(spin, wheel.angularVelocity);
		Collider2D track = GameObject.FindGameObjectWithTag("Track").GetComponent<Collider2D>();
		// Leaving the track puts the car in the air, where the held left button turns the body at
		// -5; landing keeps that rate for the next frame.
		GameObject.Find("LiftOffSensor").SendMessage("OnTriggerExit2D", track);
		Host.Frame();
		Assert.Equal(-5f, body.angularVelocity);
		GameObject.Find("LiftOffSensor").SendMessage("OnTriggerEnter2D", track);
		Host.Frame();
		Assert.Equal(-5f, body.angularVelocity);
		Game.Press("LeftButton", false);
		Assert.Equal(0, Host.errors);
	}

	[Fact]
	public void CoinsNosAndTheFinishPayBoostAndUnlock()
	{
		PlayerPrefs.DeleteAll();
		ButtonsController.levelNumber = 3;
		Open("LevelArea");
		string[] coins = { "Coin50", "Coin100", "Coin200", "Coin500", "SneakyCoin" };
		int[] values = { 50, 100, 200, 500, 1000000 };
		int money = 0;
		for (int i = 0; i < coins.Length; i++)
		{
			// Coin values add up in turn to 50, 150, 350 and 850, then 1000850 after SneakyCoin.
			Game.Meet(coins[i]);
			money += values[i];
			Assert.Equal(money, ButtonsController.money);
		}
		Host.Frame(60);
		Assert.Null(GameObject.FindGameObjectWithTag("Coin50"));

		Move2D car = GameObject.FindGameObjectWithTag("MoveScriptGameObject").GetComponent<Move2D>();
		// NOS doubles MaxSpeed from 130 to 260 and removes the pickup; within 150 frames, 3
		// seconds at 0.02 each, the speed and the flames are back to normal.
		Game.Meet("NOS");
		Host.Frame();
		Assert.Equal(260, car.MaxSpeed);
		Assert.NotNull(GameObject.Find("Flames"));
		Assert.Null(GameObject.Find("NOS"));
		Host.Frame(150);
		Assert.Equal(130, car.MaxSpeed);
		Assert.Null(GameObject.Find("Flames"));

		// Finishing level 3 marks it 2, unlocks level 4 as 1 and saves the money collected so far.
		Game.Meet("Finish");
		Assert.Equal(1, PlayerPrefs.GetInt("IceAgeLevel4"));
		Assert.Equal(2, PlayerPrefs.GetInt("IceAgeLevel3"));
		Assert.Equal(money, PlayerPrefs.GetInt("ButtonsControllerGameObj"));
		Assert.True(GameObject.Find("WinSound").GetComponent<AudioSource>().isPlaying);
		// After 95 frames the win panel has arrived but time still runs; 10 frames later the game
		// is paused.
		Host.Frame(95);
		Assert.Equal(new Vector3(0f, 0f, 0f), GameObject.Find("Win").transform.localPosition);
		Assert.Equal(1f, Time.timeScale);
		Host.Frame(10);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0, Host.errors);
	}

	[Fact]
	public void PauseRestartExitAndNextLevel()
	{
		ButtonsController.carNumber = 2;
		ButtonsController.levelNumber = 1;
		Open("LevelArea");
		Wait("Pause");
		Host.Frame(30);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(new Vector3(0f, 0f, 0f), GameObject.Find("PauseMenu").transform.localPosition);
		Wait("ClosePauseMenu");
		Host.Frame(30);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(new Vector3(0f, 600f, 0f), GameObject.Find("PauseMenu").transform.localPosition);

		GameObject level = GameObject.Find("IceAgeLevel1(Clone)");
		Game.Click("Pause");
		Wait("Restart");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(level == null);
		Assert.NotNull(GameObject.Find("IceAgeLevel1(Clone)"));
		Wait("Exit");
		Assert.Equal(1, Application.loadedLevel);

		Open("LevelArea");
		level = GameObject.Find("IceAgeLevel1(Clone)");
		GameObject car = GameObject.FindGameObjectWithTag("MoveScriptGameObject");
		// Next level replaces both the level and the car, keeps a single music object and logs the
		// interstitial ad message.
		Wait("NextLevel");
		Assert.True(level == null && car == null);
		Assert.NotNull(GameObject.Find("IceAgeLevel2(Clone)"));
		Assert.Equal("Car2(Clone)", GameObject.FindGameObjectWithTag("MoveScriptGameObject").name);
		Assert.Equal(1, Count("BackgroundMusicDestroy(Clone)"));
		Assert.Contains("Admob: an interstitial ad would show here.", Host.log);
		Assert.Equal(0, Host.errors);
	}
}
