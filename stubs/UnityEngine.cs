// A plain stand-in for the Unity engine, not the engine: only what the scripts and the start use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Here only a null reference is false; Unity's operator is also false for a destroyed
		/// object.
		/// </summary>
		public static implicit operator bool (Object o) { return (object)o != null; }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Camera camera { get { return gameObject.GetComponent<Camera>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		public static void print (object message) { Console.WriteLine(message); }
	}

	public class GameObject : Object
	{
		static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		List<Component> components = new List<Component>();

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour) behaviours.Add(component as MonoBehaviour);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components)
				if (component is T) return (T)component;
			return null;
		}

		public static void Frame ()
		{
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
				if (behaviour.enabled && !behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
				if (behaviour.enabled) Call(behaviour, "Update");
		}

		// Unity calls these methods by name, private ones too
		static void Call (Component component, string name)
		{
			MethodInfo method = component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// Unity's Camera.main is a read-only lookup of the camera tagged MainCamera; here it is a
		/// field that Example.Scene assigns.
		/// </summary>
		public static Camera main;
		public bool layerCullSpherical;
		public float[] layerCullDistances = new float[32];
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public static class Time
	{
		/// <summary>
		/// Both are writable fields here, and Play sets deltaTime for each frame; in Unity
		/// deltaTime is read-only.
		/// </summary>
		public static float deltaTime = 0.02F;
		public static float timeScale = 1F;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Touch
	{
		public Vector2 position, deltaPosition;
	}

	// No keyboard, mouse or joystick is attached: axes rest at 0, buttons are up
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static float GetAxisRaw (string axis) { return 0F; }
		public static bool GetButton (string button) { return false; }
		public static bool GetButtonUp (string button) { return false; }
	}

	public static class Screen
	{
		public static int width = 800;
	}

	public class ExecuteInEditModeAttribute : Attribute { }
}
