// Stand-in for the Unity engine: the math types the scripts use. Rotations and matrices hand on to
// System.Numerics; Euler angles follow the engine's order (z, then x, then y) in degrees.
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 down => new Vector3(0, -1, 0);
		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 back => new Vector3(0, 0, -1);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator *(float d, Vector3 a) => a * d;
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

		internal float magnitude => (float)System.Math.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;

		public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Mathf.Clamp(t, 0, 1);
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDelta) =>
			Distance(current, target) <= maxDelta ? target : current + (target - current).normalized * maxDelta;

		internal N.Vector3 N => new N.Vector3(x, y, z);
		internal static Vector3 From(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
	}

	public struct Quaternion
	{
		internal N.Quaternion q;

		Quaternion(N.Quaternion q) { this.q = q; }

		internal static Quaternion identity => new Quaternion(N.Quaternion.Identity);

		public static Quaternion Euler(float x, float y, float z) =>
			new Quaternion(N.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));

		internal static Quaternion AngleAxis(float angle, Vector3 axis) =>
			new Quaternion(N.Quaternion.CreateFromAxisAngle(axis.normalized.N, angle * Mathf.Deg2Rad));

		public static Quaternion FromToRotation(Vector3 from, Vector3 to)
		{
			if (from.magnitude < 1e-6f || to.magnitude < 1e-6f) return identity;
			N.Vector3 a = N.Vector3.Normalize(from.N), b = N.Vector3.Normalize(to.N), axis = N.Vector3.Cross(a, b);
			float angle = (float)System.Math.Acos(Mathf.Clamp(N.Vector3.Dot(a, b), -1, 1));
			if (axis.Length() < 1e-6f)
				axis = System.Math.Abs(a.X) < 0.9f ? N.Vector3.Cross(a, N.Vector3.UnitX) : N.Vector3.Cross(a, N.Vector3.UnitY);
			return new Quaternion(N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(axis), angle));
		}

		internal static Quaternion Inverse(Quaternion r) => new Quaternion(N.Quaternion.Inverse(r.q));

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(N.Quaternion.Concatenate(b.q, a.q));
		public static Vector3 operator *(Quaternion r, Vector3 v) => Vector3.From(N.Vector3.Transform(v.N, r.q));

		public Vector3 eulerAngles
		{
			get
			{
				float x = q.X, y = q.Y, z = q.Z, w = q.W;
				float ex = (float)System.Math.Asin(Mathf.Clamp(2 * (w * x - y * z), -1, 1));
				float ey = (float)System.Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
				float ez = (float)System.Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
				return new Vector3(Mathf.Repeat(ex * Mathf.Rad2Deg, 360), Mathf.Repeat(ey * Mathf.Rad2Deg, 360), Mathf.Repeat(ez * Mathf.Rad2Deg, 360));
			}
		}
	}

	public struct Matrix4x4
	{
		N.Matrix4x4 m;

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 {
			m = N.Matrix4x4.CreateScale(s.N) * N.Matrix4x4.CreateFromQuaternion(q.q) * N.Matrix4x4.CreateTranslation(pos.N) };

		public Matrix4x4 inverse
		{
			get { N.Matrix4x4.Invert(m, out N.Matrix4x4 r); return new Matrix4x4 { m = r }; }
		}

		public Vector3 MultiplyVector(Vector3 v) => Vector3.From(N.Vector3.TransformNormal(v.N, m));
	}

	public static class Mathf
	{
		internal const float Deg2Rad = (float)(System.Math.PI / 180);
		internal const float Rad2Deg = (float)(180 / System.Math.PI);

		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;

		public static float MoveTowards(float current, float target, float maxDelta) =>
			System.Math.Abs(target - current) <= maxDelta ? target : current + System.Math.Sign(target - current) * maxDelta;

		public static float Repeat(float t, float length) => Clamp(t - (float)System.Math.Floor(t / length) * length, 0, length);

		public static float Round(float f) => (float)System.Math.Round(f);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color black => new Color(0, 0, 0, 1);
		public static Color clear => new Color(0, 0, 0, 0);

		// Approximate, as the engine documents it; Equals is exact.
		public static bool operator ==(Color x, Color y) => new N.Vector4(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a).Length() < 1e-5f;
		public static bool operator !=(Color x, Color y) => !(x == y);
		public override bool Equals(object o) => o is Color c && (r, g, b, a) == (c.r, c.g, c.b, c.a);
		public override int GetHashCode() => (r, g, b, a).GetHashCode();
	}

	public struct Color32
	{
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}
}
