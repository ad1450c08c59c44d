/*
 * Releases the unmanaged memory held by two wrappers. NativeHandle passes its pointer to
 * Module1.delete, and UnmanagedUniString frees its HGlobal block with Marshal.FreeHGlobal. Both
 * disposing paths of each class free memory the same way. Each public Dispose calls Dispose(true)
 * and then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using msclr.interop;

namespace msclr.interop
{
	internal partial class NativeHandle : context_node_base, IDisposable
	{
		private unsafe void FreePointer()
		{
			Module1.delete((void*)this._ptr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Module1.delete((void*)this._ptr);
			}
			else
			{
				this.FreePointer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class UnmanagedUniString : context_node_base, IDisposable
	{
		private void FreeString()
		{
			// A zero handle means no block was allocated, so there is nothing to free.
			if (this._ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(this._ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				if (this._ip != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(this._ip);
				}
			}
			else
			{
				this.FreeString();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
