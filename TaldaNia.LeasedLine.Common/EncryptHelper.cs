/*
 * Hashes a string with MD5 over its UTF-8 bytes and returns the 16-byte digest as hex text.
 */
using System.Security.Cryptography;
using System.Text;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 加密帮助类
    /// </summary>
    public static class EncryptHelper
    {
        /// <summary>
        /// MD5 加密：UTF-8 编码后取哈希，返回 32 位小写十六进制字符串
        /// </summary>
        /// <param name="str">明文</param>
        /// <returns>密文</returns>
        public static string MD5String(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    // The "x2" format pads each byte to two lowercase digits, so 0x0A becomes "0a"
                    // and the result is always 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
