// Stand-in for the Unity engine (UnityEngine): Time, Screen, Application, PlayerPrefs and Resources.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Frame clock, advanced by the host.
	/// </summary>
	public static class Time
	{
		/// <summary>
		/// Length of the current step (fixed or frame), seconds.
		/// </summary>
		public static float deltaTime { get; set; }

		/// <summary>
		/// Frames run so far; the host starts at 1, so never 0 while frames run.
		/// </summary>
		public static int frameCount { get; set; }

		/// <summary>
		/// Seconds since the start of the game.
		/// </summary>
		public static float time { get; set; }

		public static float fixedDeltaTime { get; set; } = 0.02f;
	}

	/// <summary>
	/// The display, in pixels.
	/// </summary>
	public static class Screen
	{
		public static int width { get; set; } = 960;
		public static int height { get; set; } = 640;
		public static float dpi { get; set; } = 326f;
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	/// <summary>
	/// Level loading and quitting, as requests the host carries out after the frame.
	/// </summary>
	public static class Application
	{
		/// <summary>
		/// The level asked for by LoadLevel this frame, or null (host hook: read and cleared).
		/// </summary>
		public static string levelToLoad;

		/// <summary>
		/// Set by Quit (host hook).
		/// </summary>
		public static bool quitRequested;

		/// <summary>
		/// The current level's name (set by the host).
		/// </summary>
		public static string loadedLevelName { get; set; }

		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

		public static void LoadLevel(string pName)
		{
			levelToLoad = pName;
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	/// <summary>
	/// Typed key/value store kept in one text file: a line per key, "type\tkey\tvalue", type i, f
	/// or s, with \\, \t and \n escaped.
	/// </summary>
	public static class PlayerPrefs
	{
		private static string myPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Game", "PlayerPrefs.txt");
		private static Dictionary<string, object> myStore;

		/// <summary>
		/// The store's file; setting it drops the store in memory and reads that file.
		/// </summary>
		public static string path
		{
			get { return myPath; }
			set
			{
				myPath = value;
				myStore = null;
			}
		}

		private static Dictionary<string, object> store
		{
			get
			{
				if(myStore == null)
					myStore = _Load(myPath);
				return myStore;
			}
		}

		public static bool HasKey(string pKey)
		{
			return store.ContainsKey(pKey);
		}

		public static int GetInt(string pKey)
		{
			object v;
			return store.TryGetValue(pKey, out v) && v is int ? (int)v : 0;
		}

		public static float GetFloat(string pKey)
		{
			object v;
			return store.TryGetValue(pKey, out v) && v is float ? (float)v : 0f;
		}

		public static string GetString(string pKey)
		{
			object v;
			return store.TryGetValue(pKey, out v) && v is string ? (string)v : "";
		}

		public static void SetInt(string pKey, int pValue)
		{
			store[pKey] = pValue;
		}

		public static void SetFloat(string pKey, float pValue)
		{
			store[pKey] = pValue;
		}

		public static void SetString(string pKey, string pValue)
		{
			store[pKey] = pValue;
		}

		/// <summary>
		/// Writes the whole store to the file.
		/// </summary>
		public static void Save()
		{
			StringBuilder sb = new StringBuilder();
			foreach(KeyValuePair<string, object> e in store)
			{
				string type, value;
				if(e.Value is int)
				{
					type = "i";
					value = ((int)e.Value).ToString(CultureInfo.InvariantCulture);
				}
				else if(e.Value is float)
				{
					type = "f";
					value = ((float)e.Value).ToString("R", CultureInfo.InvariantCulture);
				}
				else
				{
					type = "s";
					value = _Escape((string)e.Value);
				}
				sb.Append(type).Append('\t').Append(_Escape(e.Key)).Append('\t').Append(value).Append('\n');
			}
			string dir = Path.GetDirectoryName(myPath);
			if(!string.IsNullOrEmpty(dir))
				Directory.CreateDirectory(dir);
			File.WriteAllText(myPath, sb.ToString());
		}

		private static Dictionary<string, object> _Load(string pFile)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			if(!File.Exists(pFile))
				return d;
			foreach(string line in File.ReadAllText(pFile).Split('\n'))
			{
				string[] f = line.Split('\t');
				if(f.Length != 3)
					continue;
				string key = _Unescape(f[1]);
				switch(f[0])
				{
				case "i": d[key] = int.Parse(f[2], CultureInfo.InvariantCulture); break;
				case "f": d[key] = float.Parse(f[2], CultureInfo.InvariantCulture); break;
				case "s": d[key] = _Unescape(f[2]); break;
				}
			}
			return d;
		}

		private static string _Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
		}

		private static string _Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for(int i = 0; i < s.Length; i++)
			{
				if(s[i] == '\\' && i + 1 < s.Length)
				{
					i++;
					sb.Append(s[i] == 't' ? '\t' : s[i] == 'n' ? '\n' : s[i]);
				}
				else
				{
					sb.Append(s[i]);
				}
			}
			return sb.ToString();
		}
	}

	/// <summary>
	/// Assets read from files under Resources.root, by path without extension.
	/// </summary>
	public static class Resources
	{
		public static string root { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

		/// <summary>
		/// root/path.png|.jpg as Texture2D, .wav|.ogg as AudioClip, .ttf as Font, .prefab as a
		/// GameObject outside the scene (one component type name a line); null if no file.
		/// </summary>
		public static Object Load(string pPath)
		{
			string name = pPath.Substring(pPath.LastIndexOf('/') + 1);
			string file = Path.Combine(root, pPath);
			if(File.Exists(file + ".png") || File.Exists(file + ".jpg"))
			{
				Texture2D t = new Texture2D();
				t.name = name;
				return t;
			}
			if(File.Exists(file + ".wav"))
				return AudioClip.FromFile(file + ".wav", name);
			if(File.Exists(file + ".ogg"))
				return AudioClip.FromFile(file + ".ogg", name);
			if(File.Exists(file + ".ttf"))
			{
				Font f = new Font();
				f.name = name;
				return f;
			}
			if(File.Exists(file + ".prefab"))
			{
				GameObject go = new GameObject(name, false);
				foreach(string line in File.ReadAllLines(file + ".prefab"))
				{
					string typeName = line.Trim();
					if(typeName.Length == 0)
						continue;
					Component c = (Component)Activator.CreateInstance(_FindType(typeName), true);
					c.gameObject = go;
					go.components.Add(c);
				}
				return go;
			}
			return null;
		}

		public static void UnloadAsset(Object pAsset)
		{
		}

		/// <summary>
		/// A component type by name (short or full): UnityEngine first, then every loaded assembly.
		/// </summary>
		private static Type _FindType(string pName)
		{
			List<Assembly> assemblies = new List<Assembly>();
			assemblies.Add(typeof(Object).Assembly);
			assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());
			foreach(Assembly a in assemblies)
			{
				Type[] types;
				try
				{
					types = a.GetTypes();
				}
				catch(ReflectionTypeLoadException e)
				{
					types = e.Types;
				}
				foreach(Type t in types)
				{
					if(t != null && (t.Name == pName || t.FullName == pName) && typeof(Component).IsAssignableFrom(t))
						return t;
				}
			}
			throw new TypeLoadException("prefab component type not found: " + pName);
		}
	}
}
