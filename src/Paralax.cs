using System;
using UnityEngine;

// Token: 0x0200003C RID: 60
public class Paralax : MonoBehaviour
{
	// Token: 0x0600011C RID: 284 RVA: 0x00009013 File Offset: 0x00007213
	private void Start()
	{
		this.oldPosX = base.transform.position.x;
		this.oldPosY = base.transform.position.y;
	}

	// Token: 0x0600011D RID: 285 RVA: 0x00009048 File Offset: 0x00007248
	private void LateUpdate()
	{
		this.deltaX = base.transform.position.x - this.oldPosX;
		this.deltaY = base.transform.position.y - this.oldPosY;
		for (int i = 0; i < this.Object.Length; i++)
		{
			this.Object[i].GetComponent<Transform>().position = new Vector3(this.Object[i].transform.position.x + this.deltaX / this.speedLevel[i], this.Object[i].transform.position.y + this.deltaY, this.Object[i].GetComponent<Transform>().position.z);
		}
		this.oldPosX = base.transform.position.x;
		this.oldPosY = base.transform.position.y;
	}

	// Token: 0x04000121 RID: 289
	public float[] speedLevel;

	// Token: 0x04000122 RID: 290
	public GameObject[] Object;

	// Token: 0x04000123 RID: 291
	private float deltaX;

	// Token: 0x04000124 RID: 292
	private float deltaY;

	// Token: 0x04000125 RID: 293
	private float oldPosX;

	// Token: 0x04000126 RID: 294
	private float oldPosY;
}
