/*
 * Builds a string of the configured length, with one character from each four cryptographically
 * random bytes.
 */
namespace JalteZa.Framework
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public class RandomStringGenerator
    {
        private int length;
        public int Length
        {
            set
            {
                length = value;
            }
        }

        public RandomStringGenerator(int length)
        {
            this.length = length;
        }

        public string Generate()
        {
            string s = "";
            using (RandomNumberGenerator r = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                // A length of zero or less gives an empty string.
                for (int i = 0; i < length; i++)
                {
                    r.GetBytes(buffer);
                    uint value = BitConverter.ToUInt32(buffer, 0);
                    // value % 57 gives 0 to 56, so character codes run from 33 ('!') to 89 ('Y').
                    s = s + Convert.ToChar(33 + (int)(value % 57));
                }
            }
            return s;
        }
    }

}
