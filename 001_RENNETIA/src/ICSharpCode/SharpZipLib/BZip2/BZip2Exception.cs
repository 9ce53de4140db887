using System;
using System.Runtime.Serialization;

namespace ICSharpCode.SharpZipLib.BZip2
{
	/// <summary>
	/// BZip2Exception represents exceptions specific to BZip2 algorithm
	/// </summary>
	[Serializable()]
	public class BZip2Exception : SharpZipBaseException {
		#region Constructors
		/// <summary>
		/// Initialise a new instance of BZip2Exception.
		/// </summary>
		public BZip2Exception() {
		}

		/// <summary>
		/// Initialise a new instance of BZip2Exception with a specified message.
		/// </summary>
		/// <param name="message">The message describing the error.</param>
		public BZip2Exception(string message) : base(message) {
		}

		/// <summary>
		/// Initialise a new instance of BZip2Exception.
		/// </summary>
		/// <param name="message">A message describing the error.</param>
		/// <param name="exception">The exception that is the cause of the current exception.</param>
		public BZip2Exception(string message, Exception exception) : base(message, exception) {
		}

		/// <summary>
		/// Initializes a new instance of BZip2Exception class with serialized data.
		/// </summary>
		/// <param name="info">
		/// The <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see> 
		/// that holds the serialized object data about the exception being thrown.
		/// </param>
		/// <param name="context">
		/// The <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see> 
		/// that contains contextual information about the source or destination.
		/// </param>
		protected BZip2Exception(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion
	}
}
