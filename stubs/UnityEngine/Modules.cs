// Stand-in for the Unity engine, not Unity itself: GUI, camera, audio, particles and physics
// components with only what src/ calls. Drawing, sound and the physics simulation are the host's:
// GUI keeps its text for Host, velocities are what the host sets, and it sends the collision messages.
using System;

namespace UnityEngine
{
	public static class GUI
	{
		public static void Box(Rect position, string text)
		{
			Host.text.Add(text);
		}

		public static void Label(Rect position, string text)
		{
			Host.text.Add(text);
		}

		// True while the host's pointer is down inside position.
		public static bool Button(Rect position, string text)
		{
			return Host.pointer.HasValue && position.Contains(Host.pointer.Value);
		}

		public static bool RepeatButton(Rect position, Texture image, GUIStyle style)
		{
			return Host.pointer.HasValue && position.Contains(Host.pointer.Value);
		}
	}

	[Serializable]
	public class GUIStyle
	{
	}

	public class Texture : Object
	{
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public Rect rect = new Rect(0f, 0f, 1f, 1f);

		public static Camera main
		{
			get
			{
				GameObject camera = GameObject.FindGameObjectWithTag("MainCamera");
				return camera == null ? null : camera.GetComponent<Camera>();
			}
		}

		// Orthographic: the camera's position is the screen's centre, orthographicSize half its height.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 offset = position - this.transform.position;
			float pixels = Screen.height / 2f / this.orthographicSize;
			return new Vector3(Screen.width / 2f + offset.x * pixels, Screen.height / 2f + offset.y * pixels, offset.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1f;

		public float volume = 1f;

		public bool isPlaying;

		public void Play()
		{
			this.isPlaying = true;
		}
	}

	public class ParticleSystem : Component
	{
		public float startSpeed = 5f;

		public int particleCount;

		public void Emit(int count)
		{
			this.particleCount += count;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		public Vector3 angularVelocity;

		public Vector3 centerOfMass;

		public bool freezeRotation;

		public void AddTorque(Vector3 torque)
		{
			if (!this.freezeRotation)
			{
				this.angularVelocity = this.angularVelocity + torque;
			}
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;

		public float angularVelocity;

		public Vector2 centerOfMass;

		public bool fixedAngle;

		public void AddTorque(float torque)
		{
			if (!this.fixedAngle)
			{
				this.angularVelocity += torque;
			}
		}
	}

	public class Collider2D : Behaviour
	{
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
	}

	public class SphereCollider : Component
	{
		public float radius = 0.5f;
	}

	public class Collision
	{
	}

	public class Collision2D
	{
	}
}
