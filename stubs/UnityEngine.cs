// Stand-in for the Unity engine, which no package registry serves: only the members that the scripts in src/ and the example host call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max) { }
	}

	public class AudioClip { }

	public class Component
	{
		public GameObject gameObject;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour { }

	/// <summary>
	/// A sound device: Play and Stop only record whether it plays.
	/// </summary>

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class GameObject
	{
		List<Component> mComponents = new List<Component>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			mComponents.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in mComponents)
				if (component is T) return (T)component;
			return null;
		}

		/// <summary>
		/// Calls the named method, private ones too, on each component in the order they were added, disabled ones included.
		/// </summary>

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in mComponents)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}
}
