/*
 * Holds only an IntPtr to an unmanaged instance, visible only inside the assembly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Hazel
{
	public class Noise
	{
		internal IntPtr m_UnmanagedInstance;
	}
}
