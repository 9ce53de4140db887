/*
 * Holds the result of one download, the file name and whether it succeeded, set either through the
 * two-argument constructor or later through the read-write properties.
 */
namespace RENNETIA.Product
{
	public class DownloadCompletedEventArgs
	{
		private bool isDownloadSucceed;
		private string downloadCompletedFileName;
		/// <summary>
		/// Leaves the file name null and success false until the properties are assigned.
		/// </summary>
		public DownloadCompletedEventArgs()
		{
		}
		public DownloadCompletedEventArgs(string downloadFileName, bool isSucceed)
		{
			isDownloadSucceed = isSucceed;
			downloadCompletedFileName = downloadFileName;
		}
		public bool IsDownLoadSucceed
		{
			get
			{
				return isDownloadSucceed;
			}
			set
			{
				isDownloadSucceed = value;
			}
		}
		public string DownloadCompletedFileName
		{
			get
			{
				return downloadCompletedFileName;
			}
			set
			{
				downloadCompletedFileName = value;
			}
		}
	}
}
