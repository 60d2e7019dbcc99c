using System.Text.RegularExpressions;

namespace RALVAVEX.Utility.Helpers
{
    /// <summary>
    /// Regex helper
    /// </summary>
    public static class RegexHelper
    {
        /// <summary>
        /// Whether the input matches the pattern
        /// </summary>
        public static bool IsMatch(string input, string pattern)
        {
            return Regex.IsMatch(input, pattern);
        }
    }
}
