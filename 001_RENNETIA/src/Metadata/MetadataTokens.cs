// Stand-in for the obfuscator's table of hidden type tokens, which is not in the repository.
// It resolves nothing: every token gives the empty handle, which is no type.
using System;

namespace Metadata
{
    public static class MetadataTokens
    {
        public static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return default(RuntimeTypeHandle);
        }
    }
}
