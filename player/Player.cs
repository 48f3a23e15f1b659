using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: plays the host's part, as Unity does on a phone or a PC. It builds the scenes, loads
/// scene 0 and runs one frame for each line of standard input, then prints the screen as text.
/// Touch and mouse go together, as a phone's first touch drives the mouse; y is up.
/// </summary>
public static class Player
{
	private static bool held;
	private static Vector2 finger;

	public static void Main()
	{
		Start("logo");
		Print();
		for (string line; (line = Console.ReadLine()) != null; )
		{
			if (Step(line))
				Print();
			else
				Console.WriteLine("can't read: " + line);
		}
	}

	// Starts the game afresh at the named scene.
	public static void Start(string scene)
	{
		Engine.Reset();
		Scenes.Register();
		held = false;
		Application.LoadLevel(scene);
		Engine.Frame();
	}

	// Runs the frames of one line of input; a line it can't read does nothing and gives false.
	public static bool Step(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float[] v = words.Skip(1).Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN).ToArray();
		bool Numbers(int count) => v.Length == count && !v.Any(float.IsNaN);
		GameObject car = GameObject.Find("car");
		Mesh body = GameObject.Find("body")?.GetComponent<MeshFilter>().mesh;
		Vector3[] before = body?.vertices;
		int frames = 1;
		bool down = false, up = false, moved = false;
		KeyCode[] keys = new KeyCode[0];
		Action physics = null;
		switch (words.Length == 0 ? "wait" : words[0])
		{
			case "down" when Numbers(2):
				finger = new Vector2(v[0], v[1]);
				down = held = true;
				break;
			case "move" when Numbers(2):
				finger = new Vector2(v[0], v[1]);
				moved = true;
				break;
			case "up" when Numbers(0):
				up = held;
				held = false;
				break;
			case "key" when words.Length == 2 && Enum.TryParse(words[1], out KeyCode key):
				keys = new[] { key };
				break;
			case "hit" when Numbers(9) && car != null:
				physics = () => car.SendMessage("OnCollisionEnter", new Collision {
					contacts = new[] { new ContactPoint { point = new Vector3(v[0], v[1], v[2]), normal = new Vector3(v[3], v[4], v[5]) } },
					relativeVelocity = new Vector3(v[6], v[7], v[8]) });
				break;
			case "trigger" when words.Length == 2 && car != null:
				physics = () => car.SendMessage("OnTriggerEnter", new GameObject(words[1]).AddComponent<Collider>());
				break;
			case "save" when words.Length == 3 && int.TryParse(words[2], out int value):
				PlayerPrefs.SetInt(words[1], value);
				break;
			case "wait" when words.Length <= 1 || Numbers(1) && int.TryParse(words[1], out frames) && frames >= 0:
				break;
			default:
				return false;
		}
		for (int i = 0; i < frames; i++)
		{
			TouchPhase phase = down ? TouchPhase.Began : up ? TouchPhase.Ended : moved ? TouchPhase.Moved : TouchPhase.Stationary;
			Input.touches = held || up ? new[] { new Touch { fingerId = 0, position = finger, phase = phase } } : new Touch[0];
			Input.mousePosition = new Vector3(finger.x, finger.y, 0);
			Input.mouseButtonDown = down;
			Input.mouseButtonUp = up;
			Input.keysDown = keys;
			Engine.Frame(physics);
			physics = null;
			down = up = moved = false;
			keys = new KeyCode[0];
		}
		// The dents that the line's crashes made in the car's body, as its mesh holds them.
		Vector3[] after = body?.vertices;
		for (int i = 0; after != null && i < after.Length; i++)
			if (!before[i].Equals(after[i]))
				Engine.Kept.Add("dent: " + before[i] + " -> " + after[i]);
		return true;
	}

	// What happened since the last print, a run of the same event on one line, then the screen.
	static void Print()
	{
		for (int i = 0, run; i < Engine.Kept.Count; i += run)
		{
			for (run = 1; i + run < Engine.Kept.Count && Engine.Kept[i + run] == Engine.Kept[i]; run++) ;
			Console.WriteLine("  " + Engine.Kept[i] + (run > 1 ? " x" + run : ""));
		}
		Engine.Kept.Clear();
		Console.WriteLine(FormattableString.Invariant($"[{Application.loadedLevelName}] timeScale {Time.timeScale}"));
		foreach (string draw in Engine.Draws)
			Console.WriteLine("  gui " + draw);
		string[] shown = Engine.Objects.Select(o => o.GetComponent<GUITexture>()).Where(t => t != null && t.enabled && t.gameObject.activeInHierarchy).Select(t => t.gameObject.name).ToArray();
		if (shown.Length > 0)
			Console.WriteLine("  shown: " + string.Join(" ", shown));
		GameObject car = GameObject.Find("car");
		if (car != null)
		{
			Vector3 facing = car.transform.rotation * Vector3.forward;
			CarDamage2 damage = car.GetComponent<CarDamage2>();
			Console.WriteLine(FormattableString.Invariant($"  car at {car.transform.position} heading {Math.Atan2(facing.x, facing.z) * 180 / Math.PI:0.#}") + (damage != null ? " health " + damage.health : ""));
		}
	}
}
