/*
 * Every frame, reads the stored state of levels 1 through LockLevel.levels, destroys the Locked
 * marker for states 1 or 2, and destroys the Unlocked marker for state 2.
 */
using UnityEngine;

public class UnlockLevel : MonoBehaviour {
	GameObject lockedMark;
	GameObject unlockedMark;

	// Update is called once per frame
	void Update (){
		UnlockLevels ();
	}

	void UnlockLevels(){
		for (int i = 1; i <= LockLevel.levels; i++){
			if (PlayerPrefs.GetInt("IceAgeLevel" + i.ToString()) >= 1) {
				lockedMark = GameObject.Find("Locked"  + i.ToString());
				Destroy(lockedMark);
			}

			if (PlayerPrefs.GetInt("IceAgeLevel" + i.ToString()) == 2) {
				unlockedMark = GameObject.Find ("Unlocked" + i.ToString());
				Destroy(unlockedMark);
			}
		}
	}
}
