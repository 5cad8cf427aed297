using UnityEngine;

// Token: 0x02000016 RID: 22
public class EscapeButton : MonoBehaviour
{
	// Token: 0x06000044 RID: 68 RVA: 0x000032A0 File Offset: 0x000014A0
	private void Update()
	{
		bool key = Input.GetKey(KeyCode.Escape);
		if (key)
		{
			bool flag = this.levelName == "0";
			if (flag)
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
