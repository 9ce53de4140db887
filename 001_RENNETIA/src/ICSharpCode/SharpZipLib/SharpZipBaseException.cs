using System;
using System.Runtime.Serialization;

namespace ICSharpCode.SharpZipLib
{
	/// <summary>
	/// SharpZipBaseException is the base exception class for SharpZipLib.
	/// All library exceptions are derived from this.
	/// </summary>
	/// <remarks>NOTE: Not all exceptions thrown will be derived from this class.
	/// A variety of other exceptions are possible for example <seealso cref="ArgumentNullException"></seealso></remarks>
	[Serializable()]
	public class SharpZipBaseException : ApplicationException
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SharpZipBaseException class with default properties.
		/// </summary>
		public SharpZipBaseException()
		{
			// Empty constructor
		}

		/// <summary>
		/// Initializes a new instance of the SharpZipBaseException class with a specified error message.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		public SharpZipBaseException(string message) : base(message)
		{
			// Empty constructor
		}

		/// <summary>
		/// Initializes a new instance of the SharpZipBaseException class with a specified
		/// error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="innerException">The inner exception</param>
		public SharpZipBaseException(string message, Exception innerException) : base(message, innerException)
		{
			// Empty constructor
		}

		/// <summary>
		/// Initializes a new instance of the SharpZipBaseException class with serialized data.
		/// </summary>
		/// <param name="info">
		/// The <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see> 
		/// that holds the serialized object data about the exception being thrown.
		/// </param>
		/// <param name="context">
		/// The <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see> 
		/// that contains contextual information about the source or destination.
		/// </param>
		protected SharpZipBaseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Empty constructor
		}
		#endregion
	}
}
