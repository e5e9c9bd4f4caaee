// Stand-in for the Unity engine, not the engine: the host's part. The engine would load a level and
// drive it; here a program or a test builds the scene in code, steps frames, moves the mouse, holds
// keys, makes objects collide or enter triggers, and reads back what the scripts asked of the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public struct Drawing
		{
			public Rect rect;
			public Texture texture;
			public Color color;
			public int depth;
		}

		const double FixedStep = 0.02;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<(Object target, double due)> removals = new List<(Object, double)>();
		internal static double now, fixedTime;
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static GameObject mouseOver, pressed;
		static bool pressing, releasing;

		/// <summary>Where persistentDataPath and the PlayerPrefs file are.</summary>
		public static string DataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
			"unity3d", Assembly.GetEntryAssembly()?.GetName().Name ?? "game");

		/// <summary>The level that Application.LoadLevel asked for last, -1 for none.</summary>
		public static int LoadedLevel = -1;
		public static bool QuitAsked;
		public static readonly List<string> OpenedUrls = new List<string>();
		/// <summary>What the last OnGUI pass drew.</summary>
		public static readonly List<Drawing> Drawn = new List<Drawing>();
		public static readonly List<string> Log = new List<string>();
		/// <summary>"object: message" for each SendMessage that no script answered.</summary>
		public static readonly List<string> Unanswered = new List<string>();
		/// <summary>Exceptions that scripts threw; the engine logs them and goes on.</summary>
		public static readonly List<string> Errors = new List<string>();

		/// <summary>An empty scene at time 0, with no input; PlayerPrefs are read again from DataPath.</summary>
		public static void Reset()
		{
			scene.Clear();
			removals.Clear();
			now = fixedTime = 0;
			Time.deltaTime = (float)FixedStep;
			mouseOver = pressed = null;
			pressing = releasing = Input.button = Input.down = Input.up = false;
			Input.held.Clear();
			LoadedLevel = -1;
			QuitAsked = false;
			OpenedUrls.Clear();
			Drawn.Clear();
			Log.Clear();
			Unanswered.Clear();
			Errors.Clear();
			GUI.depth = 0;
			GUI.color = Color.white;
			SetScreen(1024, 768);
			PlayerPrefs.Forget();
		}

		public static void ClearPrefs()
		{
			if (File.Exists(Path.Combine(DataPath, "PlayerPrefs.txt")))
				File.Delete(Path.Combine(DataPath, "PlayerPrefs.txt"));
			PlayerPrefs.Forget();
		}

		public static void SetScreen(int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
		}

		/// <summary>An object outside the scene: its scripts don't run and Find doesn't see it.</summary>
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, false);
		}

		/// <summary>A child of the object, in the scene where the object is.</summary>
		public static GameObject Child(GameObject parent, string name)
		{
			GameObject child = new GameObject(name, parent.inScene);
			child.transform.position = parent.transform.position;
			parent.transform.Adopt(child.transform);
			return child;
		}

		/// <summary>
		/// One frame: time moves on, Start for scripts not started, FixedUpdate for each fixed step
		/// due, the mouse events, Update, OnGUI, then the removals that are due.
		/// </summary>
		public static void Frame(double seconds = FixedStep)
		{
			now += seconds;
			Input.down = pressing;
			Input.up = releasing;
			Input.button = (Input.button || pressing) && !releasing;
			foreach (MonoBehaviour script in Scripts())
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			Time.deltaTime = (float)FixedStep;
			while (fixedTime + FixedStep <= now + 1e-9)
			{
				fixedTime += FixedStep;
				foreach (MonoBehaviour script in Scripts())
					Call(script, "FixedUpdate");
			}
			Time.deltaTime = (float)seconds;
			if (pressing && mouseOver)
				Send(pressed = mouseOver, "OnMouseDown");
			if (releasing && pressed)
				Send(pressed, "OnMouseUp");
			if (mouseOver)
				Send(mouseOver, "OnMouseOver");
			foreach (MonoBehaviour script in Scripts())
				Call(script, "Update");
			Drawn.Clear();
			foreach (MonoBehaviour script in Scripts())
			{
				GUI.depth = script.guiDepth;
				Call(script, "OnGUI");
				script.guiDepth = GUI.depth;
			}
			foreach ((Object target, double due) in removals.ToArray())
				if (due <= now + 1e-9)
				{
					removals.Remove((target, due));
					if (target is GameObject o)
						o.Remove();
					else if (target is Component c)
					{
						c.destroyed = true;
						c.gameObject.components.Remove(c);
					}
					else
						target.destroyed = true;
				}
			pressing = releasing = Input.down = Input.up = false;
		}

		/// <summary>Frames of the fixed step until the given time has passed.</summary>
		public static void Run(double seconds)
		{
			double end = now + seconds - 1e-9;
			while (now < end)
				Frame();
		}

		/// <summary>The mouse goes over the object (null: over nothing); OnMouseOver runs each frame.</summary>
		public static void Hover(GameObject o)
		{
			mouseOver = o;
		}

		/// <summary>The button goes down over the object at the next frame.</summary>
		public static void Press(GameObject o)
		{
			mouseOver = o;
			pressing = true;
		}

		/// <summary>The button comes up at the next frame.</summary>
		public static void Release()
		{
			releasing = true;
		}

		public static void Click(GameObject o)
		{
			Press(o);
			Frame();
			Release();
			Frame();
		}

		public static void Hold(KeyCode key, bool held)
		{
			if (held)
				Input.held.Add(key);
			else
				Input.held.Remove(key);
		}

		/// <summary>OnCollisionEnter on the scripts of both, each with a Collision for the other.</summary>
		public static void Collide(GameObject a, GameObject b, Vector3 relativeVelocity)
		{
			Send(a, "OnCollisionEnter", new Collision { gameObject = b, relativeVelocity = relativeVelocity });
			Send(b, "OnCollisionEnter", new Collision { gameObject = a, relativeVelocity = relativeVelocity });
		}

		public static void Separate(GameObject a, GameObject b)
		{
			Send(a, "OnCollisionExit", new Collision { gameObject = b });
			Send(b, "OnCollisionExit", new Collision { gameObject = a });
		}

		/// <summary>The object enters the trigger: OnTriggerEnter on both, each with the other's collider.</summary>
		public static void Enter(GameObject o, GameObject trigger)
		{
			Touch(o, trigger, "OnTriggerEnter");
		}

		public static void Stay(GameObject o, GameObject trigger)
		{
			Touch(o, trigger, "OnTriggerStay");
		}

		public static void Exit(GameObject o, GameObject trigger)
		{
			Touch(o, trigger, "OnTriggerExit");
		}

		static void Touch(GameObject o, GameObject trigger, string method)
		{
			Collider inside = o.collider ?? o.AddComponent<Collider>();
			Collider outside = trigger.collider ?? trigger.AddComponent<Collider>();
			Send(trigger, method, inside);
			Send(o, method, outside);
		}

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in scene.ToArray())
				foreach (Component c in o.components)
					if (c is MonoBehaviour script)
						scripts.Add(script);
			return scripts;
		}

		static void Send(GameObject o, string method, params object[] args)
		{
			foreach (Component c in o.components.ToArray())
				if (c is MonoBehaviour script)
					Call(script, method, args);
		}

		static void Call(MonoBehaviour script, string name, params object[] args)
		{
			MethodInfo method = script.destroyed || script.gameObject.destroyed ? null : Method(script.GetType(), name, args.Length);
			try
			{
				method?.Invoke(script, args);
			}
			catch (TargetInvocationException e)
			{
				Errors.Add(script.GetType().Name + "." + name + ": " + e.InnerException);
				Debug.Log(e.InnerException);
			}
		}

		internal static MethodInfo Method(Type type, string name, int arguments)
		{
			if (methods.TryGetValue((type, name, arguments), out MethodInfo found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == arguments)
						found = m;
			return methods[(type, name, arguments)] = found;
		}
	}
}
