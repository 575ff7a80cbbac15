/*
 * Signals that an operation needs the user to sign in; ExceptionOfLogin recognises it, and the
 * protected constructor supports serialization.
 */
using System;
using System.Runtime.Serialization;

namespace MultiplePlatform.Tool
{
	public class LoginException : Exception
	{
		public LoginException(string message) : base(message)
		{
		}

		public LoginException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected LoginException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
