// Stand-in for the Unity engine API, written from what src/ calls: vectors, rotations, rectangles, random numbers.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static float Distance(Vector3 a, Vector3 b) =>
			(float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		// Angles in degrees, turned about z, then x, then y.
		public static Quaternion Euler(float x, float y, float z)
		{
			double hx = x * Math.PI / 360, hy = y * Math.PI / 360, hz = z * Math.PI / 360;
			double cx = Math.Cos(hx), sx = Math.Sin(hx), cy = Math.Cos(hy), sy = Math.Sin(hy), cz = Math.Cos(hz), sz = Math.Sin(hz);
			return new Quaternion
			{
				x = (float)(cy * sx * cz + sy * cx * sz),
				y = (float)(sy * cx * cz - cy * sx * sz),
				z = (float)(cy * cx * sz - sy * sx * cz),
				w = (float)(cy * cx * cz + sy * sx * sz),
			};
		}

		// Turns v: v + 2w(u x v) + 2u x (u x v), with u = (x, y, z).
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			float tx = 2 * (q.y * v.z - q.z * v.y), ty = 2 * (q.z * v.x - q.x * v.z), tz = 2 * (q.x * v.y - q.y * v.x);
			return new Vector3(v.x + q.w * tx + q.y * tz - q.z * ty, v.y + q.w * ty + q.z * tx - q.x * tz, v.z + q.w * tz + q.x * ty - q.y * tx);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		/// <summary>
		/// Reseeds System.Random, so a given seed yields other numbers than in Unity.
		/// </summary>
		public static void InitState(int seed) => generator = new System.Random(seed);

		/// <summary>
		/// The maximum is never returned here, while Unity's float Range can return it.
		/// </summary>
		public static float Range(float min, float max) => min + (float)generator.NextDouble() * (max - min);

		public static int Range(int min, int max) => generator.Next(min, max);
	}
}
