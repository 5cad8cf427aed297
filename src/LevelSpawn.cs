using System;
using UnityEngine;

// Token: 0x0200002F RID: 47
public class LevelSpawn : MonoBehaviour
{
	// Token: 0x060000A3 RID: 163 RVA: 0x00006DC0 File Offset: 0x00004FC0
	private void Start()
	{
		this.NextLevel();
		this.music = GameObject.Find("BackgroundMusic");
		this.DestroyMusic();
		this.music = GameObject.Find("BackgroundMusic(Clone)");
		this.DestroyMusic();
		UnityEngine.Object.Instantiate<GameObject>(this.newMusic, new Vector3(0f, 0f, 0f), Quaternion.identity);
	}

	// Token: 0x060000A4 RID: 164 RVA: 0x00006E2C File Offset: 0x0000502C
	private void NextLevel()
	{
		if (ButtonsController.levelNumber <= LockLevel.levels)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.level[ButtonsController.levelNumber - 1], new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
		else
		{
			UnityEngine.Object.Instantiate<GameObject>(this.level[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
			ButtonsController.levelNumber = 1;
		}
	}

	// Token: 0x060000A5 RID: 165 RVA: 0x00006ECC File Offset: 0x000050CC
	private void DestroyMusic()
	{
		if (this.music != null)
		{
			UnityEngine.Object.Destroy(this.music);
		}
	}

	// Token: 0x04000093 RID: 147
	private GameObject music;

	// Token: 0x04000094 RID: 148
	public GameObject newMusic;

	// Token: 0x04000095 RID: 149
	public GameObject[] level;
}
