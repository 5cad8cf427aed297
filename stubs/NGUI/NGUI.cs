// Small working replacements for the NGUI classes that src/ uses, not NGUI itself: only the members
// that src/ calls.
using System;
using UnityEngine;

public class DoNotObfuscateNGUI : Attribute
{
}

public class UILabel : MonoBehaviour
{
	public string text;
}

// Moves the transform's localPosition between from and to over duration seconds of unscaled time,
// so it plays while the game is paused.
public class TweenPosition : MonoBehaviour
{
	public Vector3 from;

	public Vector3 to;

	public float duration = 1f;

	float factor;

	int direction;

	public void PlayForward()
	{
		this.direction = 1;
	}

	public void PlayReverse()
	{
		this.direction = -1;
	}

	public void ResetToBeginning()
	{
		this.factor = 0f;
		this.direction = 0;
		base.transform.localPosition = this.from;
	}

	void Update()
	{
		if (this.direction != 0)
		{
			this.factor = Math.Clamp(this.factor + this.direction * Time.step / this.duration, 0f, 1f);
			base.transform.localPosition = this.from + (this.to - this.from) * this.factor;
			if (this.factor == 0f || this.factor == 1f)
			{
				this.direction = 0;
			}
		}
	}
}
