// Stand-in for the obfuscator's table of hidden strings (WcfUploadClient), which is not in the repository.
// It decodes nothing: every string comes back empty.
namespace ServiceLocator
{
    public static class ResourceStrings
    {
        public static object Resolve(int id)
        {
            return string.Empty;
        }
    }
}
