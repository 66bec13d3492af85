// Stand-in for the Unity engine (UnityEngine.dll). Unity is a host that is not rebuilt here: this holds only
// the types and members that the game's scripts call, doing the real work their results rest on (vector
// maths, time, the player loop in PlayerLoop.cs, coroutines, messages by name). No physics and no drawing:
// the example and the tests send the taps and trigger hits that Unity's input and physics would.
using System;
using System.Collections.Generic;
using System.Linq;
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() => $"({x:0.##}, {y:0.##})";
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 up => new Vector3(0, 1, 0);
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		// as in Unity, two points closer than 1e-5 are equal
		public static bool operator ==(Vector3 a, Vector3 b) => (a - b).magnitude < 1e-5f;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object other) => other is Vector3 v && this == v;
		public override int GetHashCode() => (x, y, z).GetHashCode();
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 way = target - current;
			float distance = way.magnitude;
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			return current + way / distance * maxDistanceDelta;
		}

		internal Numerics.Vector3 N => new Numerics.Vector3(x, y, z);
		internal static Vector3 From(Numerics.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
	}

	// A rotation; the quaternion maths is .NET's System.Numerics
	public struct Quaternion
	{
		internal Numerics.Quaternion q;
		Quaternion(Numerics.Quaternion q) { this.q = q; }
		public static Quaternion identity => new Quaternion(Numerics.Quaternion.Identity);
		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(a.q * b.q);
		public static Vector3 operator *(Quaternion rotation, Vector3 point) => Vector3.From(Numerics.Vector3.Transform(point.N, rotation.q));
		public static Quaternion Inverse(Quaternion rotation) => new Quaternion(Numerics.Quaternion.Inverse(rotation.q));
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new Quaternion(Numerics.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0, 1)));

		// the rotation that turns Vector3.forward to forward, keeping Vector3.up up
		public static Quaternion LookRotation(Vector3 forward)
		{
			Numerics.Vector3 f = Numerics.Vector3.Normalize(forward.N);
			Numerics.Vector3 right = Numerics.Vector3.Cross(Numerics.Vector3.UnitY, f);
			if (right.LengthSquared() < 1e-10f)
				right = Numerics.Vector3.UnitX;
			right = Numerics.Vector3.Normalize(right);
			Numerics.Vector3 up = Numerics.Vector3.Cross(f, right);
			var basis = new Numerics.Matrix4x4(right.X, right.Y, right.Z, 0, up.X, up.Y, up.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1);
			return new Quaternion(Numerics.Quaternion.CreateFromRotationMatrix(basis));
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public override string ToString() => $"(x:{x:0.##}, y:{y:0.##}, width:{width:0.##}, height:{height:0.##})";
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white => new Color(1, 1, 1, 1);
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
	}

	public class Object
	{
		public string name;
		internal bool destroyed;

		// a copy of the original's GameObject with copies of its components, at the given place
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			// The copy keeps the source's name and copies only its components. Unity adds
			// "(Clone)" to the name and also copies the child objects.
			var copy = new GameObject(source.name) { tag = source.tag };
			copy.SetActive(source.activeSelf);
			copy.components.Clear();
			foreach (Component part in source.components)
			{
				var clone = (Component)part.MemberwiseClone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour script)
					script.awoken = script.started = false;
				copy.components.Add(clone);
			}
			copy.transform.parent = null;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
		}

		public static void Destroy(Object obj)
		{
			// Destruction happens at once here. Unity delays the actual destruction until after
			// the current Update loop.
			obj.destroyed = true;
			if (obj is Component part)
				part.gameObject.components.Remove(part);
			else if (obj is GameObject gameObject)
			{
				PlayerLoop.objects.Remove(gameObject);
				gameObject.components.ForEach(c => c.destroyed = true);
			}
		}

		// as in Unity, a destroyed object equals null
		public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (a is null || a.destroyed) && (b is null || b.destroyed);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object obj) => obj != null;
		public override bool Equals(object other) => base.Equals(other);
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name;
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		bool active = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public bool activeSelf => active;
		public void SetActive(bool value) => active = value;

		/// <summary>
		/// Awake waits for the next PlayerLoop.Frame here. Unity calls Awake during AddComponent
		/// when the object is active.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var part = new T { name = name, gameObject = this };
			components.Add(part);
			return part;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public Transform transform => GetComponent<Transform>();
		public Animation animation => GetComponent<Animation>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public GUIText guiText => GetComponent<GUIText>();

		// a message by name to every script on the object, as Unity's input and physics send them
		public void SendMessage(string methodName, object value = null)
		{
			// A message that no script handles is ignored here. Unity's default SendMessage logs
			// an error when nothing receives it.
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray())
				script.Call(methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Animation animation => gameObject.animation;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;
		public GUITexture guiTexture => gameObject.guiTexture;
		public GUIText guiText => gameObject.guiText;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;
		public Quaternion localRotation => parent is null ? rotation : Quaternion.Inverse(parent.rotation) * rotation;
		public Vector3 forward => rotation * Vector3.forward;

		public void LookAt(Vector3 worldPosition)
		{
			if (worldPosition != position)
				rotation = Quaternion.LookRotation(worldPosition - position);
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		// the first camera tagged MainCamera
		public static Camera main => PlayerLoop.objects.Where(o => o.activeSelf && o.tag == "MainCamera")
			.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c is not null && c.enabled);
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Font : Object { }
	public class AudioClip : Object { }
	public class Material : Object { public Color color = Color.white; }
	public class Collider : Component { }

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Vector2 pixelOffset;
		public Font font;
	}

	public class AudioSource : Behaviour
	{
		// the clips played, in order (there is no sound here)
		public readonly List<AudioClip> played = new List<AudioClip>();
		/// <summary>
		/// volumeScale is ignored here. Unity scales the clip's volume by it.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale = 1) => played.Add(clip);
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;
		public AnimationState this[string name] => states.TryGetValue(name, out var state) ? state : states[name] = new AnimationState();
		/// <summary>
		/// isPlaying stays true until Stop or another Play. In Unity it turns false when a clip
		/// that does not loop finishes.
		/// </summary>
		public bool isPlaying => playing != null;
		public bool IsPlaying(string name) => playing == name;
		// with no name, the default clip
		public void Play(string animation = "") => playing = animation;
		public void CrossFade(string animation) => playing = animation;
		public void Stop() => playing = null;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public float mass = 1;
		public Vector3 velocity;
		// a force over one physics step; a kinematic body takes none
		public void AddForce(Vector3 force)
		{
			if (!isKinematic)
				velocity = velocity + force * (Time.fixedDeltaTime / mass);
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		public static float time;
		public static float fixedDeltaTime = 0.02f;
		public static int frameCount;
	}

	public static class Screen
	{
		public static int width { get; private set; } = 480;
		public static int height { get; private set; } = 320;
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public enum SystemLanguage { Danish, Dutch, English, French, German, Italian, Portuguese, Spanish }

	public static class Application
	{
		// the scene playing now and the device's language, as the host would give them
		public static int loadedLevel;
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		// there are no scenes here: the level asked for last, by name or by index
		public static string levelRequested;
		/// <summary>
		/// loadedLevel never changes here. In Unity a load replaces the scene and updates
		/// loadedLevel.
		/// </summary>
		public static void LoadLevel(string name) => levelRequested = name;
		public static void LoadLevel(int index) => levelRequested = index.ToString();
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		public static string GetString(string key, string defaultValue) => strings.TryGetValue(key, out var value) ? value : defaultValue;
		public static void SetString(string key, string value) => strings[key] = value;
		public static void DeleteAll() => strings.Clear();
	}
}
