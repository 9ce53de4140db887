/*
 * Declares two name interfaces: INameTransform turns file and directory names into new strings,
 * and IScanFilter gives a yes or no match on a name. It also declares delegates whose handlers
 * receive a sender and one of the scan, failure, directory or progress event argument types.
 */
namespace ICSharpCode.SharpZipLib.Core
{
    public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

    public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

    public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);

    public interface INameTransform
    {
        string TransformFile(string name);

        string TransformDirectory(string name);
    }

    public interface IScanFilter
    {
        bool IsMatch(string name);
    }

    public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

    public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

    public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}
