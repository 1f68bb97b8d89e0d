// Stand-in for the Unity engine: only the members the scripts call; a host (example/, tests/) plays the engine's part.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy(Object obj) { GameObject.scene.Remove(obj as GameObject); }
	}

	public class GameObject : Object
	{
		// The scene's objects.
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
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public string tag { get { return gameObject.tag; } }
	}

	public class Collider : Component
	{
	}

	public class Collider2D : Component
	{
	}

	public class MonoBehaviour : Component
	{
		// Started coroutines, each with the seconds it still waits; the host ticks them once a frame.
		public static Dictionary<IEnumerator, float> coroutines = new Dictionary<IEnumerator, float>();

		public void StartCoroutine_Auto(IEnumerator routine) { Step(routine); }

		public static void Tick()
		{
			foreach (IEnumerator routine in new List<IEnumerator>(coroutines.Keys))
			{
				coroutines[routine] -= Time.deltaTime;
				if (coroutines[routine] <= 0f)
				{
					Step(routine);
				}
			}
		}

		private static void Step(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				coroutines[routine] = wait == null ? 0f : wait.seconds;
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
		// Nothing is drawn: the texts of this frame's boxes, read and cleared by the host.
		public static List<string> boxes = new List<string>();
		public static void Box(Rect position, string text) { boxes.Add(text); }
	}

	public static class Application
	{
		public static string loadedLevelName = "Level 1";
		// Nothing is rebuilt: each load's level name.
		public static List<string> loadedLevels = new List<string>();
		public static void LoadLevel(string name) { loadedLevels.Add(name); }
	}
}
