using System;
using UnityEngine;

// Token: 0x0200002C RID: 44
public class LevelControllerScript : MonoBehaviour
{
	// Token: 0x0600008F RID: 143 RVA: 0x00006143 File Offset: 0x00004343
	private void Start()
	{
		UnityEngine.Object.Instantiate<GameObject>(this.Car[ButtonsController.carNumber - 1], base.transform.position, Quaternion.identity);
	}

	// Token: 0x0400008D RID: 141
	public GameObject[] Car;
}
