/*
 * Treats a zero ID as invalid and defines != on nullable UUIDs as the negation of ==.
 */
namespace Hazel
{
	public partial struct UUID
	{
		public bool IsValid()
		{
			return m_ID != 0;
		}

		public static bool operator !=(UUID? a, UUID? b)
		{
			return !(a == b);
		}
	}
}
