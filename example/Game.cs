// The host's part of the game, as the Unity player, the scene files and NGUI's buttons would do it:
// makes the prefabs, builds the scenes in code with the project's own components wired as the
// inspector would, and plays one session through the buttons. No logic of the game is written here.
//   dotnet run --project example -- CAR LEVEL   (both 1 when left out)
using System;
using UnityEngine;

public static class Game
{
	public static readonly string[] Scenes = { "MainMenu", "CarMenu", "LevelMenu", "LevelArea" };

	public static GameObject MenuMusic;

	public static GameObject LevelMusic;

	public static readonly GameObject[] Cars = new GameObject[4];

	public static readonly GameObject[] Levels = new GameObject[10];

	// Makes the prefabs and registers the scenes in build order.
	public static void Register()
	{
		MenuMusic = Music("BackgroundMusic", false);
		LevelMusic = Music("BackgroundMusicDestroy", true);
		for (int i = 0; i < Cars.Length; i++)
		{
			Cars[i] = Car(i + 1);
		}
		for (int i = 0; i < Levels.Length; i++)
		{
			Levels[i] = Level(i + 1);
		}
		Action[] builds = { MainMenu, CarMenu, LevelMenu, LevelArea };
		for (int i = 0; i < Scenes.Length; i++)
		{
			Host.Scene(Scenes[i], builds[i]);
		}
	}

	public static GameObject Child(GameObject parent, string name, string tag = "Untagged")
	{
		GameObject child = new GameObject(name);
		child.tag = tag;
		child.transform.parent = parent.transform;
		return child;
	}

	static GameObject Music(string name, bool destroy)
	{
		GameObject music = Host.Prefab(name);
		music.AddComponent<AudioSource>();
		music.AddComponent<DontDistroy>().Destroy = destroy;
		return music;
	}

	static GameObject Car(int number)
	{
		GameObject car = Host.Prefab("Car" + number);
		car.tag = "MoveScriptGameObject";
		GameObject body = Child(car, "Body2D", "Player");
		body.AddComponent<Rigidbody2D>();
		Child(body, "CoM2D").transform.localPosition = new Vector3(0f, -0.3f, 0f);
		Child(car, "Ensemble2D");
		Move2D move = car.AddComponent<Move2D>();
		move.Car = car;
		move.rotationForce = 5f;
		move.Wheels = new GameObject[] { Wheel(car, "WheelBack", -1f), Wheel(car, "WheelFront", 1f) };
		car.AddComponent<AudioSource>();
		car.AddComponent<CarSoundController2D>();
		body.AddComponent<CoinPickUpScript>().coinSound = Child(body, "CoinSound").AddComponent<AudioSource>();
		BoostScript boost = body.AddComponent<BoostScript>();
		boost.car = car;
		boost.flames = Child(body, "Flames");
		boost.flames.SetActive(false);
		boost.NOS = Child(body, "NOSSound").AddComponent<AudioSource>();
		body.AddComponent<TrackEndScript>();
		body.AddComponent<CheckpointCollision>();
		body.AddComponent<CheckForGameOver2D>();
		Child(car, "LiftOffSensor").AddComponent<LiftOffDetection>().Car = car;
		return car;
	}

	static GameObject Wheel(GameObject car, string name, float x)
	{
		GameObject wheel = Child(car, name);
		wheel.transform.localPosition = new Vector3(x, -0.5f, 0f);
		wheel.AddComponent<Rigidbody2D>();
		wheel.AddComponent<CircleCollider2D>().radius = 0.4f;
		return wheel;
	}

