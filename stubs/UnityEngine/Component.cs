// Stand-in for the Unity engine, not Unity itself: Component, Behaviour, MonoBehaviour and Transform
// with only what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return this.gameObject.transform; }
		}

		public string tag
		{
			get { return this.gameObject.tag; }
		}

		public T GetComponent<T>()
		{
			return this.gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return this.gameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;

		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			Host.Resume(new Host.Routine { owner = this, body = routine });
		}
	}

	// Only translation is inherited from the parent; rotation is kept per transform.
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		Transform mParent;

		public Vector3 localPosition { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 position
		{
			get { return this.mParent == null ? this.localPosition : this.mParent.position + this.localPosition; }
			set { this.localPosition = this.mParent == null ? value : value - this.mParent.position; }
		}

		public Transform parent
		{
			get { return this.mParent; }
			set
			{
				Vector3 position = this.position;
				this.Attach(value);
				this.position = position;
			}
		}

		public Vector3 forward
		{
			get { return this.rotation * Vector3.forward; }
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			this.rotation = this.rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		internal void Attach(Transform parent)
		{
			if (this.mParent is not null)
			{
				this.mParent.children.Remove(this);
			}
			this.mParent = parent;
			if (parent is not null)
			{
				parent.children.Add(this);
			}
		}
	}
}
