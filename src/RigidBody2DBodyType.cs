/*
 * Body type codes where None is -1, leaving Static as the zero default.
 */
using System.Runtime.CompilerServices;

namespace Hazel
{
	public enum RigidBody2DBodyType
	{
		None = -1, Static = 0, Dynamic = 1, Kinematic = 2
	}
}
