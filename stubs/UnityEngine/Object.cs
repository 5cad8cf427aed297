// Stand-in for the Unity engine, not Unity itself: UnityEngine.Object with only what src/ calls.
// Host runs it; see README.md.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool destroyed;

		// Copies the whole hierarchy; references into the original point to the copy.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject root = source.Copy(copies);
			root.name = source.name + "(Clone)";
			root.transform.position = position;
			root.transform.rotation = rotation;
			List<MonoBehaviour> woken = new List<MonoBehaviour>();
			foreach (Object copy in copies.Values)
			{
				if (copy is Transform || !(copy is Component))
				{
					continue;
				}
				for (Type type = copy.GetType(); type != typeof(Object); type = type.BaseType)
				{
					// Every instance field is repointed here, private and unserialized ones too,
					// while Unity carries only serialized fields through Instantiate.
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						field.SetValue(copy, Repoint(field.GetValue(copy), copies));
					}
				}
				MonoBehaviour behaviour = copy as MonoBehaviour;
				if (behaviour != null)
				{
					behaviour.awoken = behaviour.started = false;
					woken.Add(behaviour);
				}
			}
			foreach (MonoBehaviour behaviour in woken)
			{
				Host.Wake(behaviour);
			}
			return copies[original];
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Instantiate((Object)original, position, rotation);
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (obj)
			{
				Host.doomed.Add(new KeyValuePair<Object, double>(obj, Time.time + t));
			}
		}

		/// <summary>
		/// Unity keeps only root objects and warns for any others; this stub marks the GameObject
		/// of any object as kept, with no such check.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}

		internal Object Clone()
		{
			return (Object)MemberwiseClone();
		}

		static object Repoint(object value, Dictionary<Object, Object> copies)
		{
			Object obj = value as Object;
			Object copy;
			if (obj is not null && copies.TryGetValue(obj, out copy))
			{
				return copy;
			}
			Array array = value as Array;
			if (array != null && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
			{
				array = (Array)array.Clone();
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(Repoint(array.GetValue(i), copies), i);
				}
				return array;
			}
			return value;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed;
			bool bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object obj)
		{
			return obj != null;
		}

		public override bool Equals(object other)
		{
			return this == other as Object;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
