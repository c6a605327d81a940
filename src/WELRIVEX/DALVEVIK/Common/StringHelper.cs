/*
 * Static string helpers: full-width to half-width conversion, Base64 encoding and decoding through
 * a named character set, and an MD5 hex digest.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;


namespace WELRIVEX.DALVEVIK.Common
{
    class StringHelper
    {
        /// <summary>
        /// 全角转半角
        /// </summary>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();

            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is the ideographic space, mapped to the ASCII space 32.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Chars 65281 to 65374 are full-width forms of ASCII 33 to 126, so subtracting
                // 65248 maps them across; for example 65313 becomes 65, 'A'.
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 采用Base64方法对值解码
        /// </summary>
        /// <param name="Value">解码值</param>
        /// <param name="Charset">编码格式.如ASCII,UTF-8</param>
        /// <returns></returns>
        public static string Decode(string Value, string Charset)
        {
            // Only an empty Charset falls back to utf-8; null is passed on to GetEncoding
            // unchanged.
            if (Charset == string.Empty)
            {
                Charset = "utf-8";
            }
            // Invalid Base64 input makes FromBase64String throw a FormatException.
            byte[] Temp = Convert.FromBase64String(Value);
            return System.Text.Encoding.GetEncoding(Charset).GetString(Temp);

        }
        /// <summary>
        /// 采用Base64方法对值编码
        /// </summary>
        /// <param name="Value">编码值</param>
        /// <param name="Charset">编码格式.如ASCII,UTF-8</param>
        /// <returns></returns>
        public static string Encode(string Value, string Charset)
        {
            if (Charset == string.Empty)
            {
                Charset = "utf-8";
            }
            return Convert.ToBase64String(System.Text.Encoding.GetEncoding(Charset).GetBytes(Value));
        }

        /// <summary>
        /// 给一个字符串进行MD5加密
        /// </summary>
        /// <param name="strEncrypt">待加密字符串</param>
        /// <returns>加密后字符串</returns>
        public static string MD5Encode(string strEncrypt)
        {
            // Returns the MD5 digest as an uppercase hexadecimal string.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(strEncrypt, "MD5");
        }
    }
}
