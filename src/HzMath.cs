/*
 * Quaternion helpers with components in X, Y, Z, W order, plus velocities estimated by finite
 * differences between two poses sampled dt apart and angle wrapping.
 */
using System;

namespace Hazel
{
	public static class HzMath
	{
		/// <summary>Hamilton product: applying the result rotates by b, then by a.</summary>
		public static Quaternion QuatMultiply(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
				a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
				a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W,
				a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z);
		}

		public static Quaternion QuatInverse(Quaternion q)
		{
			// Dividing the conjugate by the squared norm also inverts non-unit quaternions; a zero
			// quaternion has no inverse, so it gives identity.
			float n = q.X * q.X + q.Y * q.Y + q.Z * q.Z + q.W * q.W;
			if (n == 0f)
				return Quaternion.Identity;
			return new Quaternion(-q.X / n, -q.Y / n, -q.Z / n, q.W / n);
		}

		/// <summary>Rotates v by q.</summary>
		public static Vector3 QuatApply(Quaternion q, Vector3 v)
		{
			Quaternion r = QuatMultiply(QuatMultiply(q, new Quaternion(v.X, v.Y, v.Z, 0f)), QuatInverse(q));
			return new Vector3(r.X, r.Y, r.Z);
		}

		public static Vector3 ComputeLinearVelocity(Vector3 current, Vector3 previous, float dt)
		{
			return (current - previous) / dt;
		}

		/// <summary>World-frame angular velocity taking previous to current along the shortest arc.</summary>
		public static Vector3 ComputeAngularVelocity(Quaternion current, Quaternion previous, float dt)
		{
			Quaternion d = QuatMultiply(current, QuatInverse(previous));
			// q and -q are the same rotation; making W non-negative keeps the angle in [0, pi],
			// which is the shortest arc.
			if (d.W < 0f)
				d = new Quaternion(-d.X, -d.Y, -d.Z, -d.W);
			float sinHalf = MathF.Sqrt(d.X * d.X + d.Y * d.Y + d.Z * d.Z);
			if (sinHalf < 1e-7f)
				return Vector3.Zero;
			// Example: 90 degrees about Z over dt 0.5 gives d (0, 0, 0.7071, 0.7071), angle pi/2,
			// and a result of (0, 0, pi) rad/s.
			float angle = 2f * MathF.Atan2(sinHalf, d.W);
			return new Vector3(d.X, d.Y, d.Z) * (angle / (sinHalf * dt));
		}

		/// <summary>Wraps an angle in radians into (-pi, pi].</summary>
		public static float NormalizeAngle(float angle)
		{
			// C# % keeps the dividend's sign, which leaves (-2pi, 2pi), and one shift then brings
			// it into range, so 4 becomes about -2.283.
			angle %= 2f * MathF.PI;
			if (angle > MathF.PI) angle -= 2f * MathF.PI;
			else if (angle <= -MathF.PI) angle += 2f * MathF.PI;
			return angle;
		}
	}
}
