using UnityEngine;

// Token: 0x02000016 RID: 22
public class EscapeButton : MonoBehaviour
{
	// Token: 0x06000044 RID: 68 RVA: 0x000032A0 File Offset: 0x000014A0
	private void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			if (this.levelName == "0")
			{
				Application.Quit();
				Application.LoadLevel(this.levelName);
			}
			else
			{
				Application.LoadLevel(this.levelName);
			}
		}
	}

	// Token: 0x04000042 RID: 66
	public string levelName;
}
