namespace Elvotor.Util
{
    public static class PxChar
    {
        /// <summary>
        /// The character password editors show in place of each typed one.
        /// </summary>
        public const char PasswordChar = '*';
    }
}
