// Stand-in for the Unity engine (not rebuilt): only the engine members that src/ calls, plus
// Player, a small loop that plays the Unity player's part (scenes, Start/Update, coroutines,
// end-of-frame Destroy and LoadLevel, one-frame input) for the host and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool destroyed;

		public static void Destroy(Object obj)
		{
			Player.MarkDestroy(obj);
		}

		public static void DestroyObject(Object obj)
		{
			Player.MarkDestroy(obj);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject original works in this stub; any other Object fails the cast,
			// unlike Unity, which also clones a Component's object and returns the copied
			// component. The rotation argument is ignored, and only public instance fields are
			// copied, where Unity copies every serialized field.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.collider = source.collider;
			clone.transform.position = position;
			foreach (Component c in source.GetComponents())
			{
				Component copy = clone.AddComponent(c.GetType());
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (f.DeclaringType != typeof(Object))
						f.SetValue(copy, f.GetValue(c));
			}
			Player.Log?.Invoke("spawn " + clone.name);
			return clone;
		}

		// A destroyed Object equals null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return this == (other as Object);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		// Stand-in only: whether Physics.Raycast can hit this object.
		public bool collider;

		internal List<Component> components = new List<Component>();
		internal bool inScene;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, true)
		{
		}

		private GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			this.inScene = inScene;
			if (inScene)
				Player.Objects.Add(this);
		}

		// Stand-in only: a prefab, kept out of the scene.
		public static GameObject Placeholder(string name)
		{
			return new GameObject(name, false);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			if (inScene)
				Player.Added(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		public Component[] GetComponents()
		{
			return components.ToArray();
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public AudioSource audio
		{
			get { return gameObject.audio; }
		}

		public Camera camera
		{
			// A missing Camera is added here, unlike Unity, where this property gives null when
			// the object has no Camera.
			get { return GetComponent<Camera>() ?? gameObject.AddComponent<Camera>(); }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = Player.FindMethod(GetType(), methodName, 0);
			Coroutine co = StartCoroutine((IEnumerator)Player.Invoke(m, this, null));
			co.name = methodName;
			return co;
		}

		// Stops every coroutine of this script started by that name.
		public void StopCoroutine(string methodName)
		{
			Player.StopAll(co => co.owner == this && co.name == methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Player.Run(this, routine);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string name;         // the method name it was started by, if any
		internal bool done;
		internal long frame;          // the frame of the last yield: resume no sooner than the next
		internal double until;        // game time a WaitForSeconds waits for
		internal Coroutine waitingOn; // a nested coroutine to wait for
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public struct ContactPoint
	{
	}

	// The host fills the fields when it makes a collision happen.
	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts = new ContactPoint[0];
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
	}

	public enum KeyCode
	{
		None,
		Escape,
		Menu
	}

	public static class Input
	{
		public static Vector3 mousePosition;

		internal static HashSet<string> buttons = new HashSet<string>();
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static bool GetButtonDown(string buttonName)
		{
			return buttons.Contains(buttonName);
		}

		public static bool GetKeyDown(string name)
		{
			KeyCode key;
			// An unknown key name gives false in this stub, unlike Unity, which throws an
			// ArgumentException.
			return Enum.TryParse(name, true, out key) && keys.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		// Stand-in only: down (and held) for the next frame.
		public static void PressButton(string name)
		{
			buttons.Add(name);
		}

		public static void PressKey(KeyCode key)
		{
			keys.Add(key);
		}
	}

	public static class Application
	{
		public static void LoadLevel(int index)
		{
			Player.pendingLoad = index;
		}

		public static void Quit()
		{
			// Only a flag is set and the player keeps running, unlike a Unity build, where the
			// application closes.
			Player.Quit = true;
			Player.Log?.Invoke("quit");
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				// The first object with any Camera is returned, whatever its tag or enabled state,
				// and one is created when none exists, unlike Unity, which looks only at enabled
				// cameras tagged "MainCamera" and gives null if there are none.
				foreach (GameObject go in Player.Objects)
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && !go.destroyed)
						return c;
				}
				GameObject cam = new GameObject("Main Camera");
				cam.tag = "MainCamera";
				return cam.AddComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			// The camera's own position and projection are ignored: the ray always starts at the
			// screen x and y with z of -1000 and points along +z, unlike Unity, which builds the
			// ray from the camera.
			return new Ray(new Vector3(position.x, position.y, -1000f), new Vector3(0f, 0f, 1f));
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			// The point comes back unchanged, unlike Unity, which maps screen coordinates through
			// the camera into world space.
			return position;
		}
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float best = 0.5f;
			// The ray's direction is ignored. The hit is the object flagged as a collider whose
			// x,y position lies nearest the ray origin, within 0.5 units, unlike Unity, which
			// casts along the ray against real colliders.
			foreach (GameObject go in Player.Objects)
			{
				if (!go.collider)
					continue;
				float dx = go.transform.position.x - ray.origin.x;
				float dy = go.transform.position.y - ray.origin.y;
				float d = (float)Math.Sqrt(dx * dx + dy * dy);
				if (d <= best)
				{
					best = d;
					hitInfo.transform = go.transform;
				}
			}
			return hitInfo.transform != null;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		// Stand-in only: the clip names played so far.
		public static List<string> Played = new List<string>();

		public AudioClip clip;
		public bool isPlaying;

		public void PlayOneShot(AudioClip clip)
		{
			Played.Add(clip.name);
			Player.Log?.Invoke("sound " + clip.name);
		}

		public void Play()
		{
			// isPlaying stays true once set in this stub, unlike Unity, where it turns false when
			// the clip ends.
			isPlaying = true;
			Played.Add(clip.name);
			Player.Log?.Invoke("sound " + clip.name);
		}
	}

	public static class Random
	{
		private static System.Random rng = new System.Random();

		public static int Range(int min, int max)
		{
			return min < max ? rng.Next(min, max) : min;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	// The Unity player's loop; not a Unity type.
	public static class Player
	{
		public static Action<int> BuildScene;
		public static Action<string> Log;
		public static int LoadedLevel;
		public static bool Quit;
		public static float RealTime, GameTime;
		public static List<GameObject> Objects = new List<GameObject>();

		internal static int? pendingLoad;
		private static long frameCount;
		private static double gameClock;
		private static List<Component> toStart = new List<Component>();
		private static List<Object> toDestroy = new List<Object>();
		private static List<Coroutine> coroutines = new List<Coroutine>();
		private static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static void Load(int index)
		{
			pendingLoad = null;
			DropScene();
			LoadedLevel = index;
			Log?.Invoke("scene " + index);
			BuildScene?.Invoke(index);
		}

		public static void Frame(float realSeconds = 1f / 60f)
		{
			frameCount++;
			Time.deltaTime = realSeconds * Time.timeScale;
			gameClock += Time.deltaTime;
			GameTime = (float)gameClock;
			RealTime += realSeconds;
			List<GameObject> live = new List<GameObject>(Objects);

			// 1. Start, once for each component added since the last frame.
			for (int i = 0; i < toStart.Count; i++)
				if (!toStart[i].gameObject.destroyed)
					Call(toStart[i], "Start");
			toStart.Clear();

			// 2. Update on the objects that were live when the frame began.
			foreach (GameObject go in live)
				if (!go.destroyed)
					foreach (Component c in go.GetComponents())
						Call(c, "Update");

			// 3. Coroutines whose wait is over.
			foreach (Coroutine co in new List<Coroutine>(coroutines))
			{
				if (co.done || co.frame >= frameCount || gameClock < co.until - 1e-6)
					continue;
				if (co.waitingOn != null && !co.waitingOn.done)
					continue;
				Step(co);
			}

			// 4. Objects passed to Destroy.
			foreach (Object obj in new List<Object>(toDestroy))
			{
				GameObject go = obj as GameObject;
				if ((object)go != null)
				{
					Objects.Remove(go);
					Drop(go);
				}
				else
				{
					Component c = (Component)obj;
					c.gameObject.components.Remove(c);
					c.destroyed = true;
					StopAll(co => co.owner == c);
				}
			}
			toDestroy.Clear();

			// 5. One-frame input.
			Input.buttons.Clear();
			Input.keys.Clear();

			// 6. Application.LoadLevel.
			if (pendingLoad.HasValue)
				Load(pendingLoad.Value);
		}

		public static void Send(GameObject target, string message, params object[] args)
		{
			foreach (Component c in target.GetComponents())
				Call(c, message, args);
		}

		public static void Broadcast(string message, params object[] args)
		{
			foreach (GameObject go in new List<GameObject>(Objects))
				if (!go.destroyed)
					Send(go, message, args);
		}

		public static void Reset()
		{
			DropScene();
			pendingLoad = null;
			Quit = false;
			Input.buttons.Clear();
			Input.keys.Clear();
			Input.mousePosition = new Vector3();
			RealTime = GameTime = 0f;
			gameClock = 0;
			frameCount = 0;
			Time.timeScale = 1f;
			Time.deltaTime = 0f;
		}

		internal static void Added(Component c)
		{
			toStart.Add(c);
		}

		internal static void MarkDestroy(Object obj)
		{
			toDestroy.Add(obj);
		}

		// Finds a method by name like Unity: public or not, declared here or in a base class;
		// with `args` parameters, or else with none.
		internal static MethodInfo FindMethod(Type type, string name, int args)
		{
			string key = type.FullName + ":" + name + ":" + args;
			MethodInfo found;
			if (methods.TryGetValue(key, out found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				MethodInfo none = null;
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name)
						continue;
					int n = m.GetParameters().Length;
					if (n == args)
						found = m;
					else if (n == 0)
						none = m;
				}
				if (found == null)
					found = none;
			}
			methods[key] = found;
			return found;
		}

		internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine();
			co.owner = owner;
			co.routine = routine;
			coroutines.Add(co);
			Step(co);
			return co;
		}

		// As in Unity, a script's exception is logged and the frame goes on.
		internal static object Invoke(MethodInfo m, object target, object[] args)
		{
			try
			{
				return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
			catch (Exception e)
			{
				Error(e);
				return null;
			}
		}

		private static void Error(Exception e)
		{
			Log?.Invoke("error: " + e.GetType().Name + ": " + e.Message);
		}

		// The message to one component, with `args` where its method takes them; one that returns an
		// IEnumerator runs as a coroutine.
		private static void Call(Component c, string message, params object[] args)
		{
			MethodInfo m = FindMethod(c.GetType(), message, args.Length);
			if (m == null)
				return;
			object result = Invoke(m, c, m.GetParameters().Length == 0 ? null : args);
			if (result is IEnumerator && c is MonoBehaviour)
				Run((MonoBehaviour)c, (IEnumerator)result);
		}

		// Runs a coroutine up to its next yield and records what it waits for.
		private static void Step(Coroutine co)
		{
			co.waitingOn = null;
			co.until = 0;
			co.frame = frameCount;
			bool more;
			try
			{
				more = co.routine.MoveNext();
			}
			catch (Exception e)
			{
				Error(e);
				more = false;
			}
			if (!more)
			{
				co.done = true;
				coroutines.Remove(co);
				return;
			}
			object current = co.routine.Current;
			if (current is WaitForSeconds)
				co.until = gameClock + ((WaitForSeconds)current).seconds;
			else if (current is Coroutine)
				co.waitingOn = (Coroutine)current;
			else if (current is IEnumerator)
				co.waitingOn = Run(co.owner, (IEnumerator)current);
		}

		// The scene's objects, their pending Start and Destroy and every coroutine go.
		private static void DropScene()
		{
			foreach (GameObject go in Objects)
				Drop(go);
			Objects.Clear();
			toStart.Clear();
			toDestroy.Clear();
			StopAll(co => true);
		}

		private static void Drop(GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components)
				c.destroyed = true;
			StopAll(co => co.owner.gameObject == go);
		}

		internal static void StopAll(Predicate<Coroutine> match)
		{
			foreach (Coroutine co in coroutines.FindAll(match))
				co.done = true;
			coroutines.RemoveAll(match);
		}
	}
}
