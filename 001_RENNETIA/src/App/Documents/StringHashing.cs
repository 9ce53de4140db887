namespace App.Documents
{
    /// <summary>
    /// The string hash the C# compiler emits for a switch on strings (FNV-1a over the UTF-16
    /// characters); DocumentForm.Helpers.cs calls it under this name.
    /// </summary>
    internal static class StringHashing
    {
        internal static uint ComputeStringHash(string s)
        {
            uint hash = 2166136261u;
            if (s != null)
            {
                for (int i = 0; i < s.Length; i++)
                {
                    hash = (s[i] ^ hash) * 16777619u;
                }
            }
            return hash;
        }
    }
}
