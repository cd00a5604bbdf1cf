namespace SkqExtensions
{
    /// <summary>
    /// String helpers the settlement screens call as extensions: appending a value, and the text
    /// between two markers of a reply.
    /// </summary>
    public static class SkqStringExtension
    {
        /// <summary>The text followed by the value (null adds nothing).</summary>
        public static string Add(this string text, object value) => text + SkqConvert.ToStr(value);

        /// <summary>
        /// The text between the first <paramref name="begin"/> and the next <paramref name="end"/>;
        /// empty when either marker is missing.
        /// </summary>
        public static string SubstringEx(this string text, string begin, string end)
        {
            if (string.IsNullOrEmpty(text)) return "";
            int i = text.IndexOf(begin, System.StringComparison.Ordinal);
            if (i < 0) return "";
            i += begin.Length;
            int j = text.IndexOf(end, i, System.StringComparison.Ordinal);
            return j < 0 ? "" : text.Substring(i, j - i);
        }
    }
}
