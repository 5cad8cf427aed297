using System;
using UnityEngine;

// Token: 0x0200003A RID: 58
[Serializable]
public class Move2D : MonoBehaviour
{
	// Token: 0x06000109 RID: 265 RVA: 0x00008931 File Offset: 0x00006B31
	public Move2D()
	{
		this.UserControlled = true;
		this.MaxSpeed = 130;
		this.Acceleration = 15f;
		this.SpeedBoostMul = 2;
		this.AccelerationBoostMul = 3;
	}

	// Token: 0x0600010A RID: 266 RVA: 0x00008977 File Offset: 0x00006B77
	public virtual void Awake()
	{
		this.WheelRadius = new float[this.Wheels.Length];
	}

	// Token: 0x0600010B RID: 267 RVA: 0x0000898C File Offset: 0x00006B8C
	public virtual void Start()
	{
		this.CarBody = GameObject.Find("Body2D");
		this.CenterOfMass = GameObject.Find("CoM2D");
		this.Smoke = GameObject.Find("Smoke");
		this.Ensemble = GameObject.Find("Ensemble2D");
		Move2D.CarMoveLeft = false;
		Move2D.CarMoveRight = false;
		Move2D.CarHandbrake = false;
		Move2D.CarFlip = false;
		Move2D.Reset = false;
		this.liftOff = false;
		Move2D.axisH = 0f;
		this.CarBody.GetComponent<Rigidbody2D>().centerOfMass = this.CenterOfMass.transform.localPosition;
		int i = 0;
		int num = this.Wheels.Length - 1;
		while (i <= num)
		{
			this.WheelRadius[i] = ((CircleCollider2D)this.Wheels[i].GetComponent(typeof(CircleCollider2D))).radius;
			i++;
		}
		this.CalculateVelocity();
	}

	// Token: 0x0600010C RID: 268 RVA: 0x00008A84 File Offset: 0x00006C84
	public virtual void FixedUpdate()
	{
		if ((!Move2D.CarMoveLeft && !Move2D.CarMoveRight) || (Move2D.CarMoveLeft && Move2D.CarMoveRight))
		{
			Move2D.axisH = 0f;
		}
		this.CalculateVelocity();
		this.GetUserInput();
		this.GetCurrentspeed();
		if (this.UserControlled)
		{
			int i = 0;
			int num = this.Wheels.Length - 1;
			while (i <= num)
			{
				this.Wheels[i].GetComponent<Rigidbody2D>().AddTorque(-0.2f * (this.Velocity / this.WheelRadius[i]) * 10f);
				i++;
			}
		}
		if (this.liftOff)
		{
			this.CarBody.GetComponent<Rigidbody2D>().AddTorque(this.InputGetAxis("Horizontal") * this.rotationForce);
		}
		this.leftPressed = false;
		this.rightPressed = false;
	}

	// Token: 0x0600010D RID: 269 RVA: 0x00008B94 File Offset: 0x00006D94
	public virtual void Update()
	{
	}

	// Token: 0x0600010E RID: 270 RVA: 0x00008BAC File Offset: 0x00006DAC
	public virtual float InputGetAxis(string axis)
	{
		float result;
		if (Mathf.Abs(Input.GetAxis(axis)) > 0.005f)
		{
			result = Input.GetAxis(axis);
		}
		else if (axis == "Horizontal")
		{
			result = Move2D.axisH;
		}
		else
		{
			result = Move2D.axisV;
		}
		return result;
	}

	// Token: 0x0600010F RID: 271 RVA: 0x00008C1C File Offset: 0x00006E1C
	public virtual void CalculateVelocity()
	{
		if (Gui2D.TouchButtonsEnabledGlobal)
		{
			if ((this.CarBody.GetComponent<Rigidbody2D>().velocity.x > 0f && this.InputGetAxis("Horizontal") < 0f) || (this.CarBody.GetComponent<Rigidbody2D>().velocity.x < 0f && this.InputGetAxis("Horizontal") > 0f))
			{
				int i = 0;
				int num = this.Wheels.Length - 1;
				while (i <= num)
				{
					this.Wheels[i].GetComponent<Rigidbody2D>().fixedAngle = true;
					i++;
				}
			}
			else
			{
				int j = 0;
				int num2 = this.Wheels.Length - 1;
				while (j <= num2)
				{
					this.Wheels[j].GetComponent<Rigidbody2D>().fixedAngle = false;
					j++;
				}
				if (Move2D.CurrentSpeed > this.MaxSpeed)
				{
					this.Velocity = 0f;
				}
				else
				{
					this.CurrentVelocity = this.Acceleration * this.InputGetAxis("Horizontal") * Time.deltaTime * 10f;
					this.Velocity = Mathf.Clamp(this.CurrentVelocity, -this.MaxSpeed, this.MaxSpeed);
				}
			}
		}
	}

