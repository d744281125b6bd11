// Stand-in for the Unity engine: objects, components and the services the scripts call. It lets
// them run, with no renderer, no physics solver, no audio device and no scene files; Engine.cs
// holds the frame loop that the host drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// A Component passed here stays attached, unlike Unity, which removes it; only a
		/// GameObject is dropped from the world, in the first Step whose time reaches now + t.
		/// </summary>
		public static void Destroy(Object obj, float t)
		{
			Engine.destroys.Add((obj, Engine.now + t));
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;
		internal bool activeInHierarchy => activeSelf && !Engine.destroyed.Contains(this) && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject(string name)
		{
			this.name = name;
			// Every object gets a RectTransform here, while in Unity only UI objects do.
			transform = new RectTransform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		/// <summary>
		/// Nothing sends OnDisable when an object goes inactive, unlike Unity.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
			Engine.Sync();
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// Unity runs Awake and OnEnable of the new component at once on an active object; here
		/// they wait for the next Engine.Step.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToList())
				Engine.Call(c, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		internal bool placed, awake, live, started;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component GetComponent(string type) => gameObject.components.FirstOrDefault(c => c.GetType().Name == type);
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get => isEnabled;
			set { isEnabled = value; Engine.Sync(); }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine) => Engine.Advance(new Engine.Routine { owner = this, body = routine });

		public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Engine.Call(this, methodName));
	}

	public class Transform : Component
	{
		Vector3 localPosition;
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();

		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Vector3 position
		{
			// Parent scale is ignored here, unlike Unity, where the parents' scale also stretches
			// localPosition.
			get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
			set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
		}

		internal Quaternion rotation
		{
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
		}

		public Vector3 eulerAngles
		{
			get => rotation.eulerAngles;
			set => rotation = Quaternion.Euler(value.x, value.y, value.z);
		}

		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 right => rotation * Vector3.right;

		public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		public Transform FindChild(string name) => children.FirstOrDefault(c => c.gameObject.name == name);
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time => (float)Engine.now;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

		/// <summary>Host side: the device's reading, as the accelerometer would give it.</summary>
		public static Vector3 acceleration { get; set; }

		// The device has no virtual buttons here: none is ever held.
		public static bool GetButton(string buttonName) => false;
		public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);

		/// <summary>Host side: the key is released during the next frame.</summary>
		public static void ReleaseKey(KeyCode key) => keysUp.Add(key);
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key) => values.TryGetValue(key, out object v) && v is float f ? f : 0;
		public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
	}

	public struct Resolution
	{
		public int width;
		public int height;
	}

	public static class Screen
	{
		/// <summary>Host side: settable, as the device would report it.</summary>
		public static Resolution currentResolution { get; set; }
	}

	public class AsyncOperation
	{
		internal string scene;
		/// <summary>
		/// Starts false here, unlike Unity, where it defaults to true; Engine.Step finishes a load
		/// only once the game sets it.
		/// </summary>
		public bool allowSceneActivation;
		public bool isDone { get; internal set; }
	}

	public static class Application
	{
		/// <summary>Host side: what the game asked for, recorded rather than performed.</summary>
		public static string requestedLevel, loadedLevelName, openedURL;
		public static bool quit;

		public static AsyncOperation LoadLevelAsync(string name)
		{
			requestedLevel = name;
			AsyncOperation op = new AsyncOperation { scene = name };
			Engine.loads.Add(op);
			return op;
		}

		public static void OpenURL(string url) => openedURL = url;
		public static void Quit() => quit = true;
	}

	public enum ForceMode { Force, Impulse }

	/// <summary>Integrates velocity and angular velocity at each fixed step (unit mass and inertia); no collisions.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public float drag;
		internal Vector3 force, torque;

		public void AddForce(Vector3 f) => AddForce(f, ForceMode.Force);

		public void AddForce(Vector3 f, ForceMode mode)
		{
			if (mode == ForceMode.Impulse) velocity += f; else force += f;
		}

		public void AddTorque(Vector3 t) => torque += t;

		internal void Integrate(float dt)
		{
			velocity = (velocity + force * dt) * Math.Max(0, 1 - drag * dt);
			angularVelocity += torque * dt;
			force = torque = Vector3.zero;
			transform.position += velocity * dt;
			if (angularVelocity.magnitude > 0)
				transform.rotation = Quaternion.AngleAxis(angularVelocity.magnitude * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
		}
	}

	public class Collider : Behaviour { }
	public class MeshCollider : Collider { }

	public class Texture : Object { }
	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Mesh : Object
	{
		/// <summary>
		/// Editing an element of these arrays changes the mesh, unlike Unity, whose getters return
		/// copies.
		/// </summary>
		public Vector3[] vertices = new Vector3[0];
		public Color32[] colors32 = new Color32[0];
	}

	public class Renderer : Behaviour
	{
		public Material material;
		/// <summary>
		/// Both names share one field, unlike Unity, where reading material gives the renderer its
		/// own copy.
		/// </summary>
		public Material sharedMaterial { get => material; set => material = value; }
	}

	public class MeshRenderer : Renderer { }

	public class MeshFilter : Component
	{
		public Mesh mesh;
		public Mesh sharedMesh { get => mesh; set => mesh = value; }
	}

	/// <summary>The glow the engine draws around a mesh; Coin asks for it by name.</summary>
	public class Halo : Behaviour { }

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool playOnAwake = true;
		bool playing;

		public bool isPlaying => playing && enabled && gameObject.activeInHierarchy;

		public void Play() => playing = enabled && clip != null;
		public void Stop() => playing = false;

		// Enabling a source starts its clip when playOnAwake is on.
		void OnEnable() { if (playOnAwake && clip != null) playing = true; }
	}

	public class Camera : Behaviour
	{
		public static Camera main => Engine.objects.FirstOrDefault(o => o.tag == "MainCamera" && o.activeInHierarchy)?.GetComponent<Camera>();
	}

	public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera }

	public class Canvas : Behaviour
	{
		public RenderMode renderMode;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) { }
	}

	public class SerializeField : Attribute { }

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
