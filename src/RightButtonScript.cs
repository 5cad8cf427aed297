/*
 * A press handler that shows Blocker while held and sends the press state and an axis value of 1
 * to the object tagged MoveScriptGameObject.
 */
using UnityEngine;

public class RightButtonScript : MonoBehaviour {

	GameObject Car; 
	public GameObject Blocker;

	void OnPress(bool isDown){

		if (isDown)
		{
			Blocker.SetActive(true);
		}
		else
		{
			Blocker.SetActive(false);
		}

		if (Car == null)
		{
			Car = GameObject.FindGameObjectWithTag("MoveScriptGameObject");
		} 

		Car.SendMessage("MoveRight",isDown);
		Car.SendMessage("ChangeAxisH",1f);
	}
}
