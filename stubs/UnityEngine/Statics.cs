// Stand-in for the Unity engine: its static services. No scene is loaded: LoadLevel and OpenURL
// print what they were asked for, and PlayerPrefs keeps the settings in memory.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		// No scene is ever loaded here, so the running scene stays the first one.
		public static int loadedLevel { get { return 0; } }

		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel \"" + name + "\"");
		}

		public static void LoadLevel(int index)
		{
			Console.WriteLine("LoadLevel " + index);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	/// <summary>A missing string reads "", a missing int 0 or the given default; a null key is the empty key.</summary>
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static string GetString(string key)
		{
			return values.TryGetValue(key ?? "", out object value) && value is string text ? text : "";
		}

		public static void SetString(string key, string value)
		{
			values[key ?? ""] = value;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return values.TryGetValue(key ?? "", out object value) && value is int number ? number : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key ?? ""] = value;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float timeScale { get; set; } = 1;
	}

	public static class Input
	{
		internal static bool mouseDown;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseDown;
		}
	}

	/// <summary>Screen points are world points here: the ray starts in front of everything and looks along z.</summary>
	public sealed class Camera
	{
		public static Camera main { get; } = new Camera();

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, -10), new Vector3(0, 0, 1));
		}
	}

	public static class Physics
	{
		/// <summary>Hits the nearest enabled collider whose box holds the ray's x and y.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			Collider nearest = null;
			foreach (GameObject obj in EngineHost.objects)
			{
				Vector3 at = obj.transform.position;
				Collider box = obj.collider;
				if (box.enabled && Math.Abs(ray.origin.x - at.x) <= box.size.x / 2 && Math.Abs(ray.origin.y - at.y) <= box.size.y / 2
					&& (nearest == null || at.z < nearest.transform.position.z))
					nearest = box;
			}
			hitInfo = new RaycastHit { collider = nearest };
			return nearest != null;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>Waits in scaled time, so it stalls while Time.timeScale is 0.</summary>
	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;

		internal System.Collections.IEnumerator body;

		internal int frame;

		internal double resumeAt;

		internal bool done;
	}
}
