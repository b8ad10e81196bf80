using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Bentley.Civil.MX.ModelFile
{
	/// <summary>
	/// Exception thrown by Photogrammetry functions within the Microstation assemblies.
	/// </summary>
	[Serializable]
	public sealed partial class FileException
		: System.Exception, ISerializable
	{
		private ErrorStatus _errorStatus;
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the FileException class with a message.
		/// </summary>
		/// <param name="message">The error message.</param>
		public FileException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FileException class with a message and an inner exception.
		/// </summary>
		/// <param name="message">The error message.</param>
		/// <param name="exception">The exception that caused this exception.</param>
		public FileException(string message, Exception exception)
			: base(message, exception)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FileException class.
		/// </summary>
		/// <param name="errorStatus">The Microstation.Model.ErrorStatus code responsible
		/// for the error that prompted the exception.</param>
		public unsafe FileException(ErrorStatus errorStatus)
			: base(new string(GetErrorMessage(errorStatus)))
		{
			// Only this constructor sets _errorStatus. The others leave it at its default value.
			_errorStatus = errorStatus;
		}

		/// <summary>
		/// Initializes a new instance of the FileException class.
		/// </summary>
		public unsafe FileException()
			: base(new string(GetErrorMessage(default(ErrorStatus))))
		{
		}
		#endregion
		
		#region Serialization
		
		/// <summary>
		/// Initializes a new instance of the FileException class and stores
		/// serialized data into it.
		/// </summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context object.</param>
		private FileException(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// The key and the int storage must match GetObjectData, or deserialization fails to
			// find the value.
			_errorStatus = (ErrorStatus)info.GetInt32("errorStatus");
		}

		/// <summary>
		/// This method overrides a virtual method of ISerialization
		/// interface (inherited by this class) and provides the behaviour
		/// when serialization take place for this class.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public sealed override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Let the base class do I/O object data themselves.
			base.GetObjectData(info, context);
			
			// Stored as int so that the serialized form carries the numeric status code.
			info.AddValue("errorStatus", (int)_errorStatus);
		}
		#endregion
		
		#region Overriden Methods
		/// <summary>
		/// Returns the exception description.
		/// </summary>
		public override unsafe string Message
		{
			// The text is the message given to the base class, either passed in or built
			// from the error status by the constructors.
			get {
				// Return the appropriate message.
				return base.Message;
			}
		}
		#endregion
		
	}
} // end of namespace