	// Token: 0x06000110 RID: 272 RVA: 0x00008DA4 File Offset: 0x00006FA4
	public virtual void GetUserInput()
	{
	}

	// Token: 0x06000111 RID: 273 RVA: 0x00008DB8 File Offset: 0x00006FB8
	public virtual void FlipCar()
	{
		this.Ensemble.transform.rotation = Quaternion.LookRotation(this.Ensemble.transform.forward);
		float y = this.Car.transform.position.y + 0.2f;
		Vector3 position = this.Car.transform.position;
		position.y = y;
		this.Car.transform.position = position;
	}

	// Token: 0x06000112 RID: 274 RVA: 0x00008E3D File Offset: 0x0000703D
	public virtual void GetCurrentspeed()
	{
		Move2D.CurrentSpeed = (int)(this.CarBody.GetComponent<Rigidbody2D>().velocity.magnitude * 3.6f);
		this.CurrentSpeedInKmph = Move2D.CurrentSpeed;
	}

	// Token: 0x06000113 RID: 275 RVA: 0x00008E6A File Offset: 0x0000706A
	public virtual void ValueChange(bool value)
	{
		this.liftOff = value;
	}

	// Token: 0x06000114 RID: 276 RVA: 0x00008E75 File Offset: 0x00007075
	public virtual void MoveLeft(bool par)
	{
		Move2D.CarMoveLeft = par;
	}

	// Token: 0x06000115 RID: 277 RVA: 0x00008E7F File Offset: 0x0000707F
	public virtual void MoveRight(bool par)
	{
		Move2D.CarMoveRight = par;
	}

	// Token: 0x06000116 RID: 278 RVA: 0x00008E89 File Offset: 0x00007089
	public virtual void ChangeAxisH(float par)
	{
		Move2D.axisH = par;
	}

	// Token: 0x06000117 RID: 279 RVA: 0x00008E94 File Offset: 0x00007094
	public virtual void Boost(bool activation)
	{
		if (activation)
		{
			this.MaxSpeed *= this.SpeedBoostMul;
			this.Acceleration *= this.AccelerationBoostMul;
		}
		else if (!activation)
		{
			this.MaxSpeed /= this.SpeedBoostMul;
			this.Acceleration /= this.AccelerationBoostMul;
		}
	}

	// Token: 0x04000100 RID: 256
	public GameObject Car;

	// Token: 0x04000101 RID: 257
	public GameObject CarBody;

	// Token: 0x04000102 RID: 258
	public GameObject CenterOfMass;

	// Token: 0x04000103 RID: 259
	public GameObject Smoke;

	// Token: 0x04000104 RID: 260
	public GameObject Ensemble;

	// Token: 0x04000105 RID: 261
	public bool UserControlled;

	// Token: 0x04000106 RID: 262
	public int MaxSpeed;

	// Token: 0x04000107 RID: 263
	public static int CurrentSpeed;

	// Token: 0x04000108 RID: 264
	public int CurrentSpeedInKmph;

	// Token: 0x04000109 RID: 265
	public float Acceleration;

	// Token: 0x0400010A RID: 266
	private float Velocity;

	// Token: 0x0400010B RID: 267
	private float CurrentVelocity;

	// Token: 0x0400010C RID: 268
	public static bool CarMoveLeft;

	// Token: 0x0400010D RID: 269
	public static bool CarMoveRight;

	// Token: 0x0400010E RID: 270
	public static bool CarHandbrake;

	// Token: 0x0400010F RID: 271
	public static bool CarFlip;

	// Token: 0x04000110 RID: 272
	public static bool Reset;

	// Token: 0x04000111 RID: 273
	public GameObject[] Wheels;

	// Token: 0x04000112 RID: 274
	public float[] WheelRadius;

	// Token: 0x04000113 RID: 275
	public float[] WheelTorqueAmount;

	// Token: 0x04000114 RID: 276
	public static float axisH;

	// Token: 0x04000115 RID: 277
	public static float axisV;

	// Token: 0x04000116 RID: 278
	private int H;

	// Token: 0x04000117 RID: 279
	public float rotationForce;

	// Token: 0x04000118 RID: 280
	private bool liftOff;

	// Token: 0x04000119 RID: 281
	private bool leftPressed;

	// Token: 0x0400011A RID: 282
	private bool rightPressed;

	// Token: 0x0400011B RID: 283
	public int SpeedBoostMul;

	// Token: 0x0400011C RID: 284
	public int AccelerationBoostMul;
}
