/*
 * Thin static wrappers that turn bytes into Base64 text and back by handing the work straight to
 * System.Convert; the char-array forms either go through the string form or decode the whole array
 * starting at index 0.
 */
using System;

namespace JalteZa.Framework
{
    [Obsolete("Use System.Convert.ToBase64String/ToBase64CharArray/FromBase64String/FromBase64CharArray")]
    public class Base64Utility
    {
        public static string EncodeToString(byte[] input)
        {
            return Convert.ToBase64String(input);
        }

        public static char[] Encode(byte[] input)
        {
            return Convert.ToBase64String(input).ToCharArray();
        }

        public static byte[] Decode(string input)
        {
            return Convert.FromBase64String(input);
        }

        public static byte[] Decode(char[] input)
        {
            return Convert.FromBase64CharArray(input, 0, input.Length);
        }
    }

}
