/*
 * Copies a managed string into newly allocated unmanaged UTF-16 memory. It keeps the handle for
 * freeing later and writes the address into the caller's pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using msclr.interop;

namespace msclr.interop
{
	internal partial class UnmanagedUniString : context_node_base
	{
		public unsafe UnmanagedUniString(char** _to_object, string _from_object)
		{
			this._ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)this._ip.ToPointer();
		}
	}
}
