// Stand-in for the Unity engine: the parts every GameObject carries, and the assets they use.
// Sounds and forces are printed, one line each, so that a run can be read.
using System;

namespace UnityEngine
{
	public sealed class Renderer : Component
	{
		public bool enabled = true;

		public Material material = new Material();
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	/// <summary>
	/// Clips are blank here and end at once: a source plays on only while it loops, until Pause or
	/// Stop, and a one-shot ends as it starts.
	/// </summary>
	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool loop;

		public bool playOnAwake = true;

		bool playing;

		public bool isPlaying { get { return playing && loop; } }

		public void Play()
		{
			playing = true;
			Say("Play", clip);
		}

		public void Pause()
		{
			playing = false;
			Say("Pause", clip);
		}

		public void Stop()
		{
			playing = false;
			Say("Stop", clip);
		}

		public void PlayOneShot(AudioClip oneShot)
		{
			Say("PlayOneShot", oneShot);
		}

		void Say(string action, AudioClip played)
		{
			Console.WriteLine("audio " + name + " " + action + " " + (played == null ? "(no clip)" : played.name));
		}
	}

	public sealed class Rigidbody : Component
	{
		public bool useGravity = true;

		public void AddForce(Vector3 force)
		{
			Console.WriteLine("AddForce " + name + " " + force);
		}
	}

	/// <summary>A box of size (1 by 1 unless set) around its object's position.</summary>
	public sealed class Collider : Component
	{
		public bool enabled = true;

		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Collision
	{
		public GameObject gameObject { get; }

		internal Collision(GameObject other)
		{
			gameObject = other;
		}
	}
}
