/*
 * Uint ids for two policies, plus two command sets that share identical values 1 to 3.
 */
namespace Hazel
{
	public enum PolicyIds : uint
	{
		Walker = 1,
		Rotator = 2
	}

	public enum WalkerCommands : uint
	{
		SetVx = 1,
		SetVy = 2,
		SetYawRate = 3
	}

	public enum RotatorCommands : uint
	{
		SetVx = 1,
		SetVy = 2,
		SetYawRate = 3
	}
}
