using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's host part: builds each level's objects as its scene would and plays it from typed commands.
/// </summary>
public static class Program {

	static string level;
	public static bool quit;
	static readonly string[] levels = { "menu", "normal", "aimless", "cleaning" };
	static readonly string[] buttons = { "resumeGame", "returnMainMenu", "tryAgain", "returnMenu" };

	static Program() {
		Application.loader = Build;
		Application.quitting += () => quit = true;
	}

	static void Main() {
		Console.WriteLine(Command("load menu"));
		string line;
		while (!quit && (line = Console.ReadLine()) != null)
			Console.WriteLine(Command(line));
	}

	/// <summary>
	/// Runs one command, then prints the level, the time scale, each live text, each bat and dead bat as its
	/// name and screen pixel, and the pause menu or game-over screen where one is up.
	/// </summary>
	public static string Command(string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int frames = 1;
		try {
			switch (words[0]) {
			case "load":
				if (!levels.Contains(words[1]))
					return "no level " + words[1];
				Application.LoadLevel(words[1]);
				break;
			case "click":
				Input.Click(new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0));
				break;
			case "escape":
				Input.Press(KeyCode.Escape);
				break;
			case "wait":
				frames = (int)Math.Round(float.Parse(words[1]) * 60);
				break;
			case "press":
				MonoBehaviour button = Scene.objects.SelectMany(o => o.GetComponents<MonoBehaviour>())
					.FirstOrDefault(b => buttons.Contains(words[1]) && b.GetType().GetMethod(words[1]) != null);
				if (button == null)
					return "no button " + words[1] + " is up";
				button.GetType().GetMethod(words[1]).Invoke(button, null);
				break;
			default:
				return "unknown command: " + line;
			}
		} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException) {
			return "cannot read: " + line;
		}
		for (; frames > 0; frames--)
			Scene.Frame(1 / 60f);
		string status = level + " | timeScale " + Time.timeScale;
		foreach (GameObject o in Scene.objects) {
			foreach (Text t in o.GetComponents<Text>())
				status += " | " + t.text;
			if (o.GetComponent<Collider2D>() != null && o.tag != "wall")
				status += " | " + o.name + " (" + Math.Round(o.transform.position.x * 48 + 400) + "," + Math.Round(o.transform.position.y * 48 + 240) + ")";
			if (o.tag == "pausemenu" || o.tag == "gameover")
				status += " | " + o.name;
		}
		return status;
	}

	/// <summary>
	/// Builds the level's objects as its scene would, with the scripts' public fields wired by name.
	/// </summary>
	static void Build(string name) {
		level = name;
		Add("camera").AddComponent<Camera>();
		Wall(7.2f, 0, 2, 12);
		Wall(-7.2f, 0, 2, 12);
		Wall(0, 5.3f, 16, 2);
		Wall(0, -5.3f, 16, 2);
		if (name == "menu") {
			Add("menu").AddComponent<Quit>();
			return;
		}
		Dictionary<string, GameObject> parts = new Dictionary<string, GameObject> {
			["morcego"] = new GameObject { name = "morcego", tag = "morcego" },
			["morcegoMorto"] = new GameObject { name = "morcegoMorto" },
			["pauseMenu"] = new GameObject { name = "pause menu", tag = "pausemenu" },
			["gameover"] = new GameObject { name = "game over", tag = "gameover" },
			["musica"] = Add("musica"),
			["somacerto"] = Add("somacerto"),
		};
		parts["morcego"].AddComponent<MorcegoController2>();
		parts["morcego"].AddComponent<Collider2D>();
		parts["morcegoMorto"].AddComponent<MorcegoMortoController>();
		parts["morcegoMorto"].AddComponent<Collider2D>();
		parts["pauseMenu"].AddComponent<pauseController>();
		parts["musica"].AddComponent<AudioSource>();
		parts["somacerto"].AddComponent<AudioSource>();
		GameObject game = Add(name);
		if (name == "cleaning") {
			Wire(parts["gameover"].AddComponent<cleaninggameoverController>(), parts);
			Wire(game.AddComponent<cleaningGameController>(), parts);
			Bat(parts, 7, -4);
			Bat(parts, 7, 4);
			Bat(parts, -7, -4);
		} else if (name == "normal") {
			Wire(parts["gameover"].AddComponent<gameoverController>(), parts);
			Wire(game.AddComponent<GameController>(), parts);
		} else {
			Wire(game.AddComponent<AimlessGameController>(), parts);
		}
		Bat(parts, -7, 4);
	}

	static GameObject Add(string name) {
		GameObject o = new GameObject { name = name };
		Scene.objects.Add(o);
		return o;
	}

	static void Wall(float x, float y, float width, float height) {
		GameObject wall = Add("wall");
		wall.tag = "wall";
		wall.transform.position = new Vector2(x, y);
		wall.AddComponent<Collider2D>().size = new Vector2(width, height);
	}

	static void Bat(Dictionary<string, GameObject> parts, float x, float y) {
		GameObject.Instantiate(parts["morcego"]).transform.position = new Vector2(x, y);
	}

	/// <summary>
	/// A text field gets a text of its own object's; any other public field the part of that name.
	/// </summary>
	static void Wire(MonoBehaviour behaviour, Dictionary<string, GameObject> parts) {
		foreach (FieldInfo f in behaviour.GetType().GetFields())
			f.SetValue(behaviour, f.FieldType == typeof(Text) ? behaviour.gameObject.AddComponent<Text>() : parts[f.Name]);
	}
}
