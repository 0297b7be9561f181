/*
 * Exercises EncryptionHelper's symmetric, RSA and hash operations, along with CeasarCypher and
 * RandomStringGenerator. Each test builds its own helper, so the tests share no state. The
 * symmetric and RSA tests encrypt a string and expect decryption with the same key and algorithm
 * to return it unchanged.
 */
using System;
using System.Text;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class EncryptionTests
    {
        [Test]
        public void SymmetricEncryptionRoundTripsWithEveryAlgorithm()
        {
            EncryptionHelper helper = new EncryptionHelper();
            byte[] key = Encoding.UTF8.GetBytes("secret key");
            // Enum.GetValues covers every member of SymetricalCryptographyTypes, so an algorithm
            // added to the enum is tested with no change here. The type name is passed as the
            // assertion message to show which one failed.
            foreach (SymetricalCryptographyTypes type in Enum.GetValues(typeof(SymetricalCryptographyTypes)))
            {
                byte[] encrypted = helper.EncryptString(key, "licence text", type);
                Assert.AreEqual("licence text", helper.DecryptString(key, encrypted, type), type.ToString());
                // Checks that the ciphertext bytes do not simply decode back to the plaintext, so
                // encryption really changed them.
                Assert.AreNotEqual("licence text", Encoding.UTF8.GetString(encrypted));
            }
        }

        [Test]
        public void SymmetricDecryptionWithAnotherKeyFails()
        {
            EncryptionHelper helper = new EncryptionHelper();
            byte[] encrypted = helper.EncryptString(Encoding.UTF8.GetBytes("right"), "licence text", SymetricalCryptographyTypes.TripleDES);
            // decrypted stays null when the wrong key raises CryptographicException. Either that
            // or a garbled string satisfies the final assertion, since both differ from the
            // plaintext.
            string decrypted = null;
            try
            {
                decrypted = helper.DecryptString(Encoding.UTF8.GetBytes("wrong"), encrypted, SymetricalCryptographyTypes.TripleDES);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
            }
            Assert.AreNotEqual("licence text", decrypted);
        }

        [Test]
        public void RsaKeysEncryptAndDecrypt()
        {
            EncryptionHelper helper = new EncryptionHelper();
            // Encryption takes only the public key, while decryption is given both halves of the
            // pair.
            EncryptionKeyPair keys = helper.GenerateRSAKey();
            byte[] encrypted = helper.EncryptString(keys.PublicKey, "machine id", AsymetricalCryptographyTypes.RSA);
            Assert.AreEqual("machine id", helper.DecryptString(keys.PublicKey, keys.PrivateKey, encrypted, AsymetricalCryptographyTypes.RSA));
        }

        [Test]
        public void HashesAndKeysHaveTheAlgorithmsSizes()
        {
            EncryptionHelper helper = new EncryptionHelper();
            // The digest is turned into lowercase hex without BitConverter's dashes for a text
            // comparison. SHA-512 yields 64 bytes (512 bits), and a TripleDES key is 24 bytes
            // long.
            Assert.AreEqual("900150983cd24fb0d6963f7d28e17f72",
                BitConverter.ToString(helper.HashString("abc", HashCryptographyTypes.MD5)).Replace("-", "").ToLowerInvariant());
            Assert.AreEqual(64, helper.HashString("abc", HashCryptographyTypes.SHA512).Length);
            Assert.AreEqual(24, helper.GenerateKey(SymetricalCryptographyTypes.TripleDES).Length);
            // Each byte is written as an unsigned decimal number, comma separated, so 255 stays
            // "255".
            Assert.AreEqual("1,2,255", EncryptionHelper.BytesArray2String(new byte[] { 1, 2, 255 }));
        }

        [Test]
        public void CaesarCipherRoundTripsEveryPrintableCharacter()
        {
            StringBuilder all = new StringBuilder();
            // Builds the printable ASCII range from space through tilde, 95 characters in all.
            for (char c = ' '; c <= '~'; c++) all.Append(c);
            string text = all.ToString();
            // The keys are uppercase, lowercase and a control character (code 3), so shifts from
            // outside the printable range are covered too.
            foreach (char key in new char[] { 'Z', 'z', (char)3 })
            {
                string encrypted = CeasarCypher.EncryptText(text, key);
                Assert.AreNotEqual(text, encrypted);
                Assert.AreEqual(text, CeasarCypher.DecryptText(encrypted, key), "key " + (int)key);
            }
            // The overload takes an extra number, 32 here, which must match on both sides for the
            // round trip to restore the text.
            Assert.AreEqual("a~b$c", CeasarCypher.DecryptText(CeasarCypher.EncryptText("a~b$c", 'Z', 32), 'Z', 32));
        }

        [Test]
        public void RandomStringsHaveTheLengthAndDiffer()
        {
            string first = new RandomStringGenerator(12).Generate();
            Assert.AreEqual(12, first.Length);
            // Two generators of the same length are expected to give different strings.
            Assert.AreNotEqual(first, new RandomStringGenerator(12).Generate());
        }
    }
}
