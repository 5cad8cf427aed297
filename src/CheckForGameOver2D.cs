using System;
using UnityEngine;

// Token: 0x0200000D RID: 13
[Serializable]
public class CheckForGameOver2D : MonoBehaviour
{
	// Token: 0x04000034 RID: 52
	public float CollisionDuration;

	// Token: 0x04000035 RID: 53
	public float TimeToGameOver = 5f;

	// Token: 0x04000036 RID: 54
	public bool IsGameOver;

	// Token: 0x0600002F RID: 47 RVA: 0x00002E50 File Offset: 0x00001050
	public virtual void OnCollisionStay2D(Collision2D collision)
	{
		this.CollisionDuration += Time.deltaTime;
		if (this.CollisionDuration >= this.TimeToGameOver)
		{
			float y = base.transform.position.y + 7f;
			Vector3 position = base.transform.position;
			position.y = y;
			base.transform.position = position;
			base.transform.rotation = Quaternion.identity;
			this.CollisionDuration = 0f;
		}
	}

	public virtual void OnCollisionExit2D(Collision2D collision)
	{
		this.CollisionDuration = 0f;
	}
}
