/*
 * Encrypts text with DES, using a key and IV both cut from the MD5 digest of the key string, and
 * writes or reads the ciphertext as uppercase hex, two characters per byte.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalnoRa
{
    /// <summary>
    /// 可逆文本加密：DES，密钥和向量取自密钥串的 MD5，密文为十六进制文本
    /// </summary>
    public static class smMd5
    {
        public static string EnText(string text, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (ICryptoTransform t = Des(key).CreateEncryptor())
            {
                byte[] result = t.TransformFinalBlock(data, 0, data.Length);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in result)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        public static string DeText(string text, string key)
        {
            // Each byte comes from two hex characters, so a 32-character text gives 16 bytes; an
            // odd trailing character is dropped.
            byte[] data = new byte[text.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            using (ICryptoTransform t = Des(key).CreateDecryptor())
            {
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static DES Des(string key)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            byte[] k = new byte[8], iv = new byte[8];
            // The 16-byte digest splits evenly: bytes 0–7 become the key and bytes 8–15 the IV, so
            // one key string always yields the same key and IV pair.
            Array.Copy(hash, 0, k, 0, 8);
            Array.Copy(hash, 8, iv, 0, 8);
            DES des = DES.Create();
            des.Key = k;
            des.IV = iv;
            return des;
        }
    }
}
