// Stand-in for Unity's components (UnityEngine): not Unity's code, written from the game's calls.
// Art, sound and physics are not rebuilt: clips are blank placeholders of fixed length, sound is
// silent, and rigidbodies move plainly by their velocity (no collisions but the ground's).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }

	public class AudioClip : Object { }

	public class Material : Object
	{
		public Color color;
		public Texture mainTexture;
	}

	public class Camera : Behaviour
	{
		float[] cull = new float[32];

		public float[] layerCullDistances
		{
			get { return (float[])cull.Clone(); }
			set { cull = (float[])value.Clone(); }
		}
	}

	public class AudioListener : Behaviour { }

	public class AudioSource : Behaviour
	{
		public const float placeholderLength = 1;
		float endTime = -1;

		public bool isPlaying { get { return Time.time < endTime; } }
		public void Play() { endTime = Time.time + placeholderLength; }
		public void Stop() { endTime = -1; }
		public static void PlayClipAtPoint(AudioClip c, Vector3 p, float v) { }
	}

	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4 }

	public class AnimationState
	{
		public const float placeholderLength = 3;
		internal bool playing;

		public float time;
		public float speed = 1;
		public WrapMode wrapMode;

		public float normalizedTime
		{
			get { return time / placeholderLength; }
			set { time = value * placeholderLength; }
		}

		// A clip that doesn't loop stops at its end and goes back to its start.
		internal void Advance(float dt)
		{
			if (!playing)
				return;
			time += dt * speed;
			if (wrapMode != WrapMode.Loop && wrapMode != WrapMode.PingPong
				&& (time >= placeholderLength || time < 0))
			{
				playing = false;
				time = 0;
			}
		}
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string n]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(n, out s))
					states[n] = s = new AnimationState();
				return s;
			}
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in states.Values)
					if (s.playing)
						return true;
				return false;
			}
		}

		// The clip plays on from where it is; every other clip stops and goes back to its start.
		public bool Play(string n)
		{
			AnimationState s = this[n];
			foreach (AnimationState other in states.Values)
				if (other != s && other.playing)
				{
					other.playing = false;
					other.time = 0;
				}
			s.playing = true;
			return true;
		}

		/// <summary>
		/// Switches at once, unlike Unity, which fades over 0.3 seconds by default.
		/// </summary>
		public void CrossFade(string n) { Play(n); }

		public void Stop()
		{
			foreach (AnimationState s in states.Values)
			{
				s.playing = false;
				s.time = 0;
			}
		}

		internal void Advance(float dt)
		{
			if (enabled)
				foreach (AnimationState s in states.Values)
					s.Advance(dt);
		}
	}

	public class GUIElement : Behaviour
	{
		internal virtual Rect inset { get { return new Rect(); } }

		// Its rectangle: the transform's viewport position times the screen size, plus the inset.
		public bool HitTest(Vector3 p)
		{
			Rect r = inset;
			float x = transform.position.x * Screen.width + r.x, y = transform.position.y * Screen.height + r.y;
			return p.x >= x && p.x < x + r.width && p.y >= y && p.y < y + r.height;
		}
	}

	public class GUITexture : GUIElement
	{
		public Color color;
		public Rect pixelInset;
		public Texture texture;

		internal override Rect inset { get { return pixelInset; } }
	}

	public class GUIText : GUIElement
	{
		public string text = "";
		public Vector2 pixelOffset;
		Material own;

		public Material material
		{
			get { return own ?? (own = new Material()); }
			set { own = value; }
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material own;

		public Material material
		{
			get { return own ?? (own = new Material()); }
			set { own = value; }
		}
	}

	public class TrailRenderer : Renderer
	{
		public float time;
	}

	public enum RigidbodyInterpolation { Interpolate = 1 }

	// A force changes the velocity by force / mass over the step; each fixed step a body that isn't
	// kinematic slows by its drag, falls where useGravity, and moves by its velocity, stopping on the
	// ground rather than passing down through it. Mass and drag are the stand-in's own plain values.
	public class Rigidbody : Component
	{
		const float mass = 40, drag = 3, gravity = 9.81f;
		public bool isKinematic;
		public bool useGravity = true;
		public Vector3 velocity;
		public Vector3 centerOfMass;
		public RigidbodyInterpolation interpolation;

		// In the body's own frame.
		public void AddRelativeForce(float x, float y, float z) { velocity = velocity + transform.rotation * new Vector3(x, y, z) * (Time.deltaTime / mass); }
		/// <summary>
		/// Sleep and WakeUp do nothing here; in Unity a sleeping body is not simulated until woken.
		/// </summary>
		public void Sleep() { }
		public void WakeUp() { }

		internal void Step()
		{
			if (isKinematic)
				return;
			if (useGravity)
				velocity.y -= gravity * Time.deltaTime;
			velocity = velocity * (1 - drag * Time.deltaTime);
			Vector3 to = transform.position + velocity * Time.deltaTime;
			float ground;
			if (Physics.Ground(transform.position, out ground) && to.y < ground)
			{
				to.y = ground;
				velocity.y = 0;
			}
			transform.position = to;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	// The level's ground, plainly: flat and without end at its transform's height, met by rays from above.
	public class TerrainCollider : Collider { }

	public class CharacterController : Collider
	{
		public Vector3 velocity;

		// Moves the transform at that speed for this frame; no collisions, always grounded.
		public bool SimpleMove(Vector3 m)
		{
			velocity = m;
			transform.position = transform.position + m * Time.deltaTime;
			return true;
		}
	}

	public class WheelCollider : Collider
	{
		public float brakeTorque;
	}

	public class ParticleEmitter : Component { }
}
