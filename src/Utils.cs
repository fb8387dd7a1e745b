namespace CalviVex
{
    using System.Text.RegularExpressions;

    public static class Utils
    {
        public static bool IsPEVIX1 = false;

        // Name matches Pattern, where * stands for any text and ? for any one character.
        public static bool MatchPattern(string Name, string Pattern)
        {
            return Regex.IsMatch(Name, "^" + Regex.Escape(Pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");
        }
    }
}
