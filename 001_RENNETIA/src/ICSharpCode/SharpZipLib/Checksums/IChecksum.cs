/*
 * Contract for a checksum that is fed data through the Update overloads, read from Value and
 * cleared with Reset.
 */
namespace ICSharpCode.SharpZipLib.Checksums
{
    public interface IChecksum
    {
        long Value
        {
            get;
        }

        void Reset();

        void Update(int value);

        void Update(byte[] buffer);

        void Update(byte[] buffer, int offset, int count);
    }
}
