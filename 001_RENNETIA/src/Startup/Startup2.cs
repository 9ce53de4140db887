// Stand-in for the obfuscator's start-up hook, which is not in the repository.
// It does nothing.
namespace Startup
{
    public static class Startup2
    {
        public static void Prepare()
        {
        }
    }
}
