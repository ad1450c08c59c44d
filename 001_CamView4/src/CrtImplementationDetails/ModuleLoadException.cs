/*
 * Exception type for a failure while a module loads. It can be serialised across boundaries and
 * can wrap the exception that caused the failure.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Principal;
using Microsoft.VisualC;
using msclr.interop;

namespace CrtImplementationDetails
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		/// <summary>
		/// Fixed message text describing a second failure that came after the primary load failure.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		/// <summary>
		/// Serialization constructor that rebuilds the exception from stored data.
		/// </summary>
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}
	}
}
