using System;

namespace Hazel
{
	public struct Quaternion
	{
		public float X, Y, Z, W;

		public static readonly Quaternion Identity = new Quaternion(0f, 0f, 0f, 1f);

		public Quaternion(float x, float y, float z, float w)
		{
			X = x; Y = y; Z = z; W = w;
		}

		/// <summary>Rotation of <paramref name="degrees"/> about <paramref name="axis"/> (any length).</summary>
		public static Quaternion AngleAxis(float degrees, Vector3 axis)
		{
			float length = MathF.Sqrt(axis.X * axis.X + axis.Y * axis.Y + axis.Z * axis.Z);
			if (length == 0f)
				return Identity;
			float half = degrees * (MathF.PI / 180f) * 0.5f;
			float s = MathF.Sin(half) / length;
			return new Quaternion(axis.X * s, axis.Y * s, axis.Z * s, MathF.Cos(half));
		}

		/// <summary>
		/// Euler angles in radians (X roll, Y pitch, Z yaw, applied Z then Y then X), so a rotation
		/// by t about a single axis reads t on that axis.
		/// </summary>
		public Vector3 EulerAngles
		{
			get
			{
				float roll = MathF.Atan2(2f * (W * X + Y * Z), 1f - 2f * (X * X + Y * Y));
				float pitch = MathF.Asin(Math.Clamp(2f * (W * Y - Z * X), -1f, 1f));
				float yaw = MathF.Atan2(2f * (W * Z + X * Y), 1f - 2f * (Y * Y + Z * Z));
				return new Vector3(roll, pitch, yaw);
			}
		}

		public override string ToString() => $"({X:F3}, {Y:F3}, {Z:F3}, {W:F3})";
	}
}
