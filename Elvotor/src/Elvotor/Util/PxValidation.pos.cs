namespace Elvotor.Util
{
    public static partial class PxValidation
    {
        /// <summary>
        /// True when the text is one or more digits only (a bill number typed to look up).
        /// </summary>
        public static bool IsNumber(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }

            return true;
        }
    }
}
