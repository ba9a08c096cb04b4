using System;

namespace Hazel
{
	/// <summary>
	/// A command an agent follows (for example a velocity to track): sampled from its bands,
	/// configured from a SimulationContract and resampled on its own timer.
	/// </summary>
	public interface ICommand
	{
		/// <summary>Identifier used to look the command up through CommandManager.GetCommand.</summary>
		string Name { get; }
		int Size { get; }
		float[] Values { get; }

		void ApplyConfig(Hazel.Rpc.SimulationContract contract);
		void Sample(Random rng);
		void Step(float dt, Random rng);
	}
}
