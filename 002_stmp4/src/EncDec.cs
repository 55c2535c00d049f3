using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace stmp4
{
    /// <summary>
    /// Encrypts and decrypts text with a key string: AES with a key made from the
    /// SHA-256 of the key string and a random IV written in front of the data. The
    /// result is Base64, so it can be saved as UTF-8 text or carried in a SOAP string.
    /// A wrong key throws a CryptographicException or gives text that is not the original.
    /// </summary>
    class EncDec
    {
        public string Encrypt(string text, string key)
        {
            using (Aes aes = createAes(key))
            using (MemoryStream stream = new MemoryStream())
            {
                stream.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public string Decrypt(string text, string key)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = createAes(key))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private Aes createAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
