using System.Collections.Generic;
using Hazel.Rpc;

namespace Hazel
{
	/// <summary>
	/// Interface for C# termination implementations.
	/// Returns true when the episode should end.
	/// </summary>
	public interface IMdpTermination
	{
		/// <summary>
		/// Name identifies the termination among the other termination components.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Evaluate whether the episode should terminate.
		/// </summary>
		/// <param name="ctx">MDP context with entity/scene info</param>
		/// <param name="parameters">Component parameters</param>
		/// <returns>True to terminate the episode</returns>
		bool Evaluate(MdpContext ctx, Dictionary<string, string> parameters);

		/// <summary>
		/// If true, termination due to this component is a timeout (truncation).
		/// </summary>
		bool IsTimeout { get; }

		/// <summary>
		/// Descriptor exposed to Python for termination metadata.
		/// </summary>
		MdpComponentDescriptor Descriptor { get; }
	}
}
