using System;
using UnityEngine;

// Token: 0x02000005 RID: 5
[Serializable]
public class CarSoundController2D : MonoBehaviour
{
	// Token: 0x0400000B RID: 11
	public float StartingPitch = 1f;

	// Token: 0x0400000C RID: 12
	public float MaxPitch = 1.8f;

	// Token: 0x0400000D RID: 13
	public float TimeToIncrease = 1f;

	// Token: 0x0400000E RID: 14
	public float TimeToDecrease = 0.7f;

	// Token: 0x0600000E RID: 14 RVA: 0x00002230 File Offset: 0x00000430
	public virtual void Start()
	{
		this.GetComponent<AudioSource>().pitch = this.StartingPitch;
		this.GetComponent<AudioSource>().volume = 0.8f;
	}

	// Token: 0x0600000F RID: 15 RVA: 0x00002270 File Offset: 0x00000470
	public virtual void FixedUpdate()
	{
		if (Move2D.CarMoveLeft)
		{
			if (this.GetComponent<AudioSource>().pitch < this.MaxPitch)
			{
				this.GetComponent<AudioSource>().pitch = this.GetComponent<AudioSource>().pitch + Time.deltaTime / this.TimeToIncrease;
			}
		}
		else if (Move2D.CarMoveRight)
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
