using UnityEngine;

// Token: 0x02000031 RID: 49
public class LockLevel : MonoBehaviour
{
	// Token: 0x060000AC RID: 172 RVA: 0x00006FBC File Offset: 0x000051BC
	private void Start()
	{
		for (int i = 1; i <= LockLevel.levels; i++)
		{
			if (!PlayerPrefs.HasKey("IceAgeLevel" + i.ToString()))
			{
				PlayerPrefs.SetInt("IceAgeLevel" + i.ToString(), 0);
			}
		}
	}

	// Token: 0x04000098 RID: 152
	public static int levels = 10;
}
