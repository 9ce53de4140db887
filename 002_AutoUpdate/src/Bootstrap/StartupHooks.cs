// Stand-in for the obfuscator's start-up hook, which is not in the repository.
// It does nothing.
namespace Bootstrap
{
    static class StartupHooks
    {
        internal static void Initialize()
        {
        }
    }
}
