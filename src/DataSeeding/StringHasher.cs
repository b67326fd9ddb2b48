namespace DataSeeding
{
    internal static class StringHasher
    {
        /// <summary>The 32-bit FNV-1a hash of a string's UTF-16 characters, as the C# compiler hashes a switch on strings.</summary>
        public static uint ComputeStringHash(string text)
        {
            uint hash = 2166136261;
            if (text != null)
            {
                foreach (char ch in text)
                    hash = (ch ^ hash) * 16777619;
            }
            return hash;
        }
    }
}
