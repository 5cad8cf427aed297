/*
 * Serializable holder for a pair of float x and y values.
 */
using System;

[Serializable]
public class OffSetSettings
{
	public float x;

	public float y;
}
