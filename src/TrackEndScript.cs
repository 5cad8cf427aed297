/*
 * On reaching a trigger tagged Finish, saves progress and money to PlayerPrefs, slides the win
 * menu in, plays the win sound and stops game time two seconds later; once limits this to one
 * finish.
 */
using UnityEngine;
using System.Collections;

public class TrackEndScript : MonoBehaviour
{

	bool once;
	GameObject winMenu;
	GameObject winSound;
	TweenPosition tween;
	void Start (){

		once = true;
		winMenu = GameObject.Find("Win");
		winSound = GameObject.Find("WinSound");

	}

	void OnTriggerEnter2D(Collider2D other) {
		
		if (other.gameObject.tag == "Finish" && once) {
	
			// The next level is set to 1 only while it is still 0, so a stored 2 is never lowered;
			// the current level then becomes 2.
			if (PlayerPrefs.GetInt ("IceAgeLevel" + (ButtonsController.levelNumber + 1).ToString()) == 0) {
				PlayerPrefs.SetInt ("IceAgeLevel" + (ButtonsController.levelNumber + 1).ToString(), 1);
			}

		

				PlayerPrefs.SetInt ("IceAgeLevel" + ButtonsController.levelNumber.ToString(), 2);

			
		
			PlayerPrefs.SetInt("ButtonsControllerGameObj", ButtonsController.money);

			once = false;
			tween = winMenu.GetComponent<TweenPosition>();
			tween.PlayForward();
			winSound.GetComponent<AudioSource>().Play();
			Debug.Log ("Finish.");
			StartCoroutine(FreezeTime());


		}
	}
	

	IEnumerator FreezeTime() {
		// WaitForSeconds counts scaled time, so this wait ends before timeScale drops to zero.
		yield return new WaitForSeconds(2);
		Time.timeScale = 0;
	}
}
