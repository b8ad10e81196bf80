namespace Bentley.SXPlatform.Core
{
    public static class StringExtensions
    {
        /// <summary>A hash of the text that is the same in every run of the program.</summary>
        public static int CalculateHash(this string text)
        {
            unchecked
            {
                int hash = 17;
                foreach (char c in text)
                {
                    hash = hash * 31 + c;
                }
                return hash;
            }
        }
    }
}
