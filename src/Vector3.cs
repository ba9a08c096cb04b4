/*
 * A mutable float triple with componentwise arithmetic. Dividing by zero follows float rules and
 * yields infinity or NaN instead of throwing, and ToString rounds to three decimals, e.g. (0.100,
 * -0.100, 0.000).
 */
namespace Hazel
{
	public struct Vector3
	{
		public float X, Y, Z;

		public static readonly Vector3 Zero = new Vector3(0f, 0f, 0f);

		public Vector3(float x, float y, float z)
		{
			X = x; Y = y; Z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
		public static Vector3 operator *(Vector3 v, float s) => new Vector3(v.X * s, v.Y * s, v.Z * s);
		public static Vector3 operator /(Vector3 v, float s) => new Vector3(v.X / s, v.Y / s, v.Z / s);

		public override string ToString() => $"({X:F3}, {Y:F3}, {Z:F3})";
	}
}
