/*
 * Draws an immediate-mode overlay with the speed read from Move.CurrentSpeed and a key help panel,
 * plus optional on-screen touch buttons. Each GUI pass, the held buttons write Move's static
 * inputs: axisH, CarMoveLeft, CarMoveRight, CarHandbrake and CarFlip. Update copies the
 * per-instance touch toggle into the static TouchButtonsEnabledGlobal, which Move reads to choose
 * between the keyboard axis and axisH, so a click on the toggle buttons reaches Move only after
 * the next Update.
 */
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
		if (this.GuiEnabled)
		{
			GUI.Box(new Rect(40f, 40f, 160f, 60f), "Statistics");
			GUI.Label(new Rect(50f, 60f, Screen.width, Screen.height), "Current speed: " + Move.CurrentSpeed.ToString() + " Km/h");
			GUI.Box(new Rect(40f, Screen.height - 130, 250f, 120f), "Steering");
			GUI.Label(new Rect(50f, Screen.height - 100, Screen.width, Screen.height), "'A' or 'Left arrow' - Move back/brake");
			GUI.Label(new Rect(50f, Screen.height - 85, Screen.width, Screen.height), "'D' or 'Right arrow' - Move forward/gas");
			GUI.Label(new Rect(50f, Screen.height - 70, Screen.width, Screen.height), "'Space' - Handbrake");
			GUI.Label(new Rect(50f, Screen.height - 55, Screen.width, Screen.height), "'R' - Reload level");
			GUI.Label(new Rect(50f, Screen.height - 40, Screen.width, Screen.height), "'Z' - Flip the car");
		}
		if (this.TouchButtonsEnabledLocal)
		{
			// Any unassigned texture ends the pass here, so the on/off toggles below are not drawn
			// either until all five are set.
			if (!this.LeftBtnTexture || !this.RightBtnTexture || !this.HandbrakeBtnTexture || !this.FlipBtnTexture || !this.ResetBtnTexture)
			{
				Debug.LogError("Please assign all button textures in the inspector!");
				return;
			}
			// Left is tested first, so it wins when both are held.
			if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80f, 80f), this.LeftBtnTexture, this.TransparentStyle))
			{
				Move.axisH = -1f;
				Move.CarMoveLeft = true;
				Move.CarMoveRight = false;
				// The right button is still drawn so it stays visible, but its result is ignored
				// while left is held.
				GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80f, 80f), this.RightBtnTexture, this.TransparentStyle);
			}
			else if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 150, 80f, 80f), this.RightBtnTexture, this.TransparentStyle))
			{
				Move.axisH = 1f;
				Move.CarMoveRight = true;
				Move.CarMoveLeft = false;
				GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 150, 80f, 80f), this.LeftBtnTexture, this.TransparentStyle);
			}
			else
			{
				// With no direction held, axisH returns to zero, so Move.InputGetAxis yields 0
				// unless a keyboard axis exceeds 0.005.
				Move.axisH = 0f;
				Move.CarMoveLeft = false;
				Move.CarMoveRight = false;
			}
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 250, 80f, 80f), this.HandbrakeBtnTexture, this.TransparentStyle))
			{
				Move.CarHandbrake = true;
			}
			else
			{
				Move.CarHandbrake = false;
			}
			if (GUI.RepeatButton(new Rect(Screen.width - 120, Screen.height - 350, 80f, 80f), this.FlipBtnTexture, this.TransparentStyle))
			{
				Move.CarFlip = true;
			}
			else
			{
				Move.CarFlip = false;
			}
			if (GUI.RepeatButton(new Rect(Screen.width - 230, Screen.height - 350, 80f, 80f), this.ResetBtnTexture, this.TransparentStyle))
			{
				// RepeatButton fires on every pass while held, reloading the current scene each
				// time.
				Application.LoadLevel(Application.loadedLevel);
			}
		}
		if (GUI.Button(new Rect(Screen.width - 230, Screen.height - 60, 90f, 30f), "Touch btn on"))
		{
			this.TouchButtonsEnabledLocal = true;
		}
		if (GUI.Button(new Rect(Screen.width - 130, Screen.height - 60, 90f, 30f), "Touch btn off"))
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
