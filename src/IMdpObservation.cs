using System;
using System.Collections.Generic;
using Hazel.Rpc;

namespace Hazel
{
	/// <summary>
	/// Interface for C# observation implementations.
	/// Compute writes observation components directly to a provided buffer.
	/// </summary>
	public interface IMdpObservation
	{
		/// <summary>
		/// Name identifies the observation among the other observations of an environment.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Compute the observation and write components directly to the buffer.
		/// </summary>
		/// <param name="ctx">MDP context with entity/scene info</param>
		/// <param name="parameters">Observation parameters</param>
		/// <param name="buffer">Buffer to write observation components</param>
		/// <param name="offset">Offset into buffer to start writing</param>
		/// <returns>Number of floats written to buffer</returns>
		int Compute(MdpContext ctx, Dictionary<string, string> parameters, float[] buffer, int offset);

		/// <summary>
		/// Get the output size for this observation without computing it.
		/// </summary>
		/// <param name="agent">The robot agent</param>
		/// <param name="parameters">Observation parameters</param>
		/// <returns>Number of floats this observation produces</returns>
		int GetOutputSize(RobotAgent agent, Dictionary<string, string> parameters);

		/// <summary>
		/// Descriptor exposed to Python for observation metadata.
		/// </summary>
		MdpComponentDescriptor Descriptor { get; }
	}
}
