/*
 * Turns text into Base64 DES ciphertext and back, using a key that is space-padded or cut to eight
 * ASCII characters and serves as both the key and the IV. KeyUtil hands out the two key strings
 * held by Session, which Session.Load sets from the login result.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Core.Framework
{
    /// <summary>
    /// DES（CBC，PKCS7，密钥与向量取 key 的前 8 个字节），密文为 Base64
    /// </summary>
    public static class Encrypt
    {
        private static DESCryptoServiceProvider Des(string key)
        {
            // PadRight then Substring always yields 8 bytes: "abc" becomes "abc" plus five spaces,
            // and "abcdefghij" becomes "abcdefgh". A null key throws before any cryptography runs.
            byte[] k = Encoding.ASCII.GetBytes(key.PadRight(8).Substring(0, 8));
            return new DESCryptoServiceProvider { Key = k, IV = k, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 };
        }

        public static string DesEncrypt(string plain, string key)
        {
            using (DESCryptoServiceProvider des = Des(key))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // A null plain text is encrypted as the empty string, which gives a single
                    // full padding block.
                    byte[] data = Encoding.UTF8.GetBytes(plain ?? string.Empty);
                    cs.Write(data, 0, data.Length);
                }
                // The CryptoStream has to be disposed before this line so that the final padded
                // block is flushed into ms. Reading ms earlier would lose that block.
                return System.Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DesDecrypt(string cipher, string key)
        {
            using (DESCryptoServiceProvider des = Des(key))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = System.Convert.FromBase64String(cipher);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }

    /// <summary>
    /// 登录时由服务器下发的两把密钥：一把用于登录与账户密码，一把用于授权密码
    /// </summary>
    public static class KeyUtil
    {
        public static string GetOneKey()
        {
            return Session.Key0;
        }

        public static string GetTwoKey()
        {
            return Session.Key1;
        }
    }
}
