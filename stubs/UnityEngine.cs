// Stand-in for the Unity engine: only what the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// This removes a GameObject from the scene at once and does nothing for a component,
		/// unlike Unity, which destroys either after the current frame.
		/// </summary>
		public static void Destroy(Object obj) { GameObject.scene.Remove(obj as GameObject); }
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public string tag;
		private List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) { return scene.Find(candidate => candidate.name == name); }

		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		/// <summary>
		/// Each component gets its own transform here, unlike Unity, where all components of one
		/// GameObject share it.
		/// </summary>
		public Transform transform = new Transform();
		public string tag { get { return gameObject.tag; } }
	}

	public class Transform
	{
		public float x, y, z;
		public void Translate(float x, float y, float z) { this.x += x; this.y += y; this.z += z; }
	}

	public class Collider : Component
	{
	}

	public class Collider2D : Component
	{
	}

	public class MonoBehaviour : Component
	{
		// Started coroutines and the seconds each still waits; the host ticks them each frame.
		public static Dictionary<IEnumerator, float> coroutines = new Dictionary<IEnumerator, float>();

		public void StartCoroutine_Auto(IEnumerator routine) { Step(routine); }

		public static void Tick()
		{
			foreach (IEnumerator routine in new List<IEnumerator>(coroutines.Keys))
			{
				if ((coroutines[routine] -= Time.deltaTime) <= 0f)
				{
					Step(routine);
				}
			}
		}

		private static void Step(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				coroutines[routine] = routine.Current is WaitForSeconds wait ? wait.seconds : 0f;
			}
			else
			{
				coroutines.Remove(routine);
			}
		}
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height) { }
	}

	public static class GUI
	{
		// This frame's box texts; nothing is drawn.
		public static List<string> boxes = new List<string>();
		public static void Box(Rect position, string text) { boxes.Add(text); }
	}

	public static class Application
	{
		public static string loadedLevelName = "Level 1";
		// Each load's level name; nothing is rebuilt.
		public static List<string> loadedLevels = new List<string>();
		public static void LoadLevel(string name) { loadedLevels.Add(name); }
	}
}
