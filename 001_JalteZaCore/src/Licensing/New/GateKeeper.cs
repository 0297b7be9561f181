/*
 * Checks an authorization key: it Base64-decodes it, decrypts it with a fixed passphrase using
 * Rijndael through EncryptionHelper, and then runs three tests on the resulting text. ValidateKey
 * is the only entry point, and because of the && chain each test runs only if the previous one
 * passed.
 */
using System;
using System.Text;

using JalteZa.Core.Licensing.New.Exceptions;
using JalteZa.Framework;

namespace JalteZa.Core.Licensing.New
{
    internal class GateKeeper
    {
        private static readonly string PASSPHRASE = "PASSPHRASE_PLACEHOLDER";
        private static readonly SymetricalCryptographyTypes ALGORITHM = SymetricalCryptographyTypes.Rijndael;
        private static readonly ASCIIEncoding ENCODING = new ASCIIEncoding();

        private static readonly string EASTEREGG = "112905";

        private static readonly int FIRSTFOURSUM = 14;

        public static bool ValidateKey(string key)
        {
            EncryptionHelper encryptionHelper = new EncryptionHelper();

            try
            {
                string possibleKey = encryptionHelper.DecryptString(ENCODING.GetBytes(PASSPHRASE), Convert.FromBase64String(key), ALGORITHM);
                return VerifyFirstFour(possibleKey) && VerifyNines(possibleKey) && VerifyEasterEgg(possibleKey);
            }
            catch (Exception ex)
            {
                // Every failure surfaces as AuthKeyValidationException rather than false. This
                // covers bad Base64, a failed decryption, plaintext shorter than four characters,
                // and a non-digit character reaching int.Parse.
                throw new AuthKeyValidationException(ex.Message);
            }
        }

        private static bool VerifyFirstFour(string key)
        {
            int sum = 0;

            // Sums only the first four characters; for example, digits 2, 3, 4 and 5 give 14 and
            // pass.
            for (int i = 0; i < key.Substring(0, 4).Length; i++)
            {
                int j = int.Parse(new string(key[i], 1));
                sum += j;
            }

            return (sum == FIRSTFOURSUM);
        }

        private static bool VerifyNines(string key)
        {
            int numberCount = 0;

            for (int i = 0; i < key.Length; i++)
            {
                if (int.Parse(new string(key[i], 1)) == 9)
                    numberCount++;
            }

            // Only exactly three nines pass, and every character in the key must be a digit.
            return (numberCount == 3);
        }

        private static bool VerifyEasterEgg(string key)
        {
            return (key.IndexOf(EASTEREGG) >= 0);
        }
    }
}
