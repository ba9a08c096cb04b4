/*
 * Explicit 56-byte layout for a 2D ray; the float at 16 ends at 20, leaving four bytes before
 * offset 24.
 */
using System.Runtime.InteropServices;
using Coral.Managed.Interop;

namespace Hazel
{
	[StructLayout(LayoutKind.Explicit, Size = 56)]
	public struct RaycastData2D
	{
		[FieldOffset(0)]
		public Vector2 Origin;
		[FieldOffset(8)]
		public Vector2 Direction;
		[FieldOffset(16)]
		public float MaxDistance;
		[FieldOffset(24)]
		public NativeArray<ReflectionType> RequiredComponents;
	}
}
