/*
 * Declares _Needs_Context, a public static flag shared by all context nodes that starts as true.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using msclr;
using msclr.interop;

namespace msclr.interop
{
	internal partial class context_node_base
	{
		public static bool _Needs_Context = true;
	}
}
