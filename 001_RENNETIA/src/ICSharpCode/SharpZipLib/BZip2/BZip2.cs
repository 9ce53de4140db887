using System;
using System.IO;
using ICSharpCode.SharpZipLib.Core;

namespace ICSharpCode.SharpZipLib.BZip2
{
	/// <summary>
	/// Static helper methods for compressing and decompressing data in the BZip2 format
	/// </summary>
	public static class BZip2 {
		/// <summary>
		/// Decompress the <paramref name="inStream">input</paramref> writing
		/// uncompressed data to the <paramref name="outStream">output stream</paramref>
		/// </summary>
		/// <param name="inStream">The readable stream containing data to decompress.</param>
		/// <param name="outStream">The output stream to receive the decompressed data.</param>
		/// <param name="isStreamOwner">Both streams are closed on completion if true.</param>
		public static void Decompress(Stream inStream, Stream outStream, bool isStreamOwner)
		{
			if (inStream == null) {
				throw new Exception("Parameter inStream must not be null.");
			}
			
			if (outStream == null) {
				throw new Exception("Parameter inStream must not be null.");
			}
			
			try {
				using (BZip2InputStream bzipInput = new BZip2InputStream(inStream)) {
					// When true, disposing bzipInput at the end of the using block also closes
					// inStream. When false, inStream stays open for the caller.
					bzipInput.IsStreamOwner = isStreamOwner;
					// The data passes through a 4096-byte buffer, so the whole payload is never
					// held in memory at once.
					StreamUtils.Copy(bzipInput, outStream, new byte[4096]);
				}
			} finally {
				// This runs even when decompression throws, so an owned output stream is closed on
				// failure too.
				if (isStreamOwner) {
					// Ensure BZip2InputStream is closed as well to ensure consistent behaviour.
					outStream.Close();
				}
			}
		}
		
		/// <summary>
		/// Compress the <paramref name="inStream">input stream</paramref> sending
		/// result data to <paramref name="outStream">output stream</paramref>
		/// </summary>
		/// <param name="inStream">The readable stream to compress data from.</param>
		/// <param name="outStream">The output stream to receive the compressed data.</param>
		/// <param name="isStreamOwner">Both streams are closed on completion if true.</param>
		/// <param name="level">Block size acts as compression level (1 to 9) with 1 giving
		/// the lowest compression and 9 the highest.</param>
		public static void Compress(Stream inStream, Stream outStream, bool isStreamOwner, int level)
		{
			if (inStream == null) {
				throw new Exception("Parameter inStream must not be null.");
			}
			
			if (outStream == null) {
				throw new Exception("Parameter inStream must not be null.");
			}
			
			try {
				// level is passed on as the block size, documented as 1 to 9.
				using (BZip2OutputStream bzipOutput = new BZip2OutputStream(outStream, level)) {
					// When true, disposing bzipOutput also closes outStream, so the caller must
					// not use it afterwards.
					bzipOutput.IsStreamOwner = isStreamOwner;
					StreamUtils.Copy(inStream, bzipOutput, new byte[4096]);
				}
			} finally {
				// This runs after the using block has disposed the compressor, and also when Copy
				// throws.
				if (isStreamOwner) {
					// Ensure BZip2OutputStream is closed as well to ensure consistent behaviour.
					inStream.Close();
				}
			}
		}
	}
}
