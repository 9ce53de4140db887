// Stand-in for the obfuscator's resource hook, which is not in the repository.
// It hooks nothing.
namespace Resources2
{
    public static class EmbeddedResources
    {
        public static void EnsureHooked()
        {
        }
    }
}
