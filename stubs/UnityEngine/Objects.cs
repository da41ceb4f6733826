// Stand-in for Unity's object model and player loop (UnityEngine): not Unity's code, written from the
// game's calls. Objects, components, transforms, messages found by name, coroutines, and the frame
// that the host (play) drives with Engine.Frame().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate(Object o, Vector3 p, Quaternion r)
		{
			// Only a GameObject can be copied in this stub, and the copy is a bare object with
			// name, layer, tag and pose; Unity's Instantiate also copies the original's components
			// and children.
			GameObject from = (GameObject)o;
			GameObject copy = new GameObject(from.name + "(Clone)");
			copy.layer = from.layer;
			copy.tag = from.tag;
			copy.transform.position = p;
			copy.transform.rotation = r;
			return copy;
		}

		public static void Destroy(Object o, float t)
		{
			// The stub only takes GameObjects, and Remove runs at the end of the first frame at or
			// after that time; Unity can also destroy a single component.
			Engine.destroying.Add(new KeyValuePair<GameObject, float>((GameObject)o, Time.time + t));
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		bool self = true;
		internal bool destroyed;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }

		// Unity 4's active: set on this object, read as active here and in every parent.
		public bool active
		{
			get { return self && !destroyed && (transform.parent == null || transform.parent.gameObject.active); }
			set { self = value; }
		}

		public void SetActiveRecursively(bool s)
		{
			self = s;
			foreach (Transform child in transform.children)
				child.gameObject.SetActiveRecursively(s);
		}

		public Component AddComponent(Type t)
		{
			Component c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			components.Add(c);
			// Awake comes here whether or not the object is active; Unity skips Awake on an
			// inactive object until it is activated.
			if (c is MonoBehaviour)
				Engine.Awaken((MonoBehaviour)c);
			return c;
		}

		public Component GetComponent(Type t)
		{
			foreach (Component c in components)
				if (t.IsInstanceOfType(c))
					return c;
			return null;
		}

		public static GameObject Find(string n)
		{
			foreach (GameObject g in Engine.objects)
				if (g.name == n && g.active)
					return g;
			return null;
		}

		public void SendMessage(string m, object v)
		{
			if (!Engine.Send(this, m, v))
				Console.Error.WriteLine("SendMessage " + m + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public Camera camera { get { return (Camera)gameObject.GetComponent(typeof(Camera)); } }
		public Rigidbody rigidbody { get { return (Rigidbody)gameObject.GetComponent(typeof(Rigidbody)); } }
		public string tag { get { return gameObject.tag; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine_Auto(IEnumerator r)
		{
			Coroutine c = new Coroutine { owner = this, routine = r };
			if (c.Step())
				Engine.starting.Add(c);
			return c;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;

		// Runs to the next yield; false once the routine has ended.
		internal bool Step() { return routine.MoveNext(); }

		internal bool Waiting
		{
			get
			{
				AsyncOperation op = routine.Current as AsyncOperation;
				// Here only an unfinished AsyncOperation holds a coroutine back, so any other
				// yielded value resumes it on the next frame; Unity would wait out a
				// WaitForSeconds, for instance.
				return op != null && !op.isDone;
			}
		}
	}

	public enum Space { World }

	public class Transform : Component
	{
		Vector3 localPos;
		Quaternion localRot = new Quaternion(0, 0, 0, 1);
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Quaternion localRotation { get { return localRot; } set { localRot = value; } }

		// Children follow their parent's position and rotation.
		public Vector3 position
		{
			// The parent's localScale plays no part in the world position here; Unity scales the
			// local position by its parents' scale.
			get { return parentTransform == null ? localPos : parentTransform.position + parentTransform.rotation * localPos; }
			set { localPos = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRot = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		// Setting the parent keeps the world position and rotation, as Unity does.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (parentTransform != null)
					parentTransform.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Transform GetChild(int i) { return children[i]; }
		public int childCount { get { return children.Count; } }

		public Vector3 TransformDirection(Vector3 v) { return rotation * v; }
		public Vector3 InverseTransformPoint(Vector3 v) { return Quaternion.Inverse(rotation) * (v - position); }

		public void LookAt(Transform t)
		{
			Vector3 d = t.position - position;
			if (d.magnitude > 1e-5f)
				rotation = Quaternion.LookRotation(d);
		}

		public void Translate(Vector3 v, Space s) { position = position + v; }
	}

	// The player loop: what Unity does each frame, driven by the host.
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<GameObject, float>> destroying = new List<KeyValuePair<GameObject, float>>();
		internal static readonly List<Coroutine> starting = new List<Coroutine>();
		internal static readonly List<Coroutine> running = new List<Coroutine>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static List<MonoBehaviour> waking;
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		// A new run of the game: no objects, no scenes, time and input back at their start.
		internal static void Reset()
		{
			objects.Clear();
			destroying.Clear();
			starting.Clear();
			running.Clear();
			scenes.Clear();
			Time.time = 0;
			Time.timeScale = 1;
			Input.lastTapTime = -1;
			Input.Set(new string[0], new Dictionary<string, float>(), new int[0], new Touch[0]);
			Input.NextFrame();
		}

		// Builds a scene; its scripts wake (Awake) once all of it is built and filled.
		public static void LoadScene(string name)
		{
			waking = new List<MonoBehaviour>();
			scenes[name]();
			List<MonoBehaviour> woken = waking;
			waking = null;
			foreach (MonoBehaviour b in woken)
				Call(b, "Awake");
		}

		internal static void Awaken(MonoBehaviour b)
		{
			if (waking != null)
				waking.Add(b);
			else
				Call(b, "Awake");
		}

		public static void Frame()
		{
			foreach (MonoBehaviour b in Behaviours())
				if (!b.started && Live(b))
				{
					b.started = true;
					IEnumerator r = Call(b, "Start") as IEnumerator;
					if (r != null)
						b.StartCoroutine_Auto(r);
				}
			// FixedUpdate and the rigidbody step run exactly once per frame, with Time.deltaTime,
			// in this stub; Unity runs them at a fixed timestep, which can be zero or several
			// times in one frame.
			Broadcast("FixedUpdate");
			foreach (GameObject g in objects.ToArray())
				foreach (Component c in g.components)
					if (g.active && c is Rigidbody)
						((Rigidbody)c).Step();
			Broadcast("Update");
			foreach (Coroutine c in running.ToArray())
				if (c.owner.gameObject.destroyed)
					running.Remove(c);
				else if (c.owner.gameObject.active && !c.Waiting && !c.Step())
					running.Remove(c);
			running.AddRange(starting);
			starting.Clear();
			foreach (GameObject g in objects.ToArray())
				if (g.active)
					foreach (Component c in g.components)
						if (c is Animation)
							((Animation)c).Advance(Time.deltaTime);
			Broadcast("LateUpdate");
			foreach (KeyValuePair<GameObject, float> d in destroying.ToArray())
				if (Time.time >= d.Value)
				{
					destroying.Remove(d);
					Remove(d.Key);
				}
			Time.time += Time.deltaTime;
			Input.NextFrame();
		}

		// At the end of the input: OnApplicationQuit to every script, and the PlayerPrefs kept.
		public static void Quit()
		{
			foreach (GameObject g in objects.ToArray())
				Send(g, "OnApplicationQuit", null);
			PlayerPrefs.Save();
		}

		static void Remove(GameObject g)
		{
			foreach (Transform child in g.transform.children.ToArray())
				Remove(child.gameObject);
			g.destroyed = true;
			if (g.transform.parent != null)
				g.transform.parent = null;
			objects.Remove(g);
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject g in objects.ToArray())
				foreach (Component c in g.components)
					if (c is MonoBehaviour)
						all.Add((MonoBehaviour)c);
			return all;
		}

		static bool Live(MonoBehaviour b) { return b.enabled && b.gameObject.active; }

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && Live(b))
					Call(b, message);
		}

		// A Unity message: a method of that name, public or not, on the script or a class it extends.
		static MethodInfo Find(Type t, string name)
		{
			string key = t.FullName + "." + name;
			MethodInfo m;
			if (methods.TryGetValue(key, out m))
				return m;
			for (Type s = t; s != null && m == null; s = s.BaseType)
				foreach (MethodInfo candidate in s.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (candidate.Name == name && candidate.GetParameters().Length <= 1)
						m = candidate;
			methods[key] = m;
			return m;
		}

		static object Call(MonoBehaviour b, string message)
		{
			MethodInfo m = Find(b.GetType(), message);
			return m == null ? null : Invoke(m, b, new object[0]);
		}

		static object Invoke(MethodInfo m, object target, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		// SendMessage: at once, to every script on the object, a number turned to the parameter's type.
		internal static bool Send(GameObject g, string message, object v)
		{
			bool received = false;
			foreach (Component c in g.components.ToArray())
			{
				MethodInfo m = c is MonoBehaviour ? Find(c.GetType(), message) : null;
				if (m == null)
					continue;
				ParameterInfo[] ps = m.GetParameters();
				object[] args = ps.Length == 0 ? new object[0]
					: new object[] { v is IConvertible ? Convert.ChangeType(v, ps[0].ParameterType) : v };
				Invoke(m, c, args);
				received = true;
			}
			return received;
		}
	}
}
