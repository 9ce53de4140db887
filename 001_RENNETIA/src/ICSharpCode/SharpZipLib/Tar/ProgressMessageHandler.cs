/*
 * Delegate for a text message tied to a TarArchive and a TarEntry.
 */
namespace ICSharpCode.SharpZipLib.Tar
{
    public delegate void ProgressMessageHandler(TarArchive archive, TarEntry entry, string message);
}
