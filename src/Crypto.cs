using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ROServerService
{
    /// <summary>
    /// Opens the connection strings that the app sends encrypted: Base64 of a 16-byte IV followed by
    /// the AES-256-CBC (PKCS7) cipher text of the UTF-8 text, keyed by the SHA-256 of the shared secret.
    /// </summary>
    public static class Crypto
    {
        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            byte[] bytes = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(sharedSecret));
                byte[] iv = new byte[16];
                Array.Copy(bytes, iv, 16);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                using (StreamReader reader = new StreamReader(new CryptoStream(new MemoryStream(bytes, 16, bytes.Length - 16), decryptor, CryptoStreamMode.Read), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
