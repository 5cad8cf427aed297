using UnityEngine;

// Token: 0x02000027 RID: 39
public class LeftButtonScript : MonoBehaviour
{
	// Token: 0x06000084 RID: 132 RVA: 0x00005730 File Offset: 0x00003930
	private void OnPress(bool isDown)
	{
		if (isDown)
		{
			this.Blocker.SetActive(true);
		}
		else
		{
			this.Blocker.SetActive(false);
		}
		if (this.Car == null)
		{
			this.Car = GameObject.FindGameObjectWithTag("MoveScriptGameObject");
		}
		this.Car.SendMessage("MoveLeft", isDown);
		this.Car.SendMessage("ChangeAxisH", -1f);
	}

	// Token: 0x0400007F RID: 127
	private GameObject Car;

	// Token: 0x04000080 RID: 128
	public GameObject Blocker;
}
