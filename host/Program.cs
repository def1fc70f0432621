// The engine's part, and no more: loads levels, runs frames, feeds input from a script and
// prints what the GUI drew. It stands in for the Unity player that would run the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// The player loop: each level's root MonoBehaviour, the frame loop and the scripted input.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// Level name to the MonoBehaviour that is the level's root.
		/// </summary>
		public static readonly Dictionary<string, Type> Levels = new Dictionary<string, Type>
		{
			{ MenuScreens.MainScreenLevel, typeof(MainScreen) },
			{ MenuScreens.DetailScreenLevel, typeof(DetailScreen) },
			{ MenuScreens.OptionsScreenLevel, typeof(OptionsScreen) },
			{ MenuScreens.DebriefScreenLevel, typeof(DebriefScreen) },
			{ "Mission01", typeof(FlightEngine) },
			{ "Mission02", typeof(FlightEngine) },
			{ "Mission03", typeof(FlightEngine) },
			{ "Mission04", typeof(FlightEngine) },
			{ "Mission05", typeof(FlightEngine) },
		};

		public const string FirstLevel = MenuScreens.MainScreenLevel;
		public const float FrameTime = 1.0f / 30.0f;

		public static bool Running;
		public static TextWriter Output = Console.Out;

		private static readonly HashSet<Component> started = new HashSet<Component>();
		private static readonly List<Touch> nextTouches = new List<Touch>();
		private static float fixedTime;

		/// <summary>
		/// Starts the game afresh at a level: the scene is emptied and the level's root created.
		/// </summary>
		public static void Start(string pLevel)
		{
			Time.frameCount = 0;
			Time.time = 0f;
			fixedTime = 0f;
			Application.quitRequested = false;
			Running = true;
			LoadLevel(pLevel);
		}

		public static void LoadLevel(string pLevel)
		{
			Type root;
			if(!Levels.TryGetValue(pLevel, out root))
			{
				Output.WriteLine("level " + pLevel + " is not in this build");
				Running = false;
				return;
			}
			GameObject.UnloadScene();
			started.Clear();
			Application.loadedLevelName = pLevel;
			new GameObject(pLevel, root);
		}

		/// <summary>
		/// Runs one frame: the fixed steps it covers, then Update, LateUpdate and OnGUI; a level
		/// load or quit that the frame asked for takes effect at its end.
		/// </summary>
		public static void Frame()
		{
			if(!Running)
				return;
			Time.frameCount++;
			Time.time += FrameTime;
			Input.touches = nextTouches.ToArray();
			nextTouches.Clear();

			Send("Start", true);
			while(fixedTime + Time.fixedDeltaTime <= Time.time)
			{
				fixedTime += Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				Send("FixedUpdate", false);
			}
			Time.deltaTime = FrameTime;
			Send("Update", false);
			MonoBehaviour.StepCoroutines();
			Send("LateUpdate", false);
			GUI.drawn.Clear();
			Send("OnGUI", false);

			if(Application.quitRequested)
			{
				PlayerPrefs.Save();	// the engine writes the prefs on quit
				Running = false;
			}
			else if(Application.levelToLoad != null)
			{
				string level = Application.levelToLoad;
				Application.levelToLoad = null;
				LoadLevel(level);
			}
		}

		public static void Frames(int pCount)
		{
			for(int i = 0; i < pCount && Running; i++)
				Frame();
		}

		/// <summary>
		/// A touch held at a GUI point (top-left origin) for the given frames, then released.
		/// </summary>
		public static void Hold(float pX, float pY, int pFrames)
		{
			for(int i = 0; i < pFrames; i++)
			{
				_Touch(pX, pY, i == 0 ? TouchPhase.Began : TouchPhase.Stationary);
				Frame();
			}
			_Touch(pX, pY, TouchPhase.Ended);
			Frame();
			Frame();
		}

		public static void Tap(float pX, float pY)
		{
			Hold(pX, pY, 1);
		}

		/// <summary>
		/// Runs an input script, one command a line, until it ends or the game quits.
		/// </summary>
		public static void Run(TextReader pScript)
		{
			string line;
			while(Running && (line = pScript.ReadLine()) != null)
			{
				string[] a = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if(a.Length == 0 || a[0].StartsWith("#"))
					continue;
				switch(a[0])
				{
				case "frames": Frames(int.Parse(a[1])); break;
				case "tap": Tap(_F(a[1]), _F(a[2])); break;
				case "hold": Hold(_F(a[1]), _F(a[2]), int.Parse(a[3])); break;
				case "tilt": Input.acceleration = new Vector3(_F(a[1]), _F(a[2]), _F(a[3])); break;
				case "show": Show(); break;
				case "quit": Running = false; break;
				default: Output.WriteLine("unknown command: " + line); break;
				}
			}
		}

		/// <summary>
		/// Prints what the GUI drew in the last frame, one call a line, in screen pixels.
		/// </summary>
		public static void Show()
		{
			Output.WriteLine("== " + Application.loadedLevelName + " (frame " + Time.frameCount + ")");
			foreach(GUIRecord r in GUI.drawn)
			{
				string what = !string.IsNullOrEmpty(r.text) ? "\"" + r.text.Replace("\n", "\\n") + "\"" : r.texture;
				if(string.IsNullOrEmpty(what))
					continue;
				Output.WriteLine(string.Format("{0,-7} {1,4:0} {2,4:0} {3,4:0} {4,4:0}  {5}", r.kind, r.rect.x, r.rect.y, r.rect.width, r.rect.height, what));
			}
		}

		private static void Send(string pMessage, bool pStartOnly)
		{
			foreach(GameObject go in GameObject.GetSceneObjects())
			{
				foreach(Component c in go.GetComponents())
				{
					if(!(c is MonoBehaviour) || c.gameObject == null)
						continue;
					if(pStartOnly ? !started.Add(c) : !started.Contains(c))
						continue;
					MethodInfo m = c.GetType().GetMethod(pMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
					if(m != null)
						m.Invoke(c, null);
				}
			}
		}

		private static void _Touch(float pX, float pY, TouchPhase pPhase)
		{
			Touch t = new Touch();
			t.position = new Vector2(pX, Screen.height - pY);
			t.phase = pPhase;
			nextTouches.Add(t);
		}

		private static float _F(string s)
		{
			return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public static class Program
	{
		/// <summary>
		/// Starts the first level and runs the input script read from standard input.
		/// </summary>
		public static int Main(string[] args)
		{
			Engine.Start(Engine.FirstLevel);
			Engine.Run(Console.In);
			return 0;
		}
	}
}