	static GameObject Level(int number)
	{
		GameObject level = Host.Prefab("IceAgeLevel" + number);
		GameObject controller = Child(level, "LevelController");
		controller.transform.localPosition = new Vector3(0f, 2f, 0f);
		controller.AddComponent<LevelControllerScript>().Car = Cars;
		Child(level, "Track", "Track").AddComponent<CircleCollider2D>();
		string[] tags = { "Coin50", "Coin100", "Coin200", "Coin500", "SneakyCoin", "NOS", "Checkpoint", "Finish" };
		for (int i = 0; i < tags.Length; i++)
		{
			GameObject thing = Child(level, tags[i], tags[i]);
			thing.transform.localPosition = new Vector3(20f * (i + 1), 1f, 0f);
			thing.AddComponent<CircleCollider2D>();
			if (tags[i].Contains("Coin"))
			{
				thing.AddComponent<Emition>().effect = new ParticleSystem[] { Child(thing, "Sparkle").AddComponent<ParticleSystem>() };
				DestroySprites sprites = thing.AddComponent<DestroySprites>();
				sprites.coin1 = Child(thing, "Sprite1");
				sprites.coin2 = Child(thing, "Sprite2");
			}
		}
		return level;
	}

	static GameObject Buttons(string escapeTo)
	{
		GameObject buttons = new GameObject("Buttons");
		buttons.AddComponent<ButtonsController>().click = buttons.AddComponent<AudioSource>();
		buttons.AddComponent<EscapeButton>().levelName = escapeTo;
		return buttons;
	}

	static void MoneyLabel()
	{
		GameObject money = new GameObject("Money");
		money.AddComponent<UILabel>();
		money.AddComponent<MoneyFollow>();
	}

	static void MainMenu()
	{
		Buttons("0").AddComponent<CreateMusic>().newMusic = MenuMusic;
	}

	static void CarMenu()
	{
		Buttons("MainMenu").AddComponent<CreateMusic>().newMusic = MenuMusic;
	}

	static void LevelMenu()
	{
		GameObject buttons = Buttons("CarMenu");
		GameObject loading = Child(buttons, "LoadingScreen");
		loading.SetActive(false);
		buttons.GetComponent<ButtonsController>().LoadingScreen = loading;
		buttons.AddComponent<LockLevel>();
		buttons.AddComponent<UnlockLevel>();
		for (int i = 1; i <= 10; i++)
		{
			if (i > 1)
			{
				new GameObject("Locked" + i);
			}
			new GameObject("Unlocked" + i);
		}
		MoneyLabel();
	}

