/*
 * marshal_context keeps a list of objects to release. Dispose() calls Dispose(true), which walks
 * the list and disposes each entry that implements IDisposable while skipping the others, and then
 * suppresses finalization. context_node_base has an empty public constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;
using msclr;

namespace msclr.interop
{
	internal partial class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		private void CleanUpList()
		{
			IDisposable iDisposable;
			LinkedList<object>.Enumerator enumerator = this._clean_up_list.GetEnumerator();
			// An empty list makes the first MoveNext return false, so nothing is disposed.
			if (enumerator.MoveNext())
			{
				do
				{
					iDisposable = enumerator.Current as IDisposable;
					if (iDisposable != null)
					{
						iDisposable.Dispose();
					}
				}
				while (enumerator.MoveNext());
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false, nothing is released.
			if (disposing)
			{
				this.CleanUpList();
			}
		}
	}

	internal partial class marshal_context : IDisposable
	{
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace msclr.interop
{
	internal partial class context_node_base
	{
		public context_node_base()
		{
		}
	}
}
