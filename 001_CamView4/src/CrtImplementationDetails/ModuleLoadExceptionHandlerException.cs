/*
 * Exception that carries two failures: the primary one as InnerException and a later one as
 * NestedException. GetObjectData stores NestedException under its own key next to the base data,
 * and the serialization constructor reads it back. ToString lays both failures out in one text
 * block, each between start and end markers.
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
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Arguments are {0} the runtime type, {1} the message, {2} the primary exception text and
		/// {3} the nested exception text. Each becomes an empty string instead of null when
		/// missing.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private Exception nestedException;

		public Exception NestedException
		{
			get
			{
				return this.nestedException;
			}
			set
			{
				this.nestedException = value;
			}
		}

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The key "NestedException" must match the one written in GetObjectData, or
			// deserialisation cannot find the value.
			this.NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", this.NestedException, typeof(Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		public override string ToString()
		{
			string innerText;
			string nestedText;
			if (base.InnerException == null)
			{
				innerText = string.Empty;
			}
			else
			{
				innerText = base.InnerException.ToString();
			}
			if (this.NestedException == null)
			{
				nestedText = string.Empty;
			}
			else
			{
				nestedText = this.NestedException.ToString();
			}
			object[] args = new object[4];
			// GetType returns the runtime type, so a derived exception prints its own type name.
			args[0] = base.GetType();
			string message = base.Message;
			if (message == null)
			{
				message = string.Empty;
			}
			args[1] = message;
			args[2] = innerText ?? string.Empty;
			args[3] = nestedText ?? string.Empty;
			return string.Format(formatString, args);
		}
	}
}
