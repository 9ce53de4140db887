// Stand-in for the obfuscator's table of hidden strings, which is not in the repository.
// It decodes nothing: every string comes back empty.
namespace ResourceLookup
{
    public static class StringTable
    {
        public static string Resolve(int id)
        {
            return string.Empty;
        }
    }
}
