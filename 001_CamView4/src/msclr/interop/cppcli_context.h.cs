/*
 * Declares the storage each wrapper frees: an sbyte pointer for NativeHandle and an HGlobal handle
 * for UnmanagedUniString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using msclr.interop;

namespace msclr.interop
{
	internal partial class NativeHandle : context_node_base
	{
		private unsafe sbyte* _ptr;
	}

	internal partial class UnmanagedUniString : context_node_base
	{
		private IntPtr _ip;
	}
}
