// Stand-in for the obfuscator's start-up hook (WcfUploadClient), which is not in the repository.
// It does nothing.
namespace AppBootstrap
{
    public static class Bootstrapper
    {
        public static void Prepare()
        {
        }
    }
}
