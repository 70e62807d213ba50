using System.Text.RegularExpressions;

namespace Elvotor.Util
{
    public static partial class PxValidation
    {
        private static readonly Regex emailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// True when the text is empty (no address given) or looks like one e-mail address
        /// (name@domain.tld).
        /// </summary>
        public static bool Email(string text)
        {
            return string.IsNullOrEmpty(text) || emailPattern.IsMatch(text.Trim());
        }

        /// <summary>
        /// True when the text is a Thai personal id: 13 digits (dashes and spaces are ignored) whose
        /// last digit is the check digit of the first twelve ((11 - sum of digit x (13 - position))
        /// mod 11) mod 10.
        /// </summary>
        public static bool PeopleId(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            string digits = text.Replace("-", "").Replace(" ", "");
            if (digits.Length != 13)
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < 13; i++)
            {
                if (digits[i] < '0' || digits[i] > '9')
                {
                    return false;
                }
                if (i < 12)
                {
                    sum += (digits[i] - '0') * (13 - i);
                }
            }
            return (11 - sum % 11) % 10 == digits[12] - '0';
        }
    }
}
