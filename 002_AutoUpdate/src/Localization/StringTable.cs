// Stand-in for the obfuscator's table of hidden strings, which is not in the repository.
// It decodes nothing: every string comes back empty.
namespace Localization
{
    static class StringTable
    {
        internal static string GetString(int index)
        {
            return string.Empty;
        }
    }
}
