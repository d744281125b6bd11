// Stand-in for the Unity engine: the frame loop that the engine runs for a scene, driven here by
// the host (the example or a test) one frame at a time.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		internal const float fixedDeltaTime = 0.02f;

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double wakeAt;
			public int wakeFrame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly HashSet<GameObject> destroyed = new HashSet<GameObject>();
		internal static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
		internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
		static readonly List<Routine> routines = new List<Routine>();
		internal static double now;
		static double fixedNow;
		static int frame;
		static bool running;

		/// <summary>Host side: runs one frame of the given length, as the engine would.</summary>
		public static void Step(float seconds)
		{
			running = true;
			foreach (GameObject o in objects.ToList())
				o.components.ForEach(c => c.placed = true);
			Sync();
			frame++;
			now += seconds;
			foreach (Component c in Live())
				Begin(c);
			Time.deltaTime = fixedDeltaTime;
			while (fixedNow + fixedDeltaTime <= now + 1e-6)
			{
				fixedNow += fixedDeltaTime;
				foreach (Component c in Live())
					if (c.live) Call(c, "FixedUpdate");
				foreach (Rigidbody body in objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Rigidbody>()).ToList())
					body.Integrate(fixedDeltaTime);
			}
			Time.deltaTime = seconds;
			foreach (Component c in Live())
			{
				Begin(c);
				if (c.live) Call(c, "Update");
			}
			foreach (Routine r in routines.ToList())
				if (routines.Contains(r) && frame >= r.wakeFrame && now + 1e-5 >= r.wakeAt)
					Advance(r);
			DG.Tweening.DOTween.Step(seconds);
			foreach (var d in destroys.Where(d => now + 1e-5 >= d.at).ToList())
			{
				destroys.Remove(d);
				if (d.obj is GameObject go) { destroyed.Add(go); objects.Remove(go); }
				Sync();
			}
			foreach (AsyncOperation op in loads.Where(op => op.allowSceneActivation).ToList())
			{
				loads.Remove(op);
				op.isDone = true;
				Application.loadedLevelName = op.scene;
			}
			Input.keysUp.Clear();
		}

		/// <summary>Host side: an empty world, with nothing saved, for the next scene or test.</summary>
		public static void Reset()
		{
			objects.Clear(); destroyed.Clear(); destroys.Clear(); loads.Clear(); routines.Clear();
			PlayerPrefs.values.Clear(); Input.keysUp.Clear(); Input.acceleration = Vector3.zero;
			Application.requestedLevel = Application.loadedLevelName = Application.openedURL = null;
			Application.quit = false;
			DG.Tweening.DOTween.tweens.Clear();
			now = fixedNow = 0;
			frame = 0;
			running = false;
		}

		static void Begin(Component c)
		{
			if (!c.live || c.started) return;
			c.started = true;
			Call(c, "Start");
		}

		static List<Component> Live() => objects.SelectMany(o => o.components).Where(c => c.live).ToList();

		/// <summary>Delivers Awake and OnEnable to what became active, and stops what became inactive.
		/// What the host adds wakes at the next frame, once its fields are set.</summary>
		internal static void Sync()
		{
			if (!running) return;
			foreach (GameObject o in objects.ToList())
				foreach (Component c in o.components.ToList())
				{
					bool active = o.activeInHierarchy;
					bool on = active && (!(c is Behaviour b) || b.enabled);
					if (!c.placed) continue;
					if (active && !c.awake)
					{
						c.awake = true;
						Call(c, "Awake");
					}
					if (on && !c.live && c.awake)
					{
						c.live = true;
						Call(c, "OnEnable");
					}
					if (!on) c.live = false;
				}
			routines.RemoveAll(r => !r.owner.gameObject.activeInHierarchy);
		}

		internal static void Advance(Routine r)
		{
			routines.Remove(r);
			if (!r.body.MoveNext()) return;
			r.wakeFrame = frame + 1;
			r.wakeAt = r.body.Current is WaitForSeconds w ? now + w.seconds : now;
			routines.Add(r);
		}

		static readonly Dictionary<(System.Type, string, int), MethodInfo> methods = new Dictionary<(System.Type, string, int), MethodInfo>();

		/// <summary>Calls a message method by name, public or private, as the engine does.</summary>
		internal static object Call(Component c, string method, params object[] args)
		{
			var key = (c.GetType(), method, args.Length);
			if (!methods.TryGetValue(key, out MethodInfo m))
				methods[key] = m = key.Item1.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
			try
			{
				return m?.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
