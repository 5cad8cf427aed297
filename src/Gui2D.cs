using System;
using UnityEngine;

// Token: 0x02000025 RID: 37
[Serializable]
public class Gui2D : MonoBehaviour
{
	// Token: 0x0600007E RID: 126 RVA: 0x00005677 File Offset: 0x00003877
	public Gui2D()
	{
		this.GuiEnabled = true;
	}

	// Token: 0x0600007F RID: 127 RVA: 0x00005698 File Offset: 0x00003898
	public virtual void Start()
	{
	}

	// Token: 0x06000080 RID: 128 RVA: 0x000056AB File Offset: 0x000038AB
	public virtual void Update()
	{
		Gui2D.TouchButtonsEnabledGlobal = this.TouchButtonsEnabledLocal;
	}

	// Token: 0x06000081 RID: 129 RVA: 0x000056B9 File Offset: 0x000038B9
	public virtual void OnGUI()
	{
		if (this.TouchButtonsEnabledLocal)
		{
			Move2D.CarFlip = false;
		}
	}

	// Token: 0x04000075 RID: 117
	public bool GuiEnabled;

	// Token: 0x04000076 RID: 118
	public static bool TouchButtonsEnabledGlobal;

	// Token: 0x04000077 RID: 119
	public bool TouchButtonsEnabledLocal;

	// Token: 0x04000078 RID: 120
	public GUIStyle TransparentStyle;

	// Token: 0x04000079 RID: 121
	public Texture LeftBtnTexture;

	// Token: 0x0400007A RID: 122
	public Texture RightBtnTexture;

	// Token: 0x0400007B RID: 123
	public Texture HandbrakeBtnTexture;

	// Token: 0x0400007C RID: 124
	public Texture FlipBtnTexture;

	// Token: 0x0400007D RID: 125
	public Texture ResetBtnTexture;

	// Token: 0x0400007E RID: 126
	public GameObject PauseMenu;

	// Token: 0x0400007F RID: 127
	public GameObject SmartCamera;
}
