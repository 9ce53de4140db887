namespace TextLines.Dialogs
{
	internal partial class TextLinesDialog
	{
		/// <summary>
		/// The obfuscator's per-instance start-up hook, which is not in the repository; like
		/// Startup.Startup2.Prepare it does nothing.
		/// </summary>
		internal static void InitializeInstance(object a)
		{
		}
	}
}
