/*
 * Shape query with an explicit 112-byte layout. It follows RaycastData up to offset 32, where a
 * shape instance sits, which moves the component and exclusion arrays 16 bytes later.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Coral.Managed.Interop;

namespace Hazel
{
	[StructLayout(LayoutKind.Explicit, Size = 112)]
	public struct ShapeQueryData
	{
		[FieldOffset(0)]
		public Vector3 Origin;
		[FieldOffset(12)]
		public Vector3 Direction;
		[FieldOffset(24)]
		public float MaxDistance;
		[FieldOffset(32)]
		public NativeInstance<Shape> ShapeData;
		[FieldOffset(48)]
		public Interop.NativeTypeArray RequiredComponents;
		[FieldOffset(80)]
		public NativeArray<UInt64> ExcludedEntities;
	}
}
