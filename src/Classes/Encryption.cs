using System;
using System.Security.Cryptography;
using System.Text;

namespace ProgrammingTools.Classes
{
    public class Encryption
    {
        /// <summary>
        /// AES-CBC with a key derived from the app's name; the random IV leads the cipher text, and
        /// both are sent as Base64.
        /// </summary>
        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(Globals.appName));
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
                byte[] message = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(message, 0);
                cipher.CopyTo(message, aes.IV.Length);
                return Convert.ToBase64String(message);
            }
        }
    }
}
