/*
 * Each physics step keeps a particle system at the wheel's position plus a Y and Z offset, using
 * the car's rotation, and emits one particle while the wheel moves in the chosen direction and
 * LiftOffDetection.liftOff is false.
 */
using UnityEngine;

public class WheelParticleFolow : MonoBehaviour {
	

	public GameObject car;
	public GameObject wheel;
	public float additionalY;
	public float additionalZ;
	public float divider;
	public GameObject WheelTouch;
	public bool ReverseOption;
	public bool FrontWhellParticle;

	void FixedUpdate(){
		GetComponent<Transform> ().position = wheel.GetComponent<Transform> ().position + new Vector3 (0, additionalY, additionalZ);
		GetComponent<Transform>().rotation = car.GetComponent<Transform>().rotation;

		if (!ReverseOption) {
			// Forward mode needs an x velocity above 1 and reverse mode needs one below -1, so
			// slow wheels emit nothing.
			if (wheel.GetComponent<Rigidbody2D> ().velocity.x > 1 && !LiftOffDetection.liftOff) {
				GetComponent<ParticleSystem> ().Emit (1);
				// Start speed scales with wheel speed, so a magnitude of 8 with a divider of 4
				// gives 2.
				GetComponent<ParticleSystem> ().startSpeed = wheel.GetComponent<Rigidbody2D> ().velocity.magnitude / divider;

			}
		} else {
			if (wheel.GetComponent<Rigidbody2D> ().velocity.x < -1 && !LiftOffDetection.liftOff) {
				GetComponent<ParticleSystem> ().Emit (1);
				GetComponent<ParticleSystem> ().startSpeed = wheel.GetComponent<Rigidbody2D> ().velocity.magnitude / divider;
				
			}
		}
	}
}
