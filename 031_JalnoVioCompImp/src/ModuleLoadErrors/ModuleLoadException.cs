/*
 * Defines exceptions for a C++ module that failed to load. A derived exception also carries a
 * second exception raised after the primary one. It keeps that second exception in
 * NestedException, saves and restores it under the "NestedException" key during serialization, and
 * prints both exceptions in ToString.
 */
namespace ModuleLoadErrors
{
	using System;
	using System.Runtime.Serialization;
	
	[Serializable]
	class ModuleLoadException : Exception
	{
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
		public ModuleLoadException(string message, Exception innerException) :
			base(message, innerException)
		{
		}
		public ModuleLoadException(string message) :
			base(message)
		{
		}
		public const string Nested = 
			"A nested exception occurred after the primary exception that caused the " +
			"C++ module to fail to load.\n";
	}
	[Serializable]
	class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			// Reads back the value GetObjectData stored under the same key, so the two key strings
			// must match.
			NestedException = (Exception) info.GetValue("NestedException", typeof(Exception));
		}
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) :
			base(message, innerException)
		{
			NestedException = nestedException;
		}
		public Exception NestedException
		{
			get { return nestedException; }
			set { nestedException = value; }
		}
		public override string ToString()
		{
			string innerExceptionString = InnerException != null ? InnerException.ToString() : string.Empty;
			string nestedExceptionString = NestedException != null ? NestedException.ToString() : string.Empty;
			// Fills formatString with the type, the message, the primary (inner) exception and the
			// nested exception. A null message or a null exception prints as an empty string.
			return string.Format(formatString, GetType(), Message != null ? Message : string.Empty, innerExceptionString, nestedExceptionString);
		}
		[System.Security.SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Base data is written first, so the standard exception fields are saved alongside the
			// nested one.
			base.GetObjectData(info, context);
			info.AddValue("NestedException", NestedException, typeof(Exception));
		}
		const string formatString = 
			"\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n" +
			"--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
		Exception nestedException;
	}
}
