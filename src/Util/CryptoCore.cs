/*
 * Encrypts strings with AES using one key and IV, both set once in the static constructor. Encrypt
 * Base64-encodes the text's bytes, writes them as one line through a CryptoStream, and
 * Base64-encodes the resulting ciphertext. Decrypt undoes each step in reverse. The Try variants
 * turn any exception into false with an empty output.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Linq;

namespace A2300SetupManager.Util
{
    internal static class CryptoCore
    {
        private static readonly string _ivBase = "<AES_IV_PLACEHOLDER>";
        private static readonly string _keyBase = "<AES_KEY_PLACEHOLDER>";
        private static SymmetricAlgorithm _crypto = new AesCryptoServiceProvider();

        static CryptoCore()
        {
            // The strings are padded with spaces and cut to exactly 16 and 32 bytes, giving a
            // 128-bit IV and a 256-bit key; these bytes depend on the system's default encoding.
            _crypto.IV = Encoding.Default.GetBytes(_ivBase.PadRight(16)).Take(16).ToArray();
            _crypto.Key = Encoding.Default.GetBytes(_keyBase.PadRight(32)).Take(32).ToArray();
        }

        internal static string Encrypt(string plainText)
        {
            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, _crypto.CreateEncryptor(), CryptoStreamMode.Write);

            StreamWriter swEncrypt = new StreamWriter(csEncrypt);

            // Base64 has no line breaks, so the single ReadLine in Decrypt recovers the whole text
            // even when plainText contains newlines.
            string str = Convert.ToBase64String(Encoding.Default.GetBytes(plainText));
            swEncrypt.WriteLine(str);
            // Closing the writer flushes the final padded block; MemoryStream.ToArray still works
            // after the stream is closed.
            swEncrypt.Close();

            var bytes = msEncrypt.ToArray();

            return Convert.ToBase64String(bytes);
        }

        private static string Decrypt(string cypherText)
        {
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(cypherText);
            }
            catch (ArgumentException)
            {
                // Malformed Base64 gives an empty string, and TryDecrypt still reports success.
                return string.Empty;
            }
            catch (FormatException)
            {
                return string.Empty;
            }

            MemoryStream msDecrypt = new MemoryStream(bytes);
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, _crypto.CreateDecryptor(), CryptoStreamMode.Read);

            StreamReader srDecrypt = new StreamReader(csDecrypt);

            var str = srDecrypt.ReadLine();
            srDecrypt.Close();

            return Encoding.Default.GetString(Convert.FromBase64String(str));
        }

        internal static bool TryEncrypt(string plainText, out string cypherText)
        {
            try
            {
                cypherText = Encrypt(plainText);

                return true;
            }
            catch (Exception)
            {
                cypherText = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// A wrong key or corrupt ciphertext throws while decrypting, which is reported here as
        /// false.
        /// </summary>
        private static bool TryDecrypt(string cypherText, out string plainText)
        {
            try
            {
                plainText = Decrypt(cypherText);

                return true;
            }
            catch (Exception)
            {
                plainText = string.Empty;
                return false;
            }
        }
    }
}
