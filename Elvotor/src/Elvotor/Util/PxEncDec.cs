using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Elvotor.Util
{
    /// <summary>
    /// Encrypts a text (such as a stored database password) with a key phrase. The result is Base64 of
    /// a random salt and IV followed by the AES cipher text, so the same text gives a different result
    /// each time; only the same key phrase decrypts it.
    /// </summary>
    public static class PxEncDec
    {
        private const int SaltSize = 16;
        private const int IvSize = 16;
        private const int Iterations = 10000;

        private static byte[] DeriveKey(string key, byte[] salt)
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key ?? "", salt, Iterations))
            {
                return derive.GetBytes(32);
            }
        }

        public static string Encrypt(string text, string key)
        {
            byte[] salt = new byte[SaltSize];
            byte[] iv = new byte[IvSize];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
                random.GetBytes(iv);
            }
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(DeriveKey(key, salt), iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[SaltSize + IvSize + cipher.Length];
                Buffer.BlockCopy(salt, 0, result, 0, SaltSize);
                Buffer.BlockCopy(iv, 0, result, SaltSize, IvSize);
                Buffer.BlockCopy(cipher, 0, result, SaltSize + IvSize, cipher.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Throws CryptographicException (or FormatException) when the text was not made by Encrypt
        /// with this key.
        /// </summary>
        public static string Decrypt(string encryptedText, string key)
        {
            byte[] data = Convert.FromBase64String(encryptedText ?? "");
            if (data.Length <= SaltSize + IvSize)
                throw new CryptographicException("The text is not an encrypted value.");
            byte[] salt = new byte[SaltSize];
            byte[] iv = new byte[IvSize];
            Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
            Buffer.BlockCopy(data, SaltSize, iv, 0, IvSize);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(DeriveKey(key, salt), iv))
            {
                byte[] plain = decryptor.TransformFinalBlock(data, SaltSize + IvSize, data.Length - SaltSize - IvSize);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
