using System;
using UnityEngine;

// Token: 0x02000014 RID: 20
public class DestroySprites : MonoBehaviour
{
	// Token: 0x0600003C RID: 60 RVA: 0x00003194 File Offset: 0x00001394
	public void DestroyCoin()
	{
		UnityEngine.Object.Destroy(this.coin1, 0.1f);
		UnityEngine.Object.Destroy(this.coin2, 0.1f);
	}

	// Token: 0x0400003F RID: 63
	public GameObject coin1;

	// Token: 0x04000040 RID: 64
	public GameObject coin2;
}
