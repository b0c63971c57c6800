// Plain stand-in for the Unity engine (not rebuilt): only what the menu scripts and the example use;
// SendMessage calls Awake, Start or OnDestroy on each component, as the engine does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXPlayer, IPhonePlayer, Android, LinuxPlayer }

	/// <summary>
	/// A writable field here; Unity's Application.platform is read-only.
	/// </summary>
	public static class Application { public static RuntimePlatform platform; }
	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

	public static class Random { }
	public class Sprite { }
	public class AudioClip { }

	public class GameObject
	{
		readonly List<Component> _components = new();

		public bool activeSelf {get;private set;} = true;

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			_components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component { return _components.OfType<T>().FirstOrDefault(); }

		/// <summary>
		/// Also reaches inactive objects and silently skips components lacking the method, unlike
		/// Unity.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in _components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject {get;internal set;}

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
}

namespace UnityEngine.UI
{
	public class Text : Behaviour { public string text; }
	public class Image : Behaviour { public float fillAmount = 1f; }
	public class Button : Behaviour { }
}

namespace UnityEngine.Purchasing
{
	public enum ProductType { }
}
