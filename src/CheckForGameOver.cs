using System;
using UnityEngine;

// Token: 0x0200000C RID: 12
[Serializable]
public class CheckForGameOver : MonoBehaviour
{
	// Token: 0x04000031 RID: 49
	public float CollisionDuration;

	// Token: 0x04000032 RID: 50
	public float TimeToGameOver = 5f;

	// Token: 0x04000033 RID: 51
	public bool IsGameOver;

	// Token: 0x0600002B RID: 43 RVA: 0x00002D08 File Offset: 0x00000F08
	public virtual void OnCollisionStay(Collision collision)
	{
		this.CollisionDuration += Time.deltaTime;
		if (this.CollisionDuration >= this.TimeToGameOver)
		{
			Application.LoadLevel(Application.loadedLevel);
			this.IsGameOver = true;
			Debug.Log("GameOver!");
		}
	}

	public virtual void OnCollisionExit(Collision collision)
	{
		this.CollisionDuration = 0f;
	}
}
