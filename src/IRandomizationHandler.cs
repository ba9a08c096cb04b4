using System;
using Hazel.Rpc;

namespace Hazel
{
	/// <summary>
	/// Interface for C# randomization implementations.
	/// Applies randomized state perturbations to scene entities via native C# -> C++ calls.
	/// </summary>
	public interface IRandomizationHandler
	{
		/// <summary>
		/// Name identifies the randomization among the other randomization handlers.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Apply randomization using native C# -> C++ calls.
		/// </summary>
		/// <param name="mujocoScene">MujocoSceneComponent for accessing qpos/qvel</param>
		/// <param name="rangeMin">Minimum randomization value</param>
		/// <param name="rangeMax">Maximum randomization value</param>
		/// <param name="rng">Random number generator for this environment</param>
		void Apply(MujocoSceneComponent mujocoScene, float rangeMin, float rangeMax, Random rng);

		/// <summary>
		/// Descriptor exposed to Python for randomization metadata.
		/// </summary>
		MdpRandomizationDescriptor Descriptor { get; }
	}
}
