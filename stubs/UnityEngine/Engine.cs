// Stand-in for the Unity engine's player loop, headless: the driver that the host and the tests
// call. It loads scenes, runs frames of simulated time, feeds input, and writes every effect the
// game has to one log; nothing is drawn, but what the last frame would draw is kept as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const int FramesPerSecond = 30;

		public static readonly List<string> Log = new List<string>();
		public static event Action<string> Logged;
		/// <summary>One line per Window, Button, Label, DrawTexture and TextField of the last Repaint.</summary>
		public static List<string> ScreenLines { get; private set; } = new List<string>();
		public static bool HasQuit { get; private set; }

		internal static List<string> drawing;
		internal static string pendingScene;
		internal static bool quitRequested;
		internal static System.Random random = new System.Random();
		internal static int buttons;
		internal static int hotButton = -1;
		internal static Rect? focus;
		internal static readonly List<GameObject> objects = new List<GameObject>();

		static readonly Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Queue<Event> events = new Queue<Event>();
		static readonly Queue<Touch[]> touchFrames = new Queue<Touch[]>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		class Routine
		{
			public IEnumerator steps;
			public int wakeFrame;
		}

		/// <summary>Starts a new session: empty world, log and scene table, with the given settings.</summary>
		public static void Reset(string resources = "Assets/Resources", string prefsFile = null, int width = 1024, int height = 768, SystemLanguage? language = null, int? seed = null)
		{
			Log.Clear();
			Logged = null;
			ScreenLines = new List<string>();
			HasQuit = false;
			drawing = null;
			pendingScene = null;
			quitRequested = false;
			random = seed.HasValue ? new System.Random(seed.Value) : new System.Random();
			hotButton = -1;
			focus = null;
			objects.Clear();
			scenes.Clear();
			routines.Clear();
			events.Clear();
			touchFrames.Clear();
			Input.current = new Touch[0];
			Time.frameCount = 0;
			Screen.width = width;
			Screen.height = height;
			Application.systemLanguage = language ?? CultureLanguage();
			GUI.color = Color.white;
			Event.current = null;
			Resources.Open(resources);
			PlayerPrefs.Open(prefsFile);
		}

		static SystemLanguage CultureLanguage()
		{
			SystemLanguage language;
			string name = CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0];
			return Enum.TryParse(name, out language) ? language : SystemLanguage.Unknown;
		}

		public static void Write(string line)
		{
			Log.Add(line);
			if (Logged != null)
				Logged(line);
		}

		public static void Register(string scene, params Type[] scripts)
		{
			scenes[scene] = scripts;
		}

		/// <summary>Loads a scene at once, as the start of the player does.</summary>
		public static void LoadScene(string name)
		{
			pendingScene = name;
			ApplyPending();
		}

		/// <summary>Runs frames for the given simulated time.</summary>
		public static void Run(float seconds)
		{
			int frames = (int)Math.Round(seconds * FramesPerSecond);
			for (int i = 0; i < frames && !HasQuit; i++)
				Frame();
		}

		public static void Click(float x, float y)
		{
			Queue(EventType.MouseDown, x, y);
			Queue(EventType.MouseUp, x, y);
			Frame();
		}

		public static void Press(float x, float y)
		{
			Queue(EventType.MouseDown, x, y);
			Frame();
		}

		public static void Release(float x, float y)
		{
			Queue(EventType.MouseUp, x, y);
			Frame();
		}

		/// <summary>Sends the characters as key presses to the focused text field.</summary>
		public static void Type(string text)
		{
			foreach (char c in text)
				events.Enqueue(new Event { type = EventType.KeyDown, character = c });
			Frame();
		}

		public static void Tap(float x, float y)
		{
			Vector2 at = new Vector2(x, y);
			touchFrames.Enqueue(new[] { new Touch { phase = TouchPhase.Began, position = at, tapCount = 1 } });
			touchFrames.Enqueue(new[] { new Touch { phase = TouchPhase.Ended, position = at, tapCount = 1 } });
			Frame();
			Frame();
		}

		/// <summary>A touch that begins at the first point and ends at the second three frames later.</summary>
		public static void Swipe(float x1, float y1, float x2, float y2)
		{
			Vector2 from = new Vector2(x1, y1);
			Vector2 to = new Vector2(x2, y2);
			touchFrames.Enqueue(new[] { new Touch { phase = TouchPhase.Began, position = from, tapCount = 1 } });
			for (int i = 1; i < 3; i++)
				touchFrames.Enqueue(new[] { new Touch { phase = TouchPhase.Moved, position = from + (to - from) * (i / 3f), tapCount = 1 } });
			touchFrames.Enqueue(new[] { new Touch { phase = TouchPhase.Ended, position = to, tapCount = 1 } });
			for (int i = 0; i < 4; i++)
				Frame();
		}

		static void Queue(EventType type, float x, float y)
		{
			events.Enqueue(new Event { type = type, mousePosition = new Vector2(x, y) });
		}

		/// <summary>
		/// One frame: the pending scene, Start, Update, due coroutines, OnGUI once per queued input
		/// event and then for Layout and Repaint; scene loads and quitting take effect at the end.
		/// </summary>
		public static void Frame()
		{
			if (HasQuit)
				return;
			ApplyPending();
			Time.frameCount++;
			Input.current = touchFrames.Count > 0 ? touchFrames.Dequeue() : new Touch[0];
			foreach (MonoBehaviour script in Scripts())
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			foreach (MonoBehaviour script in Scripts())
				if (script.started)
					Call(script, "Update");
			foreach (Routine routine in routines.ToList())
				if (routine.wakeFrame <= Time.frameCount)
					Step(routine);
			while (events.Count > 0)
			{
				Event e = events.Dequeue();
				if (e.type == EventType.MouseDown)
					hotButton = -1;
				Gui(e);
				if (e.type == EventType.MouseUp)
					hotButton = -1;
			}
			Gui(new Event { type = EventType.Layout });
			drawing = new List<string>();
			Gui(new Event { type = EventType.Repaint });
			ScreenLines = drawing;
			drawing = null;
			ApplyPending();
			if (quitRequested)
			{
				HasQuit = true;
				Write("quit");
				foreach (MonoBehaviour script in Scripts())
					Call(script, "OnApplicationQuit");
			}
		}

		static void Gui(Event e)
		{
			Event.current = e;
			buttons = 0;
			foreach (MonoBehaviour script in Scripts())
				if (script.started)
					Call(script, "OnGUI");
		}

		static List<MonoBehaviour> Scripts()
		{
			return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(s => s.enabled).ToList();
		}

		static void ApplyPending()
		{
			if (pendingScene == null)
				return;
			string name = pendingScene;
			pendingScene = null;
			foreach (MonoBehaviour script in Scripts())
				Call(script, "OnDestroy");
			objects.Clear();
			routines.Clear();
			hotButton = -1;
			focus = null;
			Type[] types;
			if (!scenes.TryGetValue(name, out types))
			{
				Write("scene: " + name + " (no script of this code in it)");
				return;
			}
			Write("scene: " + name);
			foreach (Type type in types)
			{
				GameObject go = new GameObject(type.Name);
				go.AddComponent<AudioSource>();
				Component script = go.AddComponent(type);
				// The scene's art is not in the code: each texture slot gets a blank one named after it.
				foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (field.FieldType == typeof(Texture2D))
						field.SetValue(script, new Texture2D(1, 1) { name = field.Name });
			}
		}

		static void Call(MonoBehaviour script, string name)
		{
			MethodInfo method = Method(script.GetType(), name);
			if (method == null)
				return;
			try
			{
				method.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
		}

		static MethodInfo Method(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
			{
				for (Type t = type; method == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = t.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
				methods[key] = method;
			}
			return method;
		}

		internal static void StartRoutine(IEnumerator steps)
		{
			Routine routine = new Routine { steps = steps };
			routines.Add(routine);
			Step(routine);
		}

		static void Step(Routine routine)
		{
			try
			{
				if (routine.steps.MoveNext())
				{
					WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
					int frames = wait == null ? 1 : (int)Math.Ceiling(wait.seconds * FramesPerSecond - 0.001);
					routine.wakeFrame = Time.frameCount + Math.Max(1, frames);
					return;
				}
			}
			catch (Exception e)
			{
				Report(e);
			}
			routines.Remove(routine);
		}

		static void Report(Exception e)
		{
			string where = "?";
			foreach (StackFrame frame in new StackTrace(e).GetFrames())
			{
				MethodBase method = frame.GetMethod();
				Type type = method == null ? null : method.DeclaringType;
				if (type == null || type.Assembly == typeof(Engine).Assembly || type.Assembly == typeof(object).Assembly)
					continue;
				string name = method.Name;
				if (type.Name.StartsWith("<") && type.DeclaringType != null)
				{
					name = type.Name.Substring(1, type.Name.IndexOf('>') - 1);
					type = type.DeclaringType;
				}
				where = type.Name + "." + name;
				break;
			}
			Write("exception: " + e.GetType().Name + ": " + e.Message + " at " + where);
		}
	}
}
