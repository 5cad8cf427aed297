using UnityEngine;

public class UnlockLevel : MonoBehaviour {
	GameObject gb;
	GameObject compl;

	// Update is called once per frame
	void Update (){
		UnlockLevels ();
	}

	void UnlockLevels(){
		for (int i = 1; i <= LockLevel.levels; i++){
			if (PlayerPrefs.GetInt("IceAgeLevel" + i.ToString()) >= 1) {
				gb = GameObject.Find("Locked"  + i.ToString());
				Destroy(gb);
			}

			if (PlayerPrefs.GetInt("IceAgeLevel" + i.ToString()) == 2) {
				compl = GameObject.Find ("Unlocked" + i.ToString());
				Destroy(compl);
			}
		}
	}
}
