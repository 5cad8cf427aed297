using System;
using UnityEngine;

// Token: 0x02000013 RID: 19
public class DontDistroy : MonoBehaviour
{
	// Token: 0x0600003E RID: 62 RVA: 0x000031C0 File Offset: 0x000013C0
	private void Awake()
	{
		if (!this.Destroy)
		{
			UnityEngine.Object.DontDestroyOnLoad(base.transform.gameObject);
		}
	}

	// Token: 0x0400003E RID: 62
	public bool Destroy;
}
