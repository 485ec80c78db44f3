// A short host that plays the engine's part: it reads commands from standard input, one a line,
// builds the scene's objects, adds the game's scripts, runs frames and reports taps and collisions.
// What the game does is printed by the engine and plug-in stand-ins.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Last height used for an object placed without coordinates; each one goes 2 higher (1002, 1004,
/// ...), so their 1 by 1 collider boxes never overlap and a tap hits one alone.
/// </summary>
public static class Program
{
	static float nextY = 1000;

	public static void Main()
	{
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length > 0)
				Run(words, line);
		}
	}

	static void Run(string[] words, string line)
	{
		// Add, set, tap and hit stop here when the named object is missing, so their cases use
		// target unchecked; show handles a missing object itself.
		GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
		if (target == null && words.Length > 1 && new[] { "add", "set", "tap", "hit" }.Contains(words[0]))
		{
			Console.WriteLine("no object " + words[1]);
			return;
		}
		switch (words[0])
		{
			case "new" when words.Length > 1:
				New(words);
				break;
			case "add" when words.Length == 3:
				// AddComponent sends Awake and OnEnable before FillPlaceholders runs, so those two
				// messages see the asset fields still empty.
				Type script = typeof(mainController).Assembly.GetType(words[2]);
				if (script != null && script.IsSubclassOf(typeof(MonoBehaviour)))
					EngineHost.FillPlaceholders(target.AddComponent(script));
				else
					Console.WriteLine("no script " + words[2]);
				break;
			case "set" when words.Length >= 5:
				Set(target, words[2], words[3], Rest(line, 4));
				break;
			case "tap" when words.Length == 2:
				EngineHost.Tap(target.transform.position);
				break;
			case "hit" when words.Length == 3:
				GameObject other = GameObject.Find(words[2]);
				if (other == null)
					Console.WriteLine("no object " + words[2]);
				else
					EngineHost.Collide(target, other);
				break;
			case "run" when words.Length == 2 && int.TryParse(words[1], out int frames):
				EngineHost.RunFrames(frames);
				break;
			case "pref" when words.Length >= 3:
				// An int value is stored as an int, so "pref AdShow 0" reads back through GetInt;
				// anything else stays a string.
				string value = Rest(line, 2);
				if (int.TryParse(value, out int number))
					PlayerPrefs.SetInt(words[1], number);
				else
					PlayerPrefs.SetString(words[1], value);
				break;
			case "answer" when words.Length >= 2:
				if (!EtceteraAndroidManager.PressAlertButton(Rest(line, 1)))
					Console.WriteLine("no alert with the button " + Rest(line, 1));
				break;
			// Must precede the next case, which reads target.name.
			case "show" when words.Length == 2 && target == null:
				Console.WriteLine(words[1] + ": does not exist");
				break;
			case "show" when words.Length == 2:
				Console.WriteLine(target.name + ": exists, renderer " + (target.renderer.enabled ? "on" : "off") + ", at " + target.transform.position);
				break;
			case "prefs" when words.Length == 1:
				foreach (var pref in EngineHost.Prefs)
					Console.WriteLine(pref.Key + " = " + pref.Value);
				break;
			default:
				Console.WriteLine("unknown command: " + line.Trim());
				break;
		}
	}

	// new NAME [TAG] [X Y]: without X Y, the object gets a spot of its own along y.
	static void New(string[] words)
	{
		GameObject obj = new GameObject(words[1]);
		// Only the last two words of a line of four or more are coordinates: "new crate box 3 4"
		// gives tag box at (3, 4), and "new crate 3" gives tag 3 at the next free height.
		int last = words.Length - 1;
		if (last >= 3 && float.TryParse(words[last - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
			&& float.TryParse(words[last], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
		{
			obj.transform.position = new Vector3(x, y, 0);
			last -= 2;
		}
		else
			obj.transform.position = new Vector3(0, nextY += 2, 0);
		if (last == 2)
			obj.tag = words[2];
	}

	static void Set(GameObject target, string scriptName, string fieldName, string value)
	{
		Type type = typeof(mainController).Assembly.GetType(scriptName);
		Component script = type == null ? null : target.GetComponent(type);
		// An unknown script type, a script the object lacks, or no public field of that name all
		// end as null and print no field.
		FieldInfo field = script?.GetType().GetField(fieldName);
		if (field == null)
		{
			Console.WriteLine("no field " + scriptName + "." + fieldName + " on " + target.name);
			return;
		}
		// A value that fails to parse, or a GameObject name that no living object has, prints
		// cannot set.
		if (field.FieldType == typeof(int) && int.TryParse(value, out int number))
			field.SetValue(script, number);
		else if (field.FieldType == typeof(string))
			field.SetValue(script, value);
		else if (field.FieldType == typeof(GameObject) && GameObject.Find(value) != null)
			field.SetValue(script, GameObject.Find(value));
		else
			Console.WriteLine("cannot set " + fieldName + " to " + value);
	}

	// The words of the line from the given one on, spaces kept.
	static string Rest(string line, int word)
	{
		// Splitting into word + 1 pieces keeps the rest of the line, inner spaces and all, as the
		// last piece: Rest("set p s f a b", 4) is "a b".
		string[] parts = line.Trim().Split(' ', word + 1, StringSplitOptions.RemoveEmptyEntries);
		return parts[parts.Length - 1].Trim();
	}
}
