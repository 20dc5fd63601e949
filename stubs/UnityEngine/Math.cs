// Stand-in for the Unity engine: the vector, rotation and colour math the scripts use, computed
// with System.Numerics. Not Unity's code.
using System;
using System.Globalization;
using SN = System.Numerics;

namespace UnityEngine {
	public enum Space { World, Self }

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 left => new Vector3(-1, 0, 0);

		public static Vector3 operator +(Vector3 a, Vector3 b) => From(a.N + b.N);
		public static Vector3 operator -(Vector3 a) => From(-a.N);
		public static Vector3 operator *(Vector3 a, float d) => From(a.N * d);

		public static float Distance(Vector3 a, Vector3 b) => SN.Vector3.Distance(a.N, b.N);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => From(SN.Vector3.Lerp(a.N, b.N, Math.Clamp(t, 0f, 1f)));

		internal SN.Vector3 N => new SN.Vector3(x, y, z);
		internal static Vector3 From(SN.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) {
			this.x = x; this.y = y; this.z = z; this.w = w;
		}

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		// Degrees; turns about z, then x, then y.
		public static Quaternion Euler(float x, float y, float z) =>
			From(SN.Quaternion.CreateFromYawPitchRoll(y * Deg, x * Deg, z * Deg));

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => From(SN.Quaternion.Slerp(a.N, b.N, Math.Clamp(t, 0f, 1f)));

		internal const float Deg = MathF.PI / 180;
		internal SN.Quaternion N => new SN.Quaternion(x, y, z, w);
		internal static Quaternion From(SN.Quaternion q) => new Quaternion(q.X, q.Y, q.Z, q.W);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F4}, {1:F4}, {2:F4}, {3:F4})", x, y, z, w);
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
	}
}
