/*
 * Makes a camera follow the object tagged Player, zooming out and shifting its offset forward as
 * the player's rightward speed grows; Update looks the player up, and LateUpdate uses that
 * reference.
 */
using UnityEngine;

public class PlayerFind : MonoBehaviour {

	public float distance; 

	public float multiplyerDistance;
	public float multiplyerForward;
	GameObject Player; 
	float speed;
	Vector3 OffSet;
	public OffSetSettings offSetSettings;
	
	void Start()
	{
		OffSet = new Vector3(offSetSettings.x, offSetSettings.y, 0);
	}

	void Update () {

		if (Player == null)
		{
		Player = GameObject.FindGameObjectWithTag("Player");
		}
	}

	void LateUpdate (){

		speed = Player.GetComponent<Rigidbody2D>().velocity.x;


		if (speed > 0)
		{
			// With distance 5, speed 10 and multiplyerDistance 0.2, the size is 7; zero or
			// leftward speed restores the base size and offset.
			GetComponent<Camera>().orthographicSize = distance + speed * multiplyerDistance;
			OffSet = new Vector3(offSetSettings.x + speed * multiplyerForward , offSetSettings.y, 0);
		}
		else {
			GetComponent<Camera>().orthographicSize = distance;
			OffSet = new Vector3(offSetSettings.x, offSetSettings.y, 0);
		}

		GetComponent<Transform> ().position = Player.transform.position - transform.forward * distance + OffSet;
		}
}
