using UnityEngine;

// Token: 0x02000030 RID: 48
public class LiftOffDetection : MonoBehaviour
{
	// Token: 0x060000A8 RID: 168 RVA: 0x00006F24 File Offset: 0x00005124
	private void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Track")
		{
			LiftOffDetection.liftOff = false;
			this.Car.SendMessage("ValueChange", LiftOffDetection.liftOff);
		}
	}

	// Token: 0x060000A9 RID: 169 RVA: 0x00006F70 File Offset: 0x00005170
	private void OnTriggerExit2D(Collider2D other)
	{
		if (other.gameObject.tag == "Track")
		{
			LiftOffDetection.liftOff = true;
			this.Car.SendMessage("ValueChange", LiftOffDetection.liftOff);
		}
	}

	// Token: 0x04000096 RID: 150
	public GameObject Car;

	// Token: 0x04000097 RID: 151
	public static bool liftOff;
}