	static void LevelArea()
	{
		LevelSpawn spawn = new GameObject("SpawnPoint").AddComponent<LevelSpawn>();
		spawn.level = Levels;
		spawn.newMusic = LevelMusic;
		ButtonsController controller = Buttons("LevelMenu").GetComponent<ButtonsController>();
		controller.pauseMenu = Menu("PauseMenu", 600f);
		controller.winMenu = Menu("Win", -600f).gameObject;
		controller.newMusic = LevelMusic;
		controller.adw = new GameObject("Admob");
		controller.adw.AddComponent<Admob>();
		new GameObject("WinSound").AddComponent<AudioSource>();
		GameObject left = new GameObject("LeftButton");
		left.AddComponent<LeftButtonScript>().Blocker = Child(left, "Blocker");
		GameObject right = new GameObject("RightButton");
		right.AddComponent<RightButtonScript>().Blocker = Child(right, "Blocker");
		new GameObject("Gui2D").AddComponent<Gui2D>().TouchButtonsEnabledLocal = true;
		GameObject camera = new GameObject("Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		PlayerFind find = camera.AddComponent<PlayerFind>();
		find.distance = 10f;
		find.multiplyerDistance = 0.1f;
		find.multiplyerForward = 0.2f;
		MoneyLabel();
	}

	static TweenPosition Menu(string name, float y)
	{
		TweenPosition tween = new GameObject(name).AddComponent<TweenPosition>();
		tween.from = new Vector3(0f, y, 0f);
		tween.duration = 0.5f;
		tween.transform.localPosition = tween.from;
		return tween;
	}

	// What NGUI does when a button is clicked or pressed, and what physics does when the car meets a thing.
	public static void Click(string method)
	{
		GameObject.Find("Buttons").SendMessage(method);
	}

	public static void Press(string button, bool isDown)
	{
		GameObject.Find(button).SendMessage("OnPress", isDown);
	}

	public static void Meet(string tag)
	{
		GameObject.Find("Body2D").SendMessage("OnTriggerEnter2D", GameObject.FindGameObjectWithTag(tag).GetComponent<Collider2D>());
	}

	public static void Escape()
	{
		Host.keys.Add(KeyCode.Escape);
		Host.Frame();
		Host.keys.Clear();
		Host.Frame();
	}

	static void Say(string text)
	{
		Console.WriteLine("> " + text);
	}

	static string Shown()
	{
		string shown = Scenes[Application.loadedLevel];
		for (int i = 1; i <= 10; i++)
		{
			shown += GameObject.Find("IceAgeLevel" + i + "(Clone)") ? ", level IceAgeLevel" + i : "";
		}
		GameObject car = GameObject.FindGameObjectWithTag("MoveScriptGameObject");
		return shown + (car ? ", car " + car.name : "");
	}

	static string Saved()
	{
		string states = "";
		for (int i = 1; i <= 10; i++)
		{
			states += " " + PlayerPrefs.GetInt("IceAgeLevel" + i);
		}
		return "money " + PlayerPrefs.GetInt("ButtonsControllerGameObj") + ", level states" + states;
	}

	static int Main(string[] args)
	{
		int car = args.Length > 0 ? int.Parse(args[0]) : 1;
		int level = args.Length > 1 ? int.Parse(args[1]) : 1;
		Register();
		Host.Load("MainMenu");
		Host.Frame();
		Say(Shown() + "; saved " + Saved());
		Click("Play");
		Host.Frame(2);
		Say(Shown());
		Click("CarSelect" + car);
		Host.Frame(2);
		string marks = "";
		for (int i = 1; i <= 10; i++)
		{
			marks += " " + i + (GameObject.Find("Locked" + i) ? " locked" : GameObject.Find("Unlocked" + i) ? " open" : " done") + ",";
		}
		Say(Shown() + ":" + marks + " money " + GameObject.Find("Money").GetComponent<UILabel>().text);
		Click("LevelSelect" + level);
		Host.Frame(2);
		Say(Shown());
		Press("RightButton", true);
		GameObject.Find("Body2D").GetComponent<Rigidbody2D>().velocity = new Vector2(8f, 0f);
		Host.Frame(25);
		Press("RightButton", false);
		Say("Right button held 25 frames: back wheel spin " + GameObject.Find("WheelBack").GetComponent<Rigidbody2D>().angularVelocity + ", engine pitch " + GameObject.FindGameObjectWithTag("MoveScriptGameObject").GetComponent<AudioSource>().pitch);
		Click("Pause");
		Host.Frame(30);
		Say("Paused: time scale " + Time.timeScale + ", pause menu at " + GameObject.Find("PauseMenu").transform.localPosition);
		Click("ClosePauseMenu");
		Host.Frame();
		Meet("Coin500");
		Meet("NOS");
		Host.Frame();
		BoostScript boost = GameObject.Find("Body2D").GetComponent<BoostScript>();
		Say("NOS: flames " + boost.flames.activeInHierarchy + ", max speed " + boost.car.GetComponent<Move2D>().MaxSpeed);
		Host.Frame(160);
		Say("Boost over: flames " + boost.flames.activeInHierarchy + ", max speed " + boost.car.GetComponent<Move2D>().MaxSpeed);
		Meet("Checkpoint");
		Meet("Finish");
		Host.Frame(110);
		Say("Finished: time scale " + Time.timeScale + ", win menu at " + GameObject.Find("Win").transform.localPosition + ", money " + ButtonsController.money + "; saved " + Saved());
		Click("NextLevel");
		Host.Frame(2);
		Say(Shown());
		while (!Host.quit)
		{
			Escape();
			Say(Host.quit ? "Quit" : Shown());
		}
		return Host.errors == 0 ? 0 : 1;
	}
}
