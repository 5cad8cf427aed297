using System;
using UnityEngine;

// Token: 0x02000038 RID: 56
[RequireComponent(typeof(Rigidbody))]
[Serializable]
public class Move : MonoBehaviour
{
	// Token: 0x060000CA RID: 202 RVA: 0x000075DC File Offset: 0x000057DC
	public Move()
	{
		this.UserControlled = true;
		this.MaxSpeed = 130;
		this.Acceleration = 15f;
	}

	// Token: 0x060000CB RID: 203 RVA: 0x00007608 File Offset: 0x00005808
	public virtual void Awake()
	{
		this.WheelRadius = new float[this.Wheels.Length];
	}

	// Token: 0x060000CC RID: 204 RVA: 0x0000761C File Offset: 0x0000581C
	public virtual void Start()
	{
		this.CarBody = GameObject.Find("Body");
		this.CenterOfMass = GameObject.Find("CoM");
		this.Smoke = GameObject.Find("Smoke");
		this.Ensemble = GameObject.Find("Ensemble");
		Move.CarMoveLeft = false;
		Move.CarMoveRight = false;
		Move.CarHandbrake = false;
		Move.CarFlip = false;
		Move.Reset = false;
		Move.axisH = 0f;
		this.CarBody.GetComponent<Rigidbody>().centerOfMass = this.CenterOfMass.transform.localPosition;
		int i = 0;
		int num = this.Wheels.Length - 1;
		while (i <= num)
		{
			this.WheelRadius[i] = ((SphereCollider)this.Wheels[i].GetComponent(typeof(SphereCollider))).radius;
			i++;
		}
		this.CalculateVelocity();
	}

	// Token: 0x060000CD RID: 205 RVA: 0x00007704 File Offset: 0x00005904
	public virtual void FixedUpdate()
	{
		this.CalculateVelocity();
		this.GetUserInput();
		this.GetCurrentspeed();
		if (this.UserControlled)
		{
			int i = 0;
			int num = this.Wheels.Length - 1;
			while (i <= num)
			{
				this.Wheels[i].GetComponent<Rigidbody>().AddTorque(Vector3.back * (this.Velocity / this.WheelRadius[i]) * 10f);
				i++;
			}
		}
	}

	// Token: 0x060000CE RID: 206 RVA: 0x00007786 File Offset: 0x00005986
	public virtual void Update()
	{
	}

	// Token: 0x060000CF RID: 207 RVA: 0x0000779C File Offset: 0x0000599C
	public virtual float InputGetAxis(string axis)
	{
		float result;
		if (Mathf.Abs(Input.GetAxis(axis)) > 0.005f)
		{
			result = Input.GetAxis(axis);
		}
		else if (axis == "Horizontal")
		{
			result = Move.axisH;
		}
		else
		{
			result = Move.axisV;
		}
		return result;
	}

	// Token: 0x060000D0 RID: 208 RVA: 0x0000780C File Offset: 0x00005A0C
	public virtual void CalculateVelocity()
	{
		if (Gui.TouchButtonsEnabledGlobal)
		{
			this.CurrentVelocity = this.Acceleration * this.InputGetAxis("Horizontal") * Time.deltaTime * 10f;
			this.Velocity = Mathf.Clamp(this.CurrentVelocity, -this.MaxSpeed, this.MaxSpeed);
		}
		if (!Gui.TouchButtonsEnabledGlobal)
		{
			this.CurrentVelocity = this.Acceleration * Input.GetAxis("Horizontal") * Time.deltaTime * 10f;
			this.Velocity = Mathf.Clamp(this.CurrentVelocity, -this.MaxSpeed, this.MaxSpeed);
			if (Input.GetAxis("Horizontal") < 0f)
			{
				Move.CarMoveLeft = true;
				Move.CarMoveRight = false;
			}
			else if (Input.GetAxis("Horizontal") > 0f)
			{
				Move.CarMoveLeft = false;
				Move.CarMoveRight = true;
			}
			else
			{
				Move.CarMoveLeft = false;
				Move.CarMoveRight = false;
			}
		}
	}

	// Token: 0x060000D1 RID: 209 RVA: 0x00007954 File Offset: 0x00005B54
	public virtual void GetUserInput()
	{
		int i;
		int num;
		if (Input.GetKey(KeyCode.Space) || Move.CarHandbrake)
		{
			i = 0;
			num = this.Wheels.Length - 1;
			while (i <= num)
			{
				this.Wheels[i].GetComponent<Rigidbody>().freezeRotation = true;
				i++;
			}
		}
		else
		{
			Move.CarHandbrake = false;
			i = 0;
			num = this.Wheels.Length - 1;
			while (i <= num)
			{
				this.Wheels[i].GetComponent<Rigidbody>().freezeRotation = false;
				i++;
			}
		}
		if (Input.GetKey(KeyCode.R))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
		if (Input.GetKey(KeyCode.Z) || Move.CarFlip)
		{
			this.FlipCar();
		}
	}

	// Token: 0x060000D2 RID: 210 RVA: 0x00007A38 File Offset: 0x00005C38
	public virtual void FlipCar()
	{
		this.Ensemble.transform.rotation = Quaternion.LookRotation(this.Ensemble.transform.forward);
		float y = this.Car.transform.position.y + 0.2f;
		Vector3 position = this.Car.transform.position;
		position.y = y;
		this.Car.transform.position = position;
	}

	// Token: 0x060000D3 RID: 211 RVA: 0x00007ABD File Offset: 0x00005CBD
	public virtual void GetCurrentspeed()
	{
		Move.CurrentSpeed = (int)(this.CarBody.GetComponent<Rigidbody>().velocity.magnitude * 3.6f);
		this.CurrentSpeedInKmph = Move.CurrentSpeed;
	}

	// Token: 0x040000C5 RID: 197
	public GameObject Car;

	// Token: 0x040000C6 RID: 198
	public GameObject CarBody;

	// Token: 0x040000C7 RID: 199
	public GameObject CenterOfMass;

	// Token: 0x040000C8 RID: 200
	public GameObject Smoke;

	// Token: 0x040000C9 RID: 201
	public GameObject Ensemble;

	// Token: 0x040000CA RID: 202
	public bool UserControlled;

	// Token: 0x040000CB RID: 203
	public int MaxSpeed;

	// Token: 0x040000CC RID: 204
	public static int CurrentSpeed;

	// Token: 0x040000CD RID: 205
	public int CurrentSpeedInKmph;

	// Token: 0x040000CE RID: 206
	public float Acceleration;

	// Token: 0x040000CF RID: 207
	private float Velocity;

	// Token: 0x040000D0 RID: 208
	private float CurrentVelocity;

	// Token: 0x040000D1 RID: 209
	public static bool CarMoveLeft;

	// Token: 0x040000D2 RID: 210
	public static bool CarMoveRight;

	// Token: 0x040000D3 RID: 211
	public static bool CarHandbrake;

	// Token: 0x040000D4 RID: 212
	public static bool CarFlip;

	// Token: 0x040000D5 RID: 213
	public static bool Reset;

	// Token: 0x040000D6 RID: 214
	public GameObject[] Wheels;

	// Token: 0x040000D7 RID: 215
	public float[] WheelRadius;

	// Token: 0x040000D8 RID: 216
	public float[] WheelTorqueAmount;

	// Token: 0x040000D9 RID: 217
	public static float axisH;

	// Token: 0x040000DA RID: 218
	public static float axisV;
}
