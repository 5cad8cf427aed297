using UnityEngine;

/// <summary>
/// Handles the menu, pause and level buttons; choices are kept in static fields.
/// </summary>
public class ButtonsController : MonoBehaviour {
	public AudioSource click; //	click audio source
	/// <summary>
	/// Static fields keep their values across Application.LoadLevel scene changes.
	/// </summary>
	public static int carNumber;	//	selected car number
	public static int levelNumber;	//	selected level number
	public static int money;		//	money for do not die
	public TweenPosition pauseMenu; // tweenposition
	public GameObject LoadingScreen; // loading screen animation
	private GameObject music; // additional files for stop music
	public GameObject newMusic; // additional files for music
	private TweenPosition tween; // additional tweenposition files
	private GameObject spawnPoint; //	moving point for next level
	public GameObject winMenu; // link to the winMenu object in prefans 
	public GameObject adw; // link to the Admob 
	void Start()
	{
		// Money is stored under this key and is 0 when the key is absent.
		if(PlayerPrefs.HasKey ("ButtonsControllerGameObj"))
		{
			money=PlayerPrefs.GetInt ("ButtonsControllerGameObj");// get money from save
		}
		
		if(!PlayerPrefs.HasKey("ButtonsControllerGameObj"))
		{
			money=0;
		}
	}

	public void Play() // play code
	{
		click.Play();
		Application.LoadLevel ("CarMenu");
		// timeScale is static and outlives the scene, so it is reset in case the game was paused.
		Time.timeScale = 1;
	}

	public void CarSelect1() // SelectOne
	{
		click.Play();
		carNumber=1;
		Application.LoadLevel("LevelMenu");
		Debug.Log("Car select:  "+ carNumber);
	}
	public void CarSelect2() // SelectTwo
	{
		click.Play();
		carNumber=2;
		Application.LoadLevel("LevelMenu");
		Debug.Log("Car select:  "+ carNumber);
	}
	public void CarSelect3() // SelectThree
	{
		click.Play();
		carNumber=3;
		Application.LoadLevel("LevelMenu");
		Debug.Log("Car select:  "+ carNumber);
	}
	public void CarSelect4() // SelectFour
	{
		click.Play();
		carNumber=4;
		Application.LoadLevel("LevelMenu");
		Debug.Log("Car select:  "+ carNumber);
	}

	public void LevelSelect1() // LoadLevel
	{
		click.Play();
		levelNumber=1;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect2() // LoadLevel
	{	
		click.Play();
		levelNumber=2;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect3() // LoadLevel
	{
		click.Play();
		levelNumber=3;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect4() // LoadLevel
	{
		click.Play();
		levelNumber=4;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect5() // LoadLevel
	{
		click.Play();
		levelNumber=5;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect6() // LoadLevel
	{
		click.Play();
		levelNumber=6;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect7() // LoadLevel
	{
		click.Play();
		levelNumber=7;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect8() // LoadLevel
	{
		click.Play();
		levelNumber=8;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect9() // LoadLevel
	{
		click.Play();
		levelNumber=9;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}
	public void LevelSelect10() // LoadLevel
	{
		click.Play();
		levelNumber=10;
		LoadLevel();
		Debug.Log("Level select:  "+ levelNumber);
	}

	public void Restart() // restart level
	{
		Application.LoadLevel(Application.loadedLevel);
		Time.timeScale = 1;
		Debug.Log("Restart level: "+levelNumber);
	}

	public void Pause() // pause level
	{
		pauseMenu.PlayForward();
		// Zero time scale freezes physics and scaled-time updates until ClosePauseMenu, Restart,
		// Exit or Play resets it.
		Time.timeScale = 0;
		Debug.Log("Pause level:  "+levelNumber);
	}
	public void ClosePauseMenu() // close pause menu
	{
		pauseMenu.PlayReverse();
		Time.timeScale = 1;
		Debug.Log("Pause close level:  "+levelNumber);
	}
	public void Exit() // close current level
	{
		Application.LoadLevel("CarMenu");
		Time.timeScale = 1;
		Debug.Log("Exit level:  "+levelNumber);
	}
	public void NextLevel()
	{
		// The level is found by its name with the current number, so this must run before
		// levelNumber is increased.
		Destroy(GameObject.Find ("IceAgeLevel"+levelNumber+"(Clone)")); // destroy current level
		Destroy(GameObject.FindGameObjectWithTag ("MoveScriptGameObject")); // destroy current car
		levelNumber+=1;
		// The old music clone is destroyed before the new one is created so only one track plays.
		music = GameObject.Find ("BackgroundMusicDestroy(Clone)");
		Destroy (music);
		Instantiate(newMusic, new Vector3(0,0,0), Quaternion.identity);
		spawnPoint = GameObject.Find ("SpawnPoint");
		// A SpawnPoint object must exist in the scene, since Find returns null otherwise.
		spawnPoint.SendMessage ("NextLevel");
		Time.timeScale = 1;
		winMenu.GetComponent<TweenPosition> ().ResetToBeginning();
		// adw needs a component with a showInterstitial method, or SendMessage logs an error.
		adw.SendMessage ("showInterstitial");
		Debug.Log("Next level: "+levelNumber);
	}

	void LoadLevel()
	{
		Application.LoadLevel("LevelArea"); // load level
		// Application.LoadLevel switches scenes only after the frame ends, so the loading screen
		// still shows.
		LoadingScreen.SetActive(true); // load loading screen
	}
}
