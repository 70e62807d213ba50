namespace Elvotor.Util
{
    /// <summary>
    /// Small text helpers for captions and SQL text.
    /// </summary>
    public static class PxString
    {
        /// <summary>
        /// "Paid" gives "(Paid)".
        /// </summary>
        public static string AddRoundBracket(string text)
        {
            return "(" + text + ")";
        }

        public static string AddDoubleQuote(string text)
        {
            return "\"" + text + "\"";
        }

        /// <summary>
        /// A SQL text literal: "AR_SO" gives "'AR_SO'", and a quote inside is doubled.
        /// </summary>
        public static string AddSingleQuote(string text)
        {
            return "'" + (text ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// The last length characters, or all of a shorter text: Right("COM3", 1) gives "3".
        /// </summary>
        public static string Right(string text, int length)
        {
            if (text == null)
                return "";
            return text.Length <= length ? text : text.Substring(text.Length - length);
        }
    }
}
