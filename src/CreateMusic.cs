using System;
using UnityEngine;

// Token: 0x02000012 RID: 18
public class CreateMusic : MonoBehaviour
{
	// Token: 0x0600003A RID: 58 RVA: 0x00003108 File Offset: 0x00001308
	private void Start()
	{
		this.music = GameObject.Find("BackgroundMusic");
		this.musicClone = GameObject.Find("BackgroundMusic(Clone)");
		if (this.music == null && this.musicClone == null)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.newMusic, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
	}

	// Token: 0x0400003B RID: 59
	private GameObject music;

	// Token: 0x0400003C RID: 60
	private GameObject musicClone;

	// Token: 0x0400003D RID: 61
	public GameObject newMusic;
}
