// The start: does the engine's part for the scripts in src/, from commands typed line by line
// (standard input, or the file given as the argument). See README.md for the commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Adds non-public and instance members to the public ones. This reaches the internal
	/// constructors of GameObject and AudioClip and the private messages and fields of scripts; Set
	/// adds Static to it.
	/// </summary>
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

	/// <summary>
	/// The assembly of the game scripts, found through the ball class. TypeOf looks names up here
	/// before it tries UnityEngine.
	/// </summary>
	static readonly Assembly scripts = typeof(ball).Assembly;

	/// <summary>
	/// Objects made by the prefab command stay out of Scene.objects, so frames never run them. Find
	/// can still reach them, and a level load does not remove them.
	/// </summary>
	static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

	/// <summary>
	/// Holds one clip per name, so every set that names the same clip hands over the same object.
	/// </summary>
	static readonly Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

	static int Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
		string line;
		while ((line = input.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			try
			{
				// The raw line goes along so that set can keep spaces inside its value.
				Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), line);
			}
			catch (Exception e)
			{
				// A failing command only prints its message, and the next line still runs.
				// Exceptions that reflection wraps are unwrapped to show the script's own message.
				Console.WriteLine("error: " + (e is TargetInvocationException t ? t.InnerException : e).Message);
			}
			// This runs after every command, so a click that loads a level clears the scene before
			// the next line is read.
			if (AfterCommand()) return 0;
		}
		return 0;
	}

	static void Run(string[] w, string line)
	{
		switch (w[0])
		{
			case "add": Scene.objects.Add(Make(w)); break;
			case "prefab": prefabs[w[1]] = Make(w); break;
			// The value is the rest of the line after the target, so "set name.yourname.cityname
			// New Delhi" gives "New Delhi".
			case "set": Set(w[1], line.Substring(line.IndexOf(w[1]) + w[1].Length).Trim()); break;
			case "pos": Find(w[1]).transform.position = new Vector3(Number(w[2]), Number(w[3]), Number(w[4])); break;
			// AfterCommand is checked before each frame. If a level loads during the first of
			// "frame 3", the load happens and the two remaining frames are dropped.
			case "frame": for (int n = w.Length > 1 ? int.Parse(w[1]) : 1; n > 0 && !AfterCommand(); n--) Frame(); break;
			case "click": Send(Find(w[1]), "OnMouseDown"); break;
			case "release": Send(Find(w[1]), "OnMouseUp"); break;
			// Any word other than down counts as up. Like keys, the flags last until the next
			// frame's Input.Clear.
			case "mouse": if (w[1] == "down") Input.mouseDown = true; else Input.mouseUp = true; break;
			case "key": Input.keys.Add(Enum.Parse<KeyCode>(w[1])); break;
			case "trigger":
				GameObject other = Find(w[2]);
				Send(Find(w[1]), "OnTriggerEnter", other.GetComponent<Collider>() ?? other.AddComponent(typeof(Collider)));
				break;
			case "collide": Send(Find(w[1]), "OnCollisionEnter", new Collision(Find(w[2]))); break;
			case "show": Show(w[1]); break;
			default: throw new Exception("unknown command " + w[0]);
		}
	}

	/// <summary>Loads a level or quits as the scripts asked; true when the program ends.</summary>
	static bool AfterCommand()
	{
		if (Application.quitting)
		{
			Console.WriteLine("quit");
			return true;
		}
		if (Application.pendingLevel == null) return false;
		string name = Application.pendingLevel;
		Application.pendingLevel = null;
		// A level's index follows the order of first loads: start is 0, and the first new name
		// becomes 1 and keeps that number on later loads.
		if (!Application.levels.Contains(name)) Application.levels.Add(name);
		Application.loadedLevel = Application.levels.IndexOf(name);
		// Only scene objects and pending destroys go. Prefabs, clips and the scripts' static
		// fields survive a load.
		Scene.Clear();
		Console.WriteLine("loaded level " + name);
		return false;
	}

	static GameObject Make(string[] w)
	{
		// The constructor adds the Transform, and the named components follow in the order given.
		GameObject g = (GameObject)Activator.CreateInstance(typeof(GameObject), Any, null, new object[] { w[1] }, null);
		foreach (string type in w.Skip(2)) g.AddComponent(TypeOf(type));
		return g;
	}

	static Type TypeOf(string name)
	{
		return scripts.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name)
			?? throw new Exception("unknown type " + name);
	}

	static GameObject Find(string name)
	{
		// Scene objects are searched first, then prefabs, so set, pos and click can all reach a
		// prefab by its name.
		return GameObject.Find(name) ?? (prefabs.TryGetValue(name, out GameObject p) ? p : throw new Exception("unknown object " + name));
	}

	static Component ComponentOf(GameObject g, string type)
	{
		return g.GetComponent(TypeOf(type)) ?? throw new Exception(g.name + " has no " + type);
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Frame()
	{
		// The list is taken once. Objects instantiated during this frame first run in the next
		// frame, and objects destroyed now still get their Update, because destroys wait for
		// EndFrame.
		List<MonoBehaviour> all = Scene.objects.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
		foreach (MonoBehaviour m in all) Start(m);
		foreach (MonoBehaviour m in all) Call(m, "Update");
		Input.Clear();
		// The clock moves by Time.deltaTime, which is 0.02 at timeScale 1. At timeScale 0 the
		// clock stands still, and delayed destroys never come due.
		Scene.EndFrame();
	}

	static void Start(MonoBehaviour m)
	{
		if (m.started) return;
		m.started = true;
		Call(m, "Start");
	}

	static void Send(GameObject g, string method, params object[] args)
	{
		List<MonoBehaviour> all = g.components.OfType<MonoBehaviour>().ToList();
		foreach (MonoBehaviour m in all) Start(m);
		foreach (MonoBehaviour m in all) Call(m, method, args);
	}

	/// <summary>Calls a script's message as the engine does, private or not; a failing script only prints.</summary>
	static void Call(MonoBehaviour m, string method, params object[] args)
	{
		// Picks the first instance method with this name and argument count. A script that has no
		// such method is skipped silently.
		MethodInfo info = m.GetType().GetMethods(Any).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
		try
		{
			info?.Invoke(m, args);
		}
		catch (TargetInvocationException e)
		{
			Console.WriteLine("error: " + m.GetType().Name + "." + method + ": " + e.InnerException.Message);
		}
	}

	/// <summary>NAME.TYPE.field sets a component's field, CLASS.field a script's static field.</summary>
	static void Set(string target, string value)
	{
		// Three parts name an object, a component type and a field. Any other count is read as
		// class and field with no owner, as in ball.score or Time.timeScale.
		string[] p = target.Split('.');
		object owner = p.Length == 3 ? ComponentOf(Find(p[0]), p[1]) : null;
		Type type = p.Length == 3 ? owner.GetType() : TypeOf(p[0]);
		FieldInfo field = type.GetField(p[p.Length - 1], Any | BindingFlags.Static) ?? throw new Exception("unknown field " + target);
		field.SetValue(owner, Value(field.FieldType, value));
	}

	/// <summary>
	/// Strings pass as they are, clips are looked up by name, and objects and components go through
	/// Find. Anything else goes through Convert, so "3" becomes an int and "0.5" a float.
	/// </summary>
	static object Value(Type type, string s)
	{
		if (type == typeof(string)) return s;
		if (type == typeof(bool)) return bool.Parse(s);
		if (type == typeof(AudioClip))
		{
			if (!clips.ContainsKey(s)) clips[s] = (AudioClip)Activator.CreateInstance(type, Any, null, new object[] { s }, null);
			return clips[s];
		}
		if (type == typeof(GameObject)) return Find(s);
		if (typeof(Component).IsAssignableFrom(type)) return Find(s).GetComponent(type) ?? throw new Exception(s + " has no " + type.Name);
		return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
	}

	static void Show(string name)
	{
		GameObject g = GameObject.Find(name);
		// A scene object wins first, then a script class of that name beats a prefab. Otherwise
		// the named class's public static fields print, so "show Time" prints timeScale but not
		// the deltaTime property.
		if (g == null && (scripts.GetType(name) != null || !prefabs.TryGetValue(name, out g)))
		{
			foreach (FieldInfo f in TypeOf(name).GetFields(BindingFlags.Public | BindingFlags.Static)) Print(name + "." + f.Name, f.GetValue(null));
			return;
		}
		Transform t = g.transform;
		Print("position", t.position);
		Print("rotation", t.rotation);
		Print("scale", t.localScale);
		foreach (Component c in g.components)
		{
			string type = c.GetType().Name;
			switch (c)
			{
				case Renderer r: Print("Renderer.color", r.material.color); break;
				case GUIText x: Print("GUIText.text", x.text); Print("GUIText.color", x.color); break;
				case GUITexture x: Print("GUITexture.color", x.color); break;
				case TextMesh x: Print("TextMesh.text", x.text); break;
				case Animator x: foreach (var b in x.bools) Print("Animator." + b.Key, b.Value); break;
				case AudioSource x: Print("AudioSource.clip", x.clip?.name); Print("AudioSource.plays", x.plays); break;
				case Rigidbody x: Print("Rigidbody.force", x.force); break;
				case MonoBehaviour m:
					foreach (FieldInfo f in m.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) Print(type + "." + f.Name, f.GetValue(m));
					break;
			}
		}
	}

	static void Print(string label, object value)
	{
		// Engine objects print by their name. A null value prints nothing after the equals sign.
		Console.WriteLine(label + " = " + (value is UnityEngine.Object o ? o.name : value));
	}
}
