// Stand-in for the Unity 4.6 engine (UnityEngine), not Unity itself: its vectors, rotations, colours
// and random numbers, with only the members that the scripts of src/ call.
using System;

namespace UnityEngine
{
	public struct Vector2 {
		public float x;
		public float y;
		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 forward {
			get { return new Vector3 (0, 0, 1); }
		}
		/// <summary>
		/// This is internal here, where Unity's magnitude is public.
		/// </summary>
		internal float magnitude {
			get { return (float)Math.Sqrt (x * x + y * y + z * z); }
		}
		public Vector3 normalized {
			get { return magnitude > 1e-5f ? this * (1 / magnitude) : new Vector3 (); }
		}
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}
		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}
		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}
		public static Vector3 operator * (float d, Vector3 a) {
			return a * d;
		}
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			return a + (b - a) * Mathf.Clamp01 (t);
		}
		public override string ToString () {
			return string.Format ("({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x;
		public float y;
		public float z;
		public float w;
		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
		public static Quaternion identity {
			get { return new Quaternion (0, 0, 0, 1); }
		}
		static Quaternion Axis (float degrees, float ax, float ay, float az) {
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (half));
		}
		// Unity's order: about z, then x, then y.
		public static Quaternion Euler (float x, float y, float z) {
			return Axis (y, 0, 1, 0) * Axis (x, 1, 0, 0) * Axis (z, 0, 0, 1);
		}
		// Faces forward with the world's up kept up.
		public static Quaternion LookRotation (Vector3 forward) {
			Vector3 f = forward.normalized;
			double yaw = Math.Atan2 (f.x, f.z) * 180 / Math.PI;
			double pitch = -Math.Asin (Math.Max (-1, Math.Min (1, f.y))) * 180 / Math.PI;
			return Euler ((float)pitch, (float)yaw, 0);
		}
		internal static Quaternion Inverse (Quaternion q) {
			return new Quaternion (-q.x, -q.y, -q.z, q.w);
		}
		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			t = Mathf.Clamp01 (t);
			double dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (dot < 0) {
				b = new Quaternion (-b.x, -b.y, -b.z, -b.w);
				dot = -dot;
			}
			double wa = 1 - t, wb = t;
			if (dot < 0.9995) {
				double angle = Math.Acos (dot), sin = Math.Sin (angle);
				wa = Math.Sin ((1 - t) * angle) / sin;
				wb = Math.Sin (t * angle) / sin;
			}
			Quaternion q = new Quaternion ((float)(wa * a.x + wb * b.x), (float)(wa * a.y + wb * b.y), (float)(wa * a.z + wb * b.z), (float)(wa * a.w + wb * b.w));
			float n = (float)Math.Sqrt (q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion (q.x / n, q.y / n, q.z / n, q.w / n);
		}
		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 u = new Vector3 (q.x, q.y, q.z);
			Vector3 t = Cross (u, v) * 2;
			return v + t * q.w + Cross (u, t);
		}
		static Vector3 Cross (Vector3 a, Vector3 b) {
			return new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;
		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf {
		internal static float Clamp01 (float t) {
			return t < 0 ? 0 : t > 1 ? 1 : t;
		}
		public static float Lerp (float a, float b, float t) {
			return a + (b - a) * Clamp01 (t);
		}
	}

	public static class Random {
		static readonly System.Random numbers = new System.Random ();

		// Either bound may come first.
		public static float Range (float min, float max) {
			// Unlike Unity, whose float Range can return max itself, NextDouble stays below 1, so
			// max never comes back here unless min equals max. This stub has no counterpart to
			// Unity's Random.seed.
			return min + (float)numbers.NextDouble () * (max - min);
		}
	}
}
