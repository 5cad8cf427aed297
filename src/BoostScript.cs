/*
 * On touching an object tagged "NOS", this sends Boost true to the car, shows the flames, plays
 * the sound and destroys the pickup; after boostDuration seconds, EndBoost undoes the first two.
 */
using UnityEngine;
using System.Collections;

public class BoostScript : MonoBehaviour {

	public float boostDuration=3.0f;
	public GameObject car;
	public GameObject flames;
	public AudioSource NOS;

	void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="NOS")
		{
			car.SendMessage ("Boost", true);
			flames.gameObject.active=true;
			NOS.Play();
			// Each pickup starts its own timer, and the first timer to finish turns the boost off.
			StartCoroutine (EndBoost());
			Destroy(other.gameObject);
		}
	}

	IEnumerator EndBoost()
	{
		yield return new WaitForSeconds(boostDuration);
		car.SendMessage ("Boost", false);
		flames.gameObject.active=false;
	}
}
