// Stand-in for the Unity engine (UnityEngine): Object, GameObject, components and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Base of everything the engine owns. Equality is plain reference equality.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// A GameObject comes back as a new live "name(Clone)" carrying new components of the same
		/// types; any other object is copied field by field.
		/// </summary>
		public static Object Instantiate(Object pOriginal)
		{
			GameObject go = pOriginal as GameObject;
			if(go != null)
				return go.Clone();
			Object copy = (Object)pOriginal.MemberwiseClone();
			copy.name = pOriginal.name + "(Clone)";
			return copy;
		}

		public static Object Instantiate(Object pOriginal, Vector3 pPosition, Quaternion pRotation)
		{
			Object copy = Instantiate(pOriginal);
			GameObject go = copy as GameObject;
			if(go != null)
			{
				go.transform.position = pPosition;
				go.transform.rotation = pRotation;
			}
			return copy;
		}

		/// <summary>
		/// Destroys at once, sending OnDestroy: a GameObject leaves the scene and its components lose
		/// their gameObject; a component leaves its GameObject.
		/// </summary>
		public static void Destroy(Object pObject)
		{
			GameObject go = pObject as GameObject;
			if(go != null)
			{
				go.Kill();
				return;
			}
			Component c = pObject as Component;
			if(c != null && c.gameObject != null)
			{
				GameObject.Send(c, "OnDestroy");
				c.gameObject.components.Remove(c);
				c.gameObject = null;
			}
		}

		/// <summary>
		/// Keeps the object (a component's GameObject) through GameObject.UnloadScene.
		/// </summary>
		public static void DontDestroyOnLoad(Object pObject)
		{
			GameObject go = pObject as GameObject;
			Component c = pObject as Component;
			if(go == null && c != null)
				go = c.gameObject;
			if(go != null)
				go.keepOnLoad = true;
		}
	}

	/// <summary>
	/// An object in the scene, or (when loaded from Resources) a prefab outside it.
	/// </summary>
	public class GameObject : Object
	{
		private static readonly List<GameObject> live = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		private readonly Transform myTransform;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string pName) : this(pName, true)
		{
		}

		public GameObject(string pName, params Type[] pComponents) : this(pName, true)
		{
			foreach(Type t in pComponents)
				AddComponent(t);
		}

		internal GameObject(string pName, bool pLive)
		{
			name = pName;
			myTransform = new Transform();
			myTransform.gameObject = this;
			components.Add(myTransform);
			if(pLive)
				live.Add(this);
		}

		public Transform transform
		{
			get { return myTransform; }
		}

		/// <summary>
		/// Whether the object shows.
		/// </summary>
		public bool active { get; set; } = true;

		public GameObject gameObject
		{
			get { return this; }
		}

		public AudioSource audio
		{
			get
			{
				foreach(Component c in components)
				{
					AudioSource a = c as AudioSource;
					if(a != null)
						return a;
				}
				return null;
			}
		}

		/// <summary>
		/// Adds a new component and sends it Awake at once if its class declares one.
		/// </summary>
		public Component AddComponent(Type pType)
		{
			Component c = (Component)Activator.CreateInstance(pType, true);
			c.gameObject = this;
			components.Add(c);
			Send(c, "Awake");
			return c;
		}

		/// <summary>
		/// Sends a message (Awake, OnDestroy) to a component whose class declares it.
		/// </summary>
		internal static void Send(Component pComponent, string pMessage)
		{
			for(Type t = pComponent.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(pMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if(m != null)
				{
					m.Invoke(pComponent, null);
					break;
				}
			}
		}

		/// <summary>
		/// The first component whose class name is pTypeName, or null.
		/// </summary>
		public Component GetComponent(string pTypeName)
		{
			foreach(Component c in components)
			{
				if(c.GetType().Name == pTypeName)
					return c;
			}
			return null;
		}

		/// <summary>
		/// Every component, the Transform first (host hook).
		/// </summary>
		public Component[] GetComponents()
		{
			return components.ToArray();
		}

		/// <summary>
		/// The first live scene object with this name, or null.
		/// </summary>
		public static GameObject Find(string pName)
		{
			foreach(GameObject go in live)
			{
				if(go.name == pName)
					return go;
			}
			return null;
		}

		/// <summary>
		/// The live scene objects (host hook).
		/// </summary>
		public static GameObject[] GetSceneObjects()
		{
			return live.ToArray();
		}

		/// <summary>
		/// Destroys every live object not kept with DontDestroyOnLoad (host hook, on level load).
		/// </summary>
		public static void UnloadScene()
		{
			foreach(GameObject go in live.ToArray())
			{
				if(!go.keepOnLoad)
					go.Kill();
			}
		}

		internal GameObject Clone()
		{
			GameObject go = new GameObject(name + "(Clone)", true);
			foreach(Component c in components)
			{
				if(!(c is Transform))
					go.AddComponent(c.GetType());
			}
			return go;
		}

		internal void Kill()
		{
			live.Remove(this);
			foreach(Component c in components)
			{
				Send(c, "OnDestroy");
				c.gameObject = null;
			}
			components.Clear();
		}
	}

	/// <summary>
	/// Something attached to a GameObject.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		/// <summary>
		/// The GameObject's name.
		/// </summary>
		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
	}

	/// <summary>
	/// Position and rotation of a GameObject, in world space.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Transform parent { get; set; }
	}

	/// <summary>
	/// A component that can be enabled (AudioSource, Camera, scripts).
	/// </summary>
	public class Behaviour : Component
	{
	}

	/// <summary>
	/// Base of scripts: the host sends them Start/Update/... messages; they run coroutines.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		private static readonly List<Coroutine> running = new List<Coroutine>();

		/// <summary>
		/// Runs the routine to its first yield now; MonoBehaviour.StepCoroutines resumes it.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator pRoutine)
		{
			Coroutine co = new Coroutine(this, pRoutine);
			running.Add(co);
			co.Resume();
			return co;
		}

		public void StopCoroutine(Coroutine pRoutine)
		{
			running.Remove(pRoutine);
		}

		/// <summary>
		/// Resumes every coroutine whose wait is over (host hook, once a frame after Update).
		/// Coroutines of destroyed objects are dropped.
		/// </summary>
		public static void StepCoroutines()
		{
			foreach(Coroutine co in running.ToArray())
			{
				if(co.owner.gameObject == null)
				{
					co.done = true;
				}
				else if(Time.frameCount > co.waitFrame)
				{
					co.waitSeconds -= Time.deltaTime;
					if(co.waitSeconds <= 0f)
						co.Resume();
				}
			}
			running.RemoveAll(c => c.done);
		}
	}

	/// <summary>
	/// Base of the values a coroutine may yield.
	/// </summary>
	public class YieldInstruction
	{
	}

	/// <summary>
	/// Yielded by a coroutine: resume after this many seconds of Time.deltaTime.
	/// </summary>
	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float pSeconds)
		{
			seconds = pSeconds;
		}
	}

	/// <summary>
	/// A running coroutine.
	/// </summary>
	public class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal bool done;
		internal int waitFrame;
		internal float waitSeconds;
		private readonly IEnumerator routine;

		internal Coroutine(MonoBehaviour pOwner, IEnumerator pRoutine)
		{
			owner = pOwner;
			routine = pRoutine;
		}

		internal void Resume()
		{
			if(!routine.MoveNext())
			{
				done = true;
				return;
			}
			waitFrame = Time.frameCount;
			WaitForSeconds w = routine.Current as WaitForSeconds;
			waitSeconds = w != null ? w.seconds : 0f;
		}
	}
}
