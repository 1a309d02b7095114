using System;
using System.Security.Cryptography;
using System.Text;

namespace LanmeVel
{
    /// <summary>
    /// Decrypts the connection string kept in Settings.txt: AES-256-CBC with the key and IV below,
    /// Base64 input. README.md shows the openssl line that writes such a file.
    /// </summary>
    static class Encryptor
    {
        private static readonly byte[] key = Encoding.ASCII.GetBytes("LanmeVel-HR-Settings-Key-2024-32");
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("LanmeVel-IV-0016");

        public static string DecryptString(string cipherText)
        {
            byte[] buffer = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(buffer, 0, buffer.Length));
            }
        }
    }
}
