using System;
using UnityEngine;

// Token: 0x02000004 RID: 4
[Serializable]
public class CarSoundController : MonoBehaviour
{
	// Token: 0x04000003 RID: 3
	public int StartingPitch = 1;

	// Token: 0x04000004 RID: 4
	public float MaxPitch = 1.8f;

	// Token: 0x04000005 RID: 5
	public float TimeToIncrease = 1f;

	// Token: 0x04000006 RID: 6
	public float TimeToDecrease = 0.7f;

	// Token: 0x06000007 RID: 7 RVA: 0x00002070 File Offset: 0x00000270
	public virtual void Start()
	{
		this.GetComponent<AudioSource>().pitch = this.StartingPitch;
		this.GetComponent<AudioSource>().volume = 1f;
	}

	// Token: 0x06000008 RID: 8 RVA: 0x000020B0 File Offset: 0x000002B0
	public virtual void FixedUpdate()
	{
		if (Move.CarMoveLeft)
		{
			if (this.GetComponent<AudioSource>().pitch < this.MaxPitch)
			{
				this.GetComponent<AudioSource>().pitch = this.GetComponent<AudioSource>().pitch + Time.deltaTime / this.TimeToIncrease;
			}
		}
		else if (Move.CarMoveRight)
		{
			if (this.GetComponent<AudioSource>().pitch < this.MaxPitch)
			{
				this.GetComponent<AudioSource>().pitch = this.GetComponent<AudioSource>().pitch + Time.deltaTime / this.TimeToIncrease;
			}
		}
		else if (this.GetComponent<AudioSource>().pitch > this.StartingPitch)
		{
			this.GetComponent<AudioSource>().pitch = this.GetComponent<AudioSource>().pitch - Time.deltaTime / this.TimeToDecrease;
		}
	}
}
