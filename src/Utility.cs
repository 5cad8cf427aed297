using UnityEngine;

public class Utility : MonoBehaviour {

	[ContextMenu("Execute")] // this lets you run code in the Editor
	private void DeletePlayerPrefs() {
		
		PlayerPrefs.DeleteAll();

	}
	
}
