/*
 * Each LateUpdate places this object distance units behind target along its own forward axis,
 * without smoothing.
 */
using UnityEngine;

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour {

	public Transform target;
	
	public float distance;

	public virtual void LateUpdate (){
		transform.position = target.position - transform.forward * distance ;
	}
}
