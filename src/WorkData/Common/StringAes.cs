/*
 * Encrypts and decrypts strings with AES, using the library's default mode and padding, a key
 * given by the caller and one IV fixed for the class. Ciphertext is passed around as Base64.
 * DecryptString reverses EncryptString only when it is given the same key string.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WorkData
{
    /// <summary>
    /// 字符串加密 C#加密
    /// </summary>
    public class StringAes
    {
        static string IV = "0123459789ABCDEF";

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cipherText"></param>
        /// <returns></returns>
        public static string DecryptString(string key, string cipherText)
        {
            // The IV's UTF-8 bytes must be exactly 16, the AES block size, or assigning aes.IV
            // throws.
            byte[] iv = Encoding.UTF8.GetBytes(IV);
            var buffer = Convert.FromBase64String(cipherText);

            using (Aes aes = Aes.Create())
            {
                // The key string's UTF-8 bytes become the key, so it must encode to 16, 24 or 32
                // bytes or the assignment throws.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = iv;
                var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                using (var ms = new MemoryStream(buffer))
                {
                    using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    {
                        using (var sr = new StreamReader(cs))
                        {
                            // StreamReader decodes as UTF-8 by default, matching the StreamWriter
                            // default used in EncryptString.
                            return sr.ReadToEnd();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="key"></param>
        /// <param name="plainText"></param>
        /// <returns></returns>
        public static string EncryptString(string key, string plainText)
        {
            byte[] iv = Encoding.UTF8.GetBytes(IV);
            byte[] array;//bytes

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = iv;
                var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        using (var sw = new StreamWriter(cs))
                        {
                            sw.Write(plainText);
                        }

                        // Read after the StreamWriter is disposed, which flushes the final padded
                        // block; MemoryStream.ToArray still works after the CryptoStream has
                        // closed the stream.
                        array = ms.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(array);
        }
    }
}
