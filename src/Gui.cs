using System;
using UnityEngine;

// Token: 0x02000024 RID: 36
[Serializable]
public class Gui : MonoBehaviour
{
	// Token: 0x0600007A RID: 122 RVA: 0x000051F7 File Offset: 0x000033F7
	public Gui()
	{
		this.GuiEnabled = true;
	}

	// Token: 0x0600007B RID: 123 RVA: 0x00005208 File Offset: 0x00003408
	public virtual void Update()
	{
		Gui.TouchButtonsEnabledGlobal = this.TouchButtonsEnabledLocal;
	}

	// Token: 0x0600007C RID: 124 RVA: 0x00005218 File Offset: 0x00003418
	public virtual void OnGUI()
	{
		bool guiEnabled = this.GuiEnabled;
		if (guiEnabled)
		{
			GUI.Box(new Rect(40f, 40f, 160f, 60f), "Statistics");
			GUI.Label(new Rect(50f, 60f, (float)Screen.width, (float)Screen.height), "Current speed: " + Move.CurrentSpeed.ToString() + " Km/h");
			GUI.Box(new Rect(40f, (float)(Screen.height - 130), 250f, 120f), "Steering");
			GUI.Label(new Rect(50f, (float)(Screen.height - 100), (float)Screen.width, (float)Screen.height), "'A' or 'Left arrow' - Move back/brake");
			GUI.Label(new Rect(50f, (float)(Screen.height - 85), (float)Screen.width, (float)Screen.height), "'D' or 'Right arrow' - Move forward/gas");
			GUI.Label(new Rect(50f, (float)(Screen.height - 70), (float)Screen.width, (float)Screen.height), "'Space' - Handbrake");
			GUI.Label(new Rect(50f, (float)(Screen.height - 55), (float)Screen.width, (float)Screen.height), "'R' - Reload level");
			GUI.Label(new Rect(50f, (float)(Screen.height - 40), (float)Screen.width, (float)Screen.height), "'Z' - Flip the car");
		}
		bool touchButtonsEnabledLocal = this.TouchButtonsEnabledLocal;
		if (touchButtonsEnabledLocal)
		{
			bool flag = !this.LeftBtnTexture || !this.RightBtnTexture || !this.HandbrakeBtnTexture || !this.FlipBtnTexture || !this.ResetBtnTexture;
			if (flag)
			{
				Debug.LogError("Please assign all button textures in the inspector!");
				return;
			}
			bool flag2 = GUI.RepeatButton(new Rect((float)(Screen.width - 230), (float)(Screen.height - 150), 80f, 80f), this.LeftBtnTexture, this.TransparentStyle);
			if (flag2)
			{
				Move.axisH = -1f;
				Move.CarMoveLeft = true;
				Move.CarMoveRight = false;
				GUI.RepeatButton(new Rect((float)(Screen.width - 120), (float)(Screen.height - 150), 80f, 80f), this.RightBtnTexture, this.TransparentStyle);
			}
			else
			{
				bool flag3 = GUI.RepeatButton(new Rect((float)(Screen.width - 120), (float)(Screen.height - 150), 80f, 80f), this.RightBtnTexture, this.TransparentStyle);
				if (flag3)
				{
					Move.axisH = 1f;
					Move.CarMoveRight = true;
					Move.CarMoveLeft = false;
					GUI.RepeatButton(new Rect((float)(Screen.width - 230), (float)(Screen.height - 150), 80f, 80f), this.LeftBtnTexture, this.TransparentStyle);
				}
				else
				{
					Move.axisH = 0f;
					Move.CarMoveLeft = false;
					Move.CarMoveRight = false;
				}
			}
			bool flag4 = GUI.RepeatButton(new Rect((float)(Screen.width - 120), (float)(Screen.height - 250), 80f, 80f), this.HandbrakeBtnTexture, this.TransparentStyle);
			if (flag4)
			{
				Move.CarHandbrake = true;
			}
			else
			{
				Move.CarHandbrake = false;
			}
			bool flag5 = GUI.RepeatButton(new Rect((float)(Screen.width - 120), (float)(Screen.height - 350), 80f, 80f), this.FlipBtnTexture, this.TransparentStyle);
			if (flag5)
			{
				Move.CarFlip = true;
			}
			else
			{
				Move.CarFlip = false;
			}
			bool flag6 = GUI.RepeatButton(new Rect((float)(Screen.width - 230), (float)(Screen.height - 350), 80f, 80f), this.ResetBtnTexture, this.TransparentStyle);
			if (flag6)
			{
				Application.LoadLevel(Application.loadedLevel);
			}
		}
		bool flag7 = GUI.Button(new Rect((float)(Screen.width - 230), (float)(Screen.height - 60), 90f, 30f), "Touch btn on");
		if (flag7)
		{
			this.TouchButtonsEnabledLocal = true;
		}
		bool flag8 = GUI.Button(new Rect((float)(Screen.width - 130), (float)(Screen.height - 60), 90f, 30f), "Touch btn off");
		if (flag8)
		{
			this.TouchButtonsEnabledLocal = false;
		}
	}

	// Token: 0x0400006C RID: 108
	public bool GuiEnabled;

	// Token: 0x0400006D RID: 109
	public static bool TouchButtonsEnabledGlobal;

	// Token: 0x0400006E RID: 110
	public bool TouchButtonsEnabledLocal;

	// Token: 0x0400006F RID: 111
	public GUIStyle TransparentStyle;

	// Token: 0x04000070 RID: 112
	public Texture LeftBtnTexture;

	// Token: 0x04000071 RID: 113
	public Texture RightBtnTexture;

	// Token: 0x04000072 RID: 114
	public Texture HandbrakeBtnTexture;

	// Token: 0x04000073 RID: 115
	public Texture FlipBtnTexture;

	// Token: 0x04000074 RID: 116
	public Texture ResetBtnTexture;
}
