/*
 * UUID wraps a 64-bit id, compared and hashed by that number alone, and can be compared directly
 * with a raw ulong.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Hazel
{
	public partial struct UUID : IEquatable<UUID>
	{
		/// <summary>
		/// Id zero is the invalid value.
		/// </summary>
		public static readonly UUID Invalid = new UUID(0);

		public ulong ID => m_ID;
		internal readonly ulong m_ID;

		public UUID(ulong id)
		{
			m_ID = id;
		}

		/// <summary>
		/// Lets a UUID be used as a condition, reporting whatever IsValid returns.
		/// </summary>
		public static implicit operator bool(UUID uuid)
		{
			return uuid.IsValid();
		}

		public override string ToString()
		{
			return m_ID.ToString();
		}

		public override int GetHashCode()
		{
			return m_ID.GetHashCode();
		}

		public bool Equals(UUID other)
		{
			return m_ID == other.m_ID;
		}

		public override bool Equals([NotNullWhen(true)] object? obj)
		{
			return obj is UUID other && Equals(other);
		}

		/// <summary>
		/// Two null UUIDs compare equal, a null and a non-null one do not, and two values compare
		/// by id.
		/// </summary>
		public static bool operator ==(UUID? a, UUID? b)
		{
			if (a.HasValue)
				return a.Value.Equals(b);
			return !b.HasValue;
		}

		public static bool operator ==(UUID a, ulong b)
		{
			return a.m_ID == b;
		}
		public static bool operator !=(UUID a, ulong b)
		{
			return a.m_ID != b;
		}

		public static bool operator ==(ulong a, UUID b)
		{
			return a == b.m_ID;
		}
		public static bool operator !=(ulong a, UUID b)
		{
			return a != b.m_ID;
		}
	}
}
