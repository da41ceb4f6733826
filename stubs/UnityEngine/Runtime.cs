// Stand-in for Unity's runtime services (UnityEngine): not Unity's code, written from the game's
// calls. Time, input, screen, scene loading, PlayerPrefs and ray casts; the host (play) sets the
// input, the screen size and the PlayerPrefs file.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public const float frameStep = 1f / 30;
		static readonly Stopwatch clock = Stopwatch.StartNew();

		public static float timeScale = 1;
		public static float deltaTime { get { return frameStep * timeScale; } }
		public static float time { get; internal set; }
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
	}

	public enum TouchPhase { Began, Moved, Ended = 3 }

	public enum KeyCode { Escape = 27 }

	public struct Touch
	{
		Vector2 where;
		TouchPhase now;
		int finger;
		int taps;

		public Touch(Vector2 position, TouchPhase phase)
		{
			where = position;
			now = phase;
			finger = 0;
			taps = 1;
		}

		public Vector2 position { get { return where; } }
		public TouchPhase phase { get { return now; } }
		public int fingerId { get { return finger; } }
		public int tapCount { get { return taps; } }

		internal Touch Counted(int id, int count)
		{
			Touch t = this;
			t.finger = id;
			t.taps = count;
			return t;
		}
	}

	public static class Input
	{
		const float doubleTapTime = 0.5f, doubleTapDistance = 50;
		static HashSet<string> keys = new HashSet<string>(), lastKeys = new HashSet<string>();
		static Dictionary<string, float> axes = new Dictionary<string, float>();
		static HashSet<int> mouse = new HashSet<int>(), lastMouse = new HashSet<int>();
		static List<Touch> touches = new List<Touch>();
		internal static float lastTapTime = -1;
		static Vector2 lastTapPosition;
		static int taps;

		public static Vector3 mousePosition;

		// The host holds this input for the next frame: key and button names, axes, mouse buttons, touches.
		public static void Set(IEnumerable<string> held, IDictionary<string, float> axisValues, IEnumerable<int> buttons, IEnumerable<Touch> fingers)
		{
			keys = new HashSet<string>(held, StringComparer.OrdinalIgnoreCase);
			axes = new Dictionary<string, float>(axisValues);
			mouse = new HashSet<int>(buttons);
			List<Touch> last = touches;
			touches = new List<Touch>();
			foreach (Touch t in fingers)
			{
				// A tap is the next one only soon after the last and near where it landed, as on a phone.
				if (t.phase == TouchPhase.Began)
				{
					taps = Time.time - lastTapTime <= doubleTapTime && Vector3.Distance(t.position, lastTapPosition) <= doubleTapDistance ? taps + 1 : 1;
					lastTapTime = Time.time;
					lastTapPosition = t.position;
				}
				// A moved finger gives its movement since the last frame, in pixels, to the mouse axes, as
				// Unity does on a phone (the game clamps them to -1..1: a pixel a frame turns at full speed).
				if (t.phase == TouchPhase.Moved && touches.Count < last.Count)
				{
					axes["Mouse X"] = t.position.x - last[touches.Count].position.x;
					axes["Mouse Y"] = t.position.y - last[touches.Count].position.y;
				}
				touches.Add(t.Counted(touches.Count, taps));
			}
		}

		internal static void NextFrame()
		{
			lastKeys = keys;
			lastMouse = mouse;
		}

		public static bool GetKey(string k) { return keys.Contains(k); }
		public static bool GetKeyDown(string k) { return keys.Contains(k) && !lastKeys.Contains(k); }
		public static bool GetKeyDown(KeyCode k) { return GetKeyDown(k.ToString()); }
		public static bool GetButton(string a) { return keys.Contains(a); }

		public static float GetAxis(string a)
		{
			float v;
			return axes.TryGetValue(a, out v) ? v : 0;
		}

		public static bool GetMouseButton(int b) { return mouse.Contains(b); }
		public static bool GetMouseButtonDown(int b) { return mouse.Contains(b) && !lastMouse.Contains(b); }

		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int i) { return touches[i]; }
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool showCursor = true;

		public static void SetResolution(int w, int h, bool f)
		{
			width = w;
			height = h;
		}
	}

	public class AsyncOperation
	{
		public bool isDone;
	}

	public static class Application
	{
		// The scene the host registered under that name is built at once; the operation is then done.
		public static AsyncOperation LoadLevelAdditiveAsync(string n)
		{
			Engine.LoadScene(n);
			return new AsyncOperation { isDone = true };
		}
	}

	public enum QualityLevel { Simple = 2 }

	public static class QualitySettings
	{
		public static QualityLevel currentLevel;
	}

	// Kept in a plain file of key=value lines between runs, as Unity keeps them.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string file;

		public static void Load(string path)
		{
			file = path;
			values.Clear();
			if (path != null && File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					int eq = line.LastIndexOf('=');
					if (eq > 0)
						values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
				}
		}

		public static void Save()
		{
			if (file == null)
				return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in values)
				lines.Add(kv.Key + "=" + kv.Value);
			File.WriteAllLines(file, lines);
		}

		public static int GetInt(string k)
		{
			int v;
			return values.TryGetValue(k, out v) ? v : 0;
		}

		public static void SetInt(string k, int v) { values[k] = v; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public Vector3 normal;
		public float distance;

		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	// No physics engine: a collider is a sphere of radius 1 about its position, the ground a flat plane.
	public class Physics
	{
		const float radius = 1;
		// Every layer but Ignore Raycast (2): a ray without a mask passes through that layer, as in Unity.
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast(Vector3 o, Vector3 d, out RaycastHit h, float l) { return Raycast(o, d, out h, l, DefaultRaycastLayers); }

		public static bool Raycast(Vector3 o, Vector3 d, out RaycastHit h, float l, int m)
		{
			h = new RaycastHit();
			Vector3 dir = d.normalized;
			bool hit = false;
			foreach (GameObject g in Engine.objects)
			{
				if (!g.active || (m & (1 << g.layer)) == 0)
					continue;
				foreach (Component c in g.components)
				{
					Collider col = c as Collider;
					if (col == null || !col.enabled)
						continue;
					Vector3 centre = col.transform.position, oc = centre - o;
					float along = Vector3.Dot(oc, dir), off = Vector3.Dot(oc, oc) - along * along, t;
					if (col is TerrainCollider)
						t = dir.y < 0 && o.y >= centre.y ? (o.y - centre.y) / -dir.y : -1;
					else
						t = off > radius * radius ? -1 : along - (float)Math.Sqrt(radius * radius - off);
					if (t < 0 || t > l || (hit && t >= h.distance))
						continue;
					hit = true;
					h.collider = col;
					h.distance = t;
					h.point = o + dir * t;
					h.normal = col is TerrainCollider ? Vector3.up : (h.point - centre).normalized;
				}
			}
			return hit;
		}

		// The height of the highest ground at or below p, if there is any.
		internal static bool Ground(Vector3 p, out float y)
		{
			y = float.MinValue;
			foreach (GameObject g in Engine.objects)
				foreach (Component c in g.components)
					if (g.active && c is TerrainCollider && ((Collider)c).enabled && c.transform.position.y <= p.y)
						y = Math.Max(y, c.transform.position.y);
			return y > float.MinValue;
		}
	}
}
