using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh scene for each test: the engine stand-in and the game's static fields are cleared, and
/// the console is captured so that what the stand-ins print can be read.
/// </summary>
public abstract class Scene : IDisposable
{
	readonly StringWriter output = new StringWriter();

	readonly TextWriter console = Console.Out;

	float nextY;

	protected Scene()
	{
		EngineHost.Reset();
		foreach (Type type in typeof(mainController).Assembly.GetTypes())
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					field.SetValue(null, field.FieldType == typeof(UnityScript.Lang.Array) ? new UnityScript.Lang.Array() : null);
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	/// <summary>What was printed since the last call.</summary>
	protected string Printed()
	{
		string text = output.ToString();
		output.GetStringBuilder().Clear();
		return text;
	}

	/// <summary>The levels whose load was asked for since the last call to Printed.</summary>
	protected string[] Loaded()
	{
		return System.Array.FindAll(Printed().Split('\n'), line => line.StartsWith("LoadLevel"));
	}

	/// <summary>An object at a spot of its own, so that taps on different objects never hit the same box.</summary>
	protected GameObject Make(string name, string tag = "Untagged")
	{
		GameObject obj = new GameObject(name);
		obj.tag = tag;
		obj.transform.position = new Vector3(0, nextY += 2, 0);
		return obj;
	}

	protected void MakeAll(params string[] names)
	{
		foreach (string name in names)
			Make(name);
	}

	protected T Add<T>(GameObject obj) where T : MonoBehaviour
	{
		return (T)Add(obj, typeof(T));
	}

	protected static MonoBehaviour Add(GameObject obj, Type type)
	{
		MonoBehaviour script = obj.AddComponent(type);
		EngineHost.FillPlaceholders(script);
		return script;
	}

	protected static void Set(object script, string field, object value)
	{
		script.GetType().GetField(field).SetValue(script, value);
	}

	protected static void Tap(string name)
	{
		EngineHost.Tap(GameObject.Find(name).transform.position);
	}

	protected static void Run(float seconds)
	{
		EngineHost.RunFrames((int)Math.Ceiling(seconds / EngineHost.FrameSeconds));
	}

	protected static bool Shown(string name)
	{
		return GameObject.Find(name).renderer.enabled;
	}

	/// <summary>The menu's script on an object of its own, with what its Start looks up.</summary>
	protected menuScript Menu()
	{
		MakeAll("levelLockPopUp", "closePopUp", "closePopUpGlow", "settingGlow", "setting", "resumeGlow", "resume");
		menuScript menu = Add<menuScript>(Make("GUI"));
		EngineHost.RunFrame();
		return menu;
	}

	/// <summary>
	/// Level number's scene: BGSound, the level's loadLevelNumber, the three panels, the star icons,
	/// the pause buttons and the pirate with the given script, started.
	/// </summary>
	protected MonoBehaviour Level(int number, Type pirateScript)
	{
		Make("BGSound");
		Add<loadLevelNumber>(Make("level")).levelNum = number;
		MakeAll("resume", "resumeGlow", "Pause", "PauseGlow");
		for (int i = 1; i <= 3; i++)
			Make("star" + i, "collectStar" + i);
		MonoBehaviour pirate = Pirate(pirateScript);
		EngineHost.RunFrame();
		return pirate;
	}

	protected MonoBehaviour Pirate(Type pirateScript)
	{
		MonoBehaviour pirate = Add(Make("pirate"), pirateScript);
		Set(pirate, "slideMoveFailed", GameObject.Find("failedPanel") ?? Make("failedPanel"));
		Set(pirate, "slideMoveCleared", GameObject.Find("clearedPanel") ?? Make("clearedPanel"));
		Set(pirate, "pauseMenu", GameObject.Find("pausePanel") ?? Make("pausePanel"));
		return pirate;
	}

	protected static float X(string name)
	{
		return GameObject.Find(name).transform.position.x;
	}
}
