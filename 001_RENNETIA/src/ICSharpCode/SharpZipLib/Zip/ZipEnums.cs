/*
 * Enumerations of ZIP compression methods, encryption algorithms, update modes and general purpose
 * bit flags. The compression, encryption and flag values are the codes the ZIP format uses, so
 * changing a number breaks the match with that format.
 */
using System;

namespace ICSharpCode.SharpZipLib.Zip
{
    public enum CompressionMethod
    {
        Stored = 0,
        Deflated = 8,
        Deflate64 = 9,
        BZip2 = 12,
        WinZipAES = 99,
    }

    public enum EncryptionAlgorithm
    {
        None = 0,
        PkzipClassic = 1,
        Des = 26113,
        RC2 = 26114,
        TripleDes168 = 26115,
        TripleDes112 = 26121,
        Aes128 = 26126,
        Aes192 = 26127,
        Aes256 = 26128,
        RC2Corrected = 26370,
        Blowfish = 26400,
        Twofish = 26401,
        RC4 = 26625,
        Unknown = 65535,
    }

    public enum FileUpdateMode
    {
        Safe = 0,
        Direct = 1,
    }

    [Flags]
    public enum GeneralBitFlags
    {
        Encrypted = 1,
        /// <summary>
        /// Method is a two-bit field rather than a single flag: 6 is 2 plus 4, so masking with it
        /// yields bits 1 and 2 together.
        /// </summary>
        Method = 6,
        Descriptor = 8,
        ReservedPKware4 = 16,
        Patched = 32,
        StrongEncryption = 64,
        Unused7 = 128,
        Unused8 = 256,
        Unused9 = 512,
        Unused10 = 1024,
        UnicodeText = 2048,
        EnhancedCompress = 4096,
        HeaderMasked = 8192,
        ReservedPkware14 = 16384,
        ReservedPkware15 = 32768,
    }
}
