/*
 * Ray query with an explicit 96-byte layout that pins each field's byte offset, so resizing or
 * moving a field changes what interop readers see at those offsets.
 */
using System.Runtime.InteropServices;
using Coral.Managed.Interop;

namespace Hazel
{
	[StructLayout(LayoutKind.Explicit, Size = 96)]
	public struct RaycastData
	{
		[FieldOffset(0)]
		public Vector3 Origin;
		[FieldOffset(12)]
		public Vector3 Direction;
		[FieldOffset(24)]
		public float MaxDistance;
		[FieldOffset(32)]
		public Interop.NativeTypeArray RequiredComponents;
		[FieldOffset(64)]
		public NativeArray<ulong> ExcludedEntities;
	}
}
