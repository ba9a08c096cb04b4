/*
 * Tests UUID value rules. A UUID is valid only when its ID is non-zero, and the bool conversion
 * says the same. Equality compares only the ID. == and != work against a ulong on either side and
 * between nullable UUIDs.
 */
namespace Hazel.Tests;

public class UUIDTests
{
	[Fact]
	public void Validity_RequiresNonZeroId()
	{
		Assert.False(UUID.Invalid.IsValid());
		Assert.False((bool)UUID.Invalid);
		Assert.True((bool)new UUID(42));
	}

	[Fact]
	public void Equals_ComparesIdOnly()
	{
		UUID a = new(7);
		Assert.True(a.Equals(new UUID(7)));
		Assert.True(a.Equals((object)new UUID(7)));
		Assert.False(a.Equals(new UUID(8)));
		// A boxed ulong of the same value is not equal, so Equals(object) matches only a UUID.
		Assert.False(a.Equals((object)7UL));
		Assert.Equal(a.GetHashCode(), new UUID(7).GetHashCode());
	}

	[Fact]
	public void UlongOperators_WorkOnBothSides()
	{
		UUID a = new(7);
		Assert.True(a == 7UL);
		Assert.True(7UL == a);
		Assert.False(a != 7UL);
		Assert.False(7UL != a);
		Assert.True(a != 8UL);
		Assert.True(8UL != a);
		Assert.True(UUID.Invalid == 0);
	}

	[Theory]
	[InlineData(null, null, true)]
	[InlineData(null, 1UL, false)]
	[InlineData(1UL, null, false)]
	[InlineData(1UL, 1UL, true)]
	[InlineData(1UL, 2UL, false)]
	public void NullableOperators_CompareValueAndPresence(ulong? left, ulong? right, bool equal)
	{
		// Two nulls compare equal, and null never equals a present value.
		UUID? a = left is ulong l ? new UUID(l) : null;
		UUID? b = right is ulong r ? new UUID(r) : null;
		Assert.Equal(equal, a == b);
		Assert.Equal(!equal, a != b);
	}
}
