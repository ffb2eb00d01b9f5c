// A stand-in for the Unity engine (UnityEngine), which does not run here: only the members that
// the scripts in src/ call and that example/ needs to do the engine's part. Objects are kept in
// memory, sounds and addresses are printed, and nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return gameObject.GetComponentInChildren<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The objects of the screen that is loaded now. Every new object joins it; the engine's
		/// part empties it when another screen replaces this one.
		/// </summary>
		public static List<GameObject> onScreen = new List<GameObject>();

		public string tag;
		public Transform transform;
		bool active = true;
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			onScreen.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>
		/// This object's component of that type, else the first one found among its children,
		/// depth first.
		/// </summary>
		public Component GetComponentInChildren(Type type)
		{
			Component found = GetComponent(type);
			foreach (Transform child in transform.children)
				found = found ?? child.gameObject.GetComponentInChildren(type);
			return found;
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return (T)GetComponentInChildren(typeof(T));
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return onScreen.FirstOrDefault(o => o.tag == tag);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;
		public List<Transform> children = new List<Transform>();

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void SetParent(Transform parent)
		{
			this.parent = parent;
			parent.children.Add(this);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}

	/// <summary>
	/// Saved integers, kept as key=value lines in a plain file in the working folder, so that they
	/// survive a restart of the game. Every change is written at once.
	/// </summary>
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> keys;

		static Dictionary<string, int> saved()
		{
			if (keys == null)
			{
				keys = new Dictionary<string, int>();
				if (File.Exists(file))
					foreach (string line in File.ReadAllLines(file))
					{
						int at = line.LastIndexOf('=');
						keys[line.Substring(0, at)] = int.Parse(line.Substring(at + 1));
					}
			}
			return keys;
		}

		static void save()
		{
			File.WriteAllLines(file, keys.Select(k => k.Key + "=" + k.Value));
		}

		public static int GetInt(string key)
		{
			int value;
			saved().TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			saved()[key] = value;
			save();
		}

		public static void DeleteKey(string key)
		{
			saved().Remove(key);
			save();
		}

		public static void DeleteAll()
		{
			saved().Clear();
			save();
		}
	}

	public static class Random
	{
		static System.Random draw = new System.Random();

		/// <summary>
		/// A whole number from min up to, but not including, max.
		/// </summary>
		public static int Range(int min, int max)
		{
			return draw.Next(min, max);
		}
	}

	public static class Application
	{
		/// <summary>
		/// The screen that LoadLevel asked for. The engine's part puts it up in place of the one
		/// loaded now once the press that asked for it has run.
		/// </summary>
		public static string levelToLoad;

		/// <summary>
		/// Set by Quit. The engine's part ends the game's run when it sees it; the process that
		/// called Quit goes on.
		/// </summary>
		public static bool quitRequested;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		/// <summary>
		/// No browser is opened: the address is printed.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("opens " + url);
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public class AudioSource : Component
	{
		/// <summary>
		/// The speaker's stand-in: prints the clip's name.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			Console.WriteLine("plays " + clip.name);
		}
	}

	/// <summary>
	/// A named blank: the game's sounds are placeholders.
	/// </summary>
	public class AudioClip : Object
	{
	}

	/// <summary>
	/// A named blank: the game's art is a placeholder.
	/// </summary>
	public class Sprite : Object
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}
}
