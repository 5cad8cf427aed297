/*
 * Spins the object around its Y axis by tempo degrees per second of frame time.
 */
using UnityEngine;

public class Rotate : MonoBehaviour {

	public float tempo;

	void Update () {
		transform.Rotate (0, tempo * Time.deltaTime, 0);
	}
}
