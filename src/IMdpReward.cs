using System.Collections.Generic;
using Hazel.Rpc;

namespace Hazel
{
	/// <summary>
	/// Interface for C# reward implementations.
	/// Computes a scalar reward signal for the current step.
	/// </summary>
	public interface IMdpReward
	{
		/// <summary>
		/// Name identifies the reward among the other reward components.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Compute the reward for the current frame.
		/// </summary>
		/// <param name="ctx">MDP context with entity/scene info</param>
		/// <param name="parameters">Component parameters</param>
		/// <returns>Scalar reward value</returns>
		float Compute(MdpContext ctx, Dictionary<string, string> parameters);

		/// <summary>
		/// Descriptor exposed to Python for reward metadata.
		/// </summary>
		MdpComponentDescriptor Descriptor { get; }
	}
}
