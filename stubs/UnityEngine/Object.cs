// Stand-in for the Unity engine, not the engine itself: only the members that the game's scripts
// call, kept running by EngineHost so that the scripts' own code plays out here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
				gameObject.Destroy();
		}

		/// <summary>
		/// Copies the original's object (name, tag) to the given position; scripts are not copied.
		/// Given a component, returns the copy's component of the same type.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component component ? component.gameObject : (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			return original is Component ? copy.GetComponent(original.GetType()) : copy;
		}

		// No scene is ever unloaded here, so every object already outlives a level load.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public Renderer renderer { get { return gameObject.renderer; } }

		public AudioSource audio { get { return gameObject.audio; } }

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal bool destroyed;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return EngineHost.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}

		/// <summary>
		/// Calls one of Unity's messages by name, public or not. A result that is an IEnumerator
		/// runs as a coroutine; an exception is printed and the caller goes on.
		/// </summary>
		internal void Send(string message, params object[] args)
		{
			Type[] types = System.Array.ConvertAll(args, arg => arg.GetType());
			MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
			if (method == null)
				return;
			try
			{
				if (method.Invoke(this, args) is IEnumerator routine)
					StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				EngineHost.Report(this, message, e.InnerException);
			}
		}
	}

	/// <summary>
	/// Every object carries a transform, renderer, audio source, rigidbody and collider, and is found
	/// by name or tag while it lives.
	/// </summary>
	public sealed class GameObject : Object
	{
		public string tag = "Untagged";

		public Transform transform { get; }

		public Renderer renderer { get; }

		public AudioSource audio { get; }

		public Rigidbody rigidbody { get; }

		public Collider collider { get; }

		internal readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		internal bool destroyed;

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			renderer = new Renderer { gameObject = this };
			audio = new AudioSource { gameObject = this };
			rigidbody = new Rigidbody { gameObject = this };
			collider = new Collider { gameObject = this };
			if (inScene)
				EngineHost.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public static GameObject Find(string name)
		{
			return EngineHost.objects.Find(obj => obj.name == name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return EngineHost.objects.Find(obj => obj.tag == tag);
		}

		public T AddComponent<T>() where T : MonoBehaviour
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Adds a script, which gets Awake and OnEnable at once and Start before its first Update.</summary>
		public MonoBehaviour AddComponent(Type type)
		{
			MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type);
			script.gameObject = this;
			scripts.Add(script);
			EngineHost.scripts.Add(script);
			script.Send("Awake");
			script.Send("OnEnable");
			return script;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component part in new Component[] { transform, renderer, audio, rigidbody, collider })
				if (type.IsInstanceOfType(part))
					return part;
			return scripts.Find(type.IsInstanceOfType);
		}

		internal void Destroy()
		{
			if (destroyed)
				return;
			destroyed = true;
			EngineHost.objects.Remove(this);
			foreach (MonoBehaviour script in scripts)
			{
				script.destroyed = true;
				script.Send("OnDisable");
			}
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position { get; set; }

		public Vector3 eulerAngles { get; set; }

		// The game only turns objects about the up axis, so right follows that angle alone.
		public Vector3 right
		{
			get
			{
				double angle = eulerAngles.y * Math.PI / 180;
				return new Vector3((float)Math.Cos(angle), 0, 0 - (float)Math.Sin(angle));
			}
		}

		public void Rotate(Vector3 eulers)
		{
			eulerAngles = eulerAngles + eulers;
		}
	}
}
