// Stand-in for the Unity engine, not Unity itself: GameObject with only what src/ calls.
// A new GameObject is a scene object; Host.Prefab makes one kept outside the scene.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		public string tag = "Untagged";

		internal bool activeSelf = true;

		internal bool prefab;

		internal bool kept;

		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			this.transform = new Transform();
			this.transform.gameObject = this;
			this.components.Add(this.transform);
			Host.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool active
		{
			get { return this.activeSelf; }
			set { this.SetActive(value); }
		}

		public bool activeInHierarchy
		{
			get { return this.activeSelf && (this.transform.parent == null || this.transform.parent.gameObject.activeInHierarchy); }
		}

		internal bool inScene
		{
			get { return !this.destroyed && (this.transform.parent == null ? !this.prefab : this.transform.parent.gameObject.inScene); }
		}

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}

		public static GameObject Find(string name)
		{
			return Host.objects.Find((GameObject g) => g.name == name && g.inScene && g.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Host.objects.Find((GameObject g) => g.tag == tag && g.inScene && g.activeInHierarchy);
		}

		public T GetComponent<T>()
		{
			foreach (Component component in this.components)
			{
				if (component is T)
				{
					return (T)(object)component;
				}
			}
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			return this.components.Find((Component c) => type.IsInstanceOfType(c));
		}

		// Unity's serializer fills null public arrays and [Serializable] classes; Awake follows at once,
		// or once the scene is built while Host loads one. Prefabs are not woken.
		public T AddComponent<T>() where T : Component
		{
			T component = (T)Activator.CreateInstance(typeof(T), true);
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				Type type = field.FieldType;
				if (field.GetValue(component) == null && (type.IsArray || (type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && type != typeof(string) && !typeof(Object).IsAssignableFrom(type))))
				{
					field.SetValue(component, type.IsArray ? Array.CreateInstance(type.GetElementType(), 0) : Activator.CreateInstance(type));
				}
			}
			component.gameObject = this;
			this.components.Add(component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null && this.inScene && !Host.loading)
			{
				Host.Wake(behaviour);
			}
			return component;
		}

		public void SendMessage(string methodName)
		{
			this.SendMessage(methodName, null);
		}

		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (Component component in this.components.ToArray())
			{
				MethodInfo method = Host.Method(component.GetType(), methodName);
				if (component is MonoBehaviour && method != null)
				{
					received = true;
					Host.Call(component, method, value);
				}
			}
			if (!received)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		internal GameObject Copy(Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject(this.name);
			copy.tag = this.tag;
			copy.activeSelf = this.activeSelf;
			copy.transform.localPosition = this.transform.localPosition;
			copy.transform.rotation = this.transform.rotation;
			copies[this] = copy;
			copies[this.transform] = copy.transform;
			foreach (Component component in this.components)
			{
				if (component != this.transform)
				{
					Component clone = (Component)component.Clone();
					copies[component] = clone;
					copy.components.Add(clone);
				}
			}
			foreach (Transform child in this.transform.children)
			{
				child.gameObject.Copy(copies).transform.Attach(copy.transform);
			}
			return copy;
		}
	}
}
