/*
 * Declares two opaque value types, a 104-byte proxy and an 8-byte wrapper, whose sizes
 * StructLayout fixes to mirror native layouts.
 */
using System.Runtime.InteropServices;

namespace c {
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 104)]
	[System.Runtime.CompilerServices.UnsafeValueType]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct SiCCerecConnectConfiguration5_0_Proxy
	{
		/// <summary>
		/// The single long gives 8-byte alignment, and the bytes after it, up to Size, have no
		/// managed field.
		/// </summary>
		private long data;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct SiCCerecConnectConfiguration5_0_Wrapper
	{
		private long data;
	}
}
