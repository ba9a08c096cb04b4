/*
 * Same names and values as Hazel.Rpc.SimulationMode, so integer casts map between them.
 */
namespace Hazel
{
	public enum SimulationMode
	{
		Realtime = 0,
		Deterministic = 1,
		Fast = 2
	}
}
