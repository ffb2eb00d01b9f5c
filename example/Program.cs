// The engine's part, which Unity does in the real game: it builds the three screens in code (no
// scene files are written), sends Main and then Start to their scripts, passes typed button
// presses to them and prints what each screen shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// Starts the game at the main menu, then takes one button press a line until a press quits or
	/// the input ends.
	/// </summary>
	public static void Main()
	{
		game run = new game();
		run.Load("mainmenu");
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
			run.Press(line.Trim());
	}
}

/// <summary>
/// One run of the game: the screen that is up now, the scripts on it and its buttons, each
/// button an object named after its press, with the method that its click calls.
/// </summary>
public class game
{
	public string level;
	public List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	List<GameObject> panels = new List<GameObject>();
	Dictionary<GameObject, Action> buttons = new Dictionary<GameObject, Action>();

	public game()
	{
		Application.quitRequested = false;
	}

	/// <summary>
	/// Puts up the screen of that name in place of the one up now, as its scene would build it,
	/// then sends Main to every script on it, then Start.
	/// </summary>
	public void Load(string name)
	{
		GameObject.onScreen.Clear();
		scripts.Clear();
		panels.Clear();
		buttons.Clear();
		level = name;
		Application.levelToLoad = null;

		add("Main Camera").tag = "MainCamera";
		GameObject ad = add("interstitial");
		ad.tag = "interstitial";
		ad.AddComponent<testGPGMenu>();
		loadLevels levels = script<loadLevels>(add("levels"));

		if (name == "mainmenu")
		{
			button("loadperson", levels.loadperson);
			button("loadversus", levels.loadversus);
			button("march", levels.march);
			button("dizzy", levels.dizzy);
			button("mises", levels.mises);
		}
		if (name == "personality")
		{
			persona p = script<persona>(add("persona"));
			p.quoteText = label("quoteText");
			p.plup = add("plup");
			p.plupAustrian = label("plupAustrian");
			p.plupKeynesian = label("plupKeynesian");
			p.youArewin = panel("youArewin");
			p.youAreText = label("youAreText", p.youArewin);
			p.youareAward = label("youareAward", p.youArewin);
			p.awardImage = add("awardImage", p.youArewin);
			p.awardImage.AddComponent<Image>();
			p.awardSprite0 = new Sprite { name = "awardSprite0" };
			p.awardSprite1 = new Sprite { name = "awardSprite1" };
			p.awardSprite2 = new Sprite { name = "awardSprite2" };
			p.awardSprite3 = new Sprite { name = "awardSprite3" };
			p.successSound = new AudioClip { name = "successSound" };
			p.failSound = new AudioClip { name = "failSound" };
			button("Agree", p.Agree);
			button("disAgree", p.disAgree);
			button("NextP", p.NextP);
			button("ResetPersona", p.ResetPersona);
			button("quitGame", p.quitGame);
			button("mainmenu", levels.mainmenu);
		}
		if (name == "versus")
		{
			versus v = script<versus>(add("versus"));
			v.totalscoreText = label("totalscoreText");
			v.quoteText = label("quoteText");
			v.VersusGO = add("VersusGO");
			v.versusSprite = new Sprite { name = "versusSprite" };
			v.versusSprite1 = new Sprite { name = "versusSprite1" };
			v.versusSprite2 = new Sprite { name = "versusSprite2" };
			v.versusSprite3 = new Sprite { name = "versusSprite3" };
			v.versusSprite4 = new Sprite { name = "versusSprite4" };
			v.VersusGO.AddComponent<Image>().sprite = v.versusSprite;
			v.success = panel("success");
			v.wrongright = label("wrongright", v.success);
			v.byText = label("byText", v.success);
			v.KvsA = label("KvsA", v.success);
			v.successButtons = panel("successButtons");
			v.bonus = panel("bonus");
			v.all = panel("all");
			v.successSound = new AudioClip { name = "successSound" };
			v.failSound = new AudioClip { name = "failSound" };
			v.versusScoreUp = new AudioClip { name = "versusScoreUp" };
			for (int i = 0; i < 3; i++)
			{
				// An author button: a Text as its first child, and a checkButton that scores
				// against the versus object.
				v.guess[i] = add("thisButton " + i, v.successButtons);
				label("guess" + i, v.guess[i]);
				checkButton check = script<checkButton>(v.guess[i]);
				check.versustotal = v.gameObject;
				check.successSound = v.successSound;
				check.failSound = v.failSound;
				buttons[v.guess[i]] = check.thisButton;
			}
			button("checkA", v.checkA);
			button("checkK", v.checkK);
			button("Next", v.Next);
			button("ResetButton", v.ResetButton);
			button("quitGame", v.quitGame);
			button("mainmenu", levels.mainmenu);
		}

		foreach (MonoBehaviour s in scripts)
			send(s, "Main");
		foreach (MonoBehaviour s in scripts)
			send(s, "Start");
		Show();
	}

	/// <summary>
	/// Clicks the button of that name if the screen shows it, then puts up the screen that the
	/// click loaded, or shows this one again unless the click quit. A name that the screen does not show gets the list
	/// of those it does.
	/// </summary>
	public void Press(string name)
	{
		GameObject pressed = buttons.Keys.FirstOrDefault(b => b.name == name && shown(b));
		if (pressed == null)
		{
			Console.WriteLine("buttons: " + string.Join(", ", buttons.Keys.Where(shown).Select(b => b.name)));
			return;
		}
		buttons[pressed]();
		if (Application.levelToLoad != null)
			Load(Application.levelToLoad);
		else if (!Application.quitRequested)
			Show();
	}

	/// <summary>
	/// Prints what the screen shows: each label's text, each image's sprite, the panels that are
	/// on, the marker's x and the buttons.
	/// </summary>
	void Show()
	{
		Console.WriteLine("== " + level);
		foreach (GameObject o in GameObject.onScreen.Where(shown))
		{
			Text text = o.GetComponent<Text>();
			Image image = o.GetComponent<Image>();
			if (text != null)
				Console.WriteLine(o.name + ": " + text.text);
			if (image != null)
				Console.WriteLine(o.name + ": [" + image.sprite.name + "]");
		}
		Console.WriteLine("panels on: " + string.Join(", ", panels.Where(shown).Select(p => p.name)));
		foreach (persona p in scripts.OfType<persona>())
			Console.WriteLine("marker x: " + p.plup.transform.position.x);
		Console.WriteLine("buttons: " + string.Join(", ", buttons.Keys.Where(shown).Select(b => b.name)));
	}

	/// <summary>
	/// An object is shown while it and every parent above it are on.
	/// </summary>
	static bool shown(GameObject o)
	{
		for (Transform t = o.transform; t != null; t = t.parent)
			if (!t.gameObject.activeSelf)
				return false;
		return true;
	}

	static void send(MonoBehaviour script, string message)
	{
		MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method != null)
			method.Invoke(script, null);
	}

	static GameObject add(string name, GameObject parent = null)
	{
		GameObject o = new GameObject(name);
		if (parent != null)
			o.transform.SetParent(parent.transform);
		return o;
	}

	static GameObject label(string name, GameObject parent = null)
	{
		GameObject o = add(name, parent);
		o.AddComponent<Text>();
		return o;
	}

	GameObject panel(string name)
	{
		GameObject o = add(name);
		o.SetActive(false);
		panels.Add(o);
		return o;
	}

	T script<T>(GameObject o) where T : MonoBehaviour, new()
	{
		T s = o.AddComponent<T>();
		scripts.Add(s);
		return s;
	}

	void button(string name, Action click)
	{
		buttons[add(name)] = click;
	}
}
