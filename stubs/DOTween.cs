// A small working replacement for the DOTween tweening library: only what the scripts call. Tweens
// really interpolate, in game time, advanced once a frame by the engine stand-in's loop.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T value);

	public enum Ease { Linear, OutQuad }
	public enum PathType { CatmullRom }
	public enum PathMode { Full3D }
	public enum AxisConstraint { None }

	public class Tween
	{
		internal float duration, elapsed;
		internal int loops = 1;
		internal Ease ease = Ease.OutQuad;
		internal Action begin;
		internal Action<float> apply;
		bool begun;

		public Tween SetEase(Ease e) { ease = e; return this; }
		public Tween SetLoops(int count) { loops = count; return this; }

		/// <summary>Advances by dt and writes the eased value; false once the last loop has ended.</summary>
		internal bool Update(float dt)
		{
			if (!begun) { begun = true; begin(); }
			elapsed += dt;
			float t = duration > 0 ? Math.Min(1, elapsed / duration) : 1;
			apply(ease == Ease.Linear ? t : t * (2 - t));
			if (t < 1) return true;
			elapsed -= duration;
			return loops < 0 || --loops > 0;
		}
	}

	public class PathTween : Tween
	{
		internal bool closed;
		internal float lookAhead = -1;

		public PathTween SetOptions(bool closePath, AxisConstraint lockPosition, AxisConstraint lockRotation) { closed = closePath; return this; }
		public PathTween SetLookAt(float lookAhead) { this.lookAhead = lookAhead; return this; }
	}

	public static class DOTween
	{
		internal static readonly List<Tween> tweens = new List<Tween>();

		public static Tween To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			float from = 0;
			return Add(new Tween { duration = duration, begin = () => from = getter(), apply = t => setter(from + (endValue - from) * t) });
		}

		public static Tween ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
		{
			Color from = default;
			return Add(new Tween { duration = duration, begin = () => from = getter(),
				apply = t => setter(new Color(from.r, from.g, from.b, from.a + (endValue - from.a) * t)) });
		}

		/// <summary>From where the target is, through the waypoints on a Catmull-Rom curve, each segment in equal time.</summary>
		public static PathTween DOPath(this Transform target, Vector3[] path, float duration, PathType pathType, PathMode pathMode, int resolution)
		{
			PathTween tween = new PathTween { duration = duration };
			List<Vector3> points = new List<Vector3>();
			tween.begin = () => { points.Add(target.position); points.AddRange(path); };
			tween.apply = t => {
				target.position = PointOnPath(points, tween.closed, t);
				if (tween.lookAhead < 0) return;
				float ahead = t + tween.lookAhead;
				Vector3 dir = PointOnPath(points, tween.closed, tween.closed ? ahead % 1 : Math.Min(ahead, 1)) - target.position;
				if (dir.magnitude > 1e-6f)
					target.eulerAngles = new Vector3(-(float)Math.Asin(dir.normalized.y) * Mathf.Rad2Deg, (float)Math.Atan2(dir.x, dir.z) * Mathf.Rad2Deg, 0);
			};
			return Add(tween);
		}

		static Vector3 PointOnPath(List<Vector3> p, bool closed, float t)
		{
			int n = p.Count, segments = closed ? n : n - 1;
			float u = t * segments;
			int i = Math.Min((int)u, segments - 1);
			float f = u - i, f2 = f * f, f3 = f2 * f;
			Vector3 p0 = At(p, closed, i - 1), p1 = At(p, closed, i), p2 = At(p, closed, i + 1), p3 = At(p, closed, i + 2);
			return 0.5f * (2 * p1 + (p2 - p0) * f + (2 * p0 - 5 * p1 + 4 * p2 - p3) * f2 + (3 * p1 - p0 - 3 * p2 + p3) * f3);
		}

		static Vector3 At(List<Vector3> p, bool closed, int k) => closed ? p[(k % p.Count + p.Count) % p.Count] : p[Math.Clamp(k, 0, p.Count - 1)];

		static T Add<T>(T tween) where T : Tween
		{
			tweens.Add(tween);
			return tween;
		}

		/// <summary>Called by the engine stand-in once a frame; tweens run in the order they were made.</summary>
		internal static void Step(float dt)
		{
			foreach (Tween t in tweens.ToArray())
				if (!t.Update(dt)) tweens.Remove(t);
		}
	}
}
