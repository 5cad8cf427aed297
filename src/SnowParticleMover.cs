/*
 * Places a snow effect above and beside the player, then leapfrogs effects as the player leaves
 * the trigger: moving right shifts this one 100 units ahead, otherwise otherEffect moves 100 units
 * back.
 */
using UnityEngine;

public class SnowParticleMover : MonoBehaviour {
	public GameObject otherEffect;

	public int StartupX;

	GameObject Player;
	public float AdditionalY;

	public void Start (){
		Player = GameObject.FindGameObjectWithTag ("Player");
		// The start point sits StartupX along X, 50 up and 37 along Z from the player.
		GetComponent<Transform>().position = Player.GetComponent<Transform>().position + new Vector3(StartupX,50,37);
	
	}

	public void Update (){
		if (Player == null) {
			Player = GameObject.FindGameObjectWithTag ("Player");
			GetComponent<Transform>().position = Player.GetComponent<Transform>().position + new Vector3(StartupX,50,37);
		}
	}


	public void OnTriggerExit2D(Collider2D other) {

		if (other.gameObject.tag == "Player") {
				if (Player.GetComponent<Rigidbody2D> ().velocity.x > 0) {
					GetComponent<Transform> ().position = GetComponent<Transform> ().position +  new Vector3(100,AdditionalY,0);
				} else {
				// AdditionalY is negated here so a backward shift undoes the vertical step of a
				// forward one.
				otherEffect.GetComponent<Transform> ().position = otherEffect.GetComponent<Transform> ().position + new Vector3 (-100, -AdditionalY, 0);
			}
		}
	}
}
