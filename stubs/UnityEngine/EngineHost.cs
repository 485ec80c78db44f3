// Host side of the Unity engine stand-in: what the engine itself would do around the scripts. It
// runs frames (Start, Update, then the coroutines), presses the mouse, reports collisions and
// clears everything between runs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		public const float FrameSeconds = 1f / 60;

		internal static readonly List<GameObject> objects = new List<GameObject>();

		internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		static readonly List<Coroutine> coroutines = new List<Coroutine>();

		static int frameCount;

		static double time;

		public static IEnumerable<KeyValuePair<string, object>> Prefs { get { return PlayerPrefs.values; } }

		public static void RunFrame()
		{
			frameCount++;
			Time.deltaTime = FrameSeconds * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour script in scripts.ToArray())
			{
				if (!script.started && !script.destroyed)
				{
					script.started = true;
					script.Send("Start");
				}
			}
			foreach (MonoBehaviour script in scripts.ToArray())
				if (script.started && script.enabled && !script.destroyed)
					script.Send("Update");
			foreach (Coroutine coroutine in coroutines.ToArray())
				if (!coroutine.done && coroutine.frame < frameCount && time >= coroutine.resumeAt)
					Step(coroutine);
			coroutines.RemoveAll(coroutine => coroutine.done);
			scripts.RemoveAll(script => script.destroyed);
		}

		public static void RunFrames(int count)
		{
			for (int i = 0; i < count; i++)
				RunFrame();
		}

		/// <summary>Holds the mouse button down at the point for one frame, and runs that frame.</summary>
		public static void Tap(Vector3 point)
		{
			Input.mouseDown = true;
			Input.mousePosition = point;
			try
			{
				RunFrame();
			}
			finally
			{
				Input.mouseDown = false;
			}
		}

		/// <summary>Sends OnCollisionEnter to the target's scripts, with other as collision.gameObject.</summary>
		public static void Collide(GameObject target, GameObject other)
		{
			Collision collision = new Collision(other);
			foreach (MonoBehaviour script in target.scripts.ToArray())
				if (!script.destroyed)
					script.Send("OnCollisionEnter", collision);
		}

		/// <summary>An object outside the scene, as a prefab is: Find does not see it.</summary>
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, false);
		}

		/// <summary>
		/// Fills the script's AudioClip, Texture2D and Transform fields that are still empty with blank
		/// placeholders named after the field, as a scene fills them with its assets.
		/// </summary>
		public static void FillPlaceholders(MonoBehaviour script)
		{
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (field.GetValue(script) != null)
					continue;
				if (field.FieldType == typeof(AudioClip))
					field.SetValue(script, new AudioClip { name = field.Name });
				if (field.FieldType == typeof(Texture2D))
					field.SetValue(script, new Texture2D { name = field.Name });
				if (field.FieldType == typeof(Transform))
					field.SetValue(script, Prefab(field.Name).transform);
			}
		}

		public static void Reset()
		{
			foreach (GameObject obj in objects.ToArray())
				obj.Destroy();
			scripts.Clear();
			coroutines.Clear();
			PlayerPrefs.values.Clear();
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Input.mouseDown = false;
			Input.mousePosition = new Vector3();
			frameCount = 0;
			time = 0;
			EtceteraAndroid.showing = null;
			BillingService.Reset();
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, System.Collections.IEnumerator body)
		{
			Coroutine coroutine = new Coroutine { owner = owner, body = body };
			Step(coroutine);
			if (!coroutine.done)
				coroutines.Add(coroutine);
			return coroutine;
		}

		// Runs a coroutine to its next yield: null waits a frame, WaitForSeconds waits in scaled time.
		static void Step(Coroutine coroutine)
		{
			try
			{
				coroutine.done = coroutine.owner.destroyed || !coroutine.body.MoveNext();
			}
			catch (Exception e)
			{
				coroutine.done = true;
				Report(coroutine.owner, coroutine.body.GetType().Name, e);
			}
			coroutine.frame = frameCount;
			coroutine.resumeAt = !coroutine.done && coroutine.body.Current is WaitForSeconds wait ? time + wait.seconds : 0;
		}

		internal static void Report(MonoBehaviour script, string message, Exception e)
		{
			Console.WriteLine(e.GetType().Name + " in " + script.GetType().Name + "." + message + ": " + e.Message);
		}
	}
}
