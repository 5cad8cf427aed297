/*
 * When an object tagged Player enters this trigger, it moves to respPosition and its rotation is
 * reset.
 */
using UnityEngine;

public class RespScript : MonoBehaviour {
	public Transform respPosition;
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "Player"){
			other.gameObject.transform.position = respPosition.position;
			other.gameObject.transform.rotation = Quaternion.identity;
		}
	}
}
