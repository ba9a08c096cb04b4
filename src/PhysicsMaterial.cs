/*
 * Plain pair of friction and restitution floats; both default to zero.
 */
using System.Runtime.CompilerServices;

namespace Hazel
{
	public struct PhysicsMaterial
	{
		public float Friction, Restitution;
	}
}
