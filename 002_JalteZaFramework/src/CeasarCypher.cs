namespace JalteZa.Framework
{
    public class CeasarCypher
    {
        /// <summary>
        /// Shifts each character up by key. Codes above '~' (126) wrap into the range that begins
        /// after firstLetterToEncrypt: with start 32, '~' shifted by 3 gives 129, which is 3 over
        /// and wraps to 35.
        /// </summary>
        public static string EncryptText(string theText, char key)
        {
            return EncryptText(theText, key, 0);
        }

        public static string EncryptText(string theText, char key, int firstLetterToEncrypt)
        {
            // Declare variable.
            string encryptedText = string.Empty;

            int iTextLength = theText.Length;
            int iCounter;
            int iDecimalValue;
            int iEncryptedValue;
            const int iLastCharacter = (int)'~';
            char[] charArray = theText.ToCharArray();

            // Read length of the Text characters.
            for (iCounter = 0; iCounter < iTextLength; iCounter++)
            {

                // Get the Ecrypted values of text + key integer.
                iDecimalValue = (int)charArray[iCounter] + key;

                // 126 is the high end of our character range.
                iEncryptedValue = iDecimalValue - iLastCharacter;
                // A character whose shifted code does not pass 126 keeps its shifted code.
                int intConvertedAscii = iDecimalValue;
                while (iEncryptedValue > 0)
                {
                    intConvertedAscii = firstLetterToEncrypt + iEncryptedValue;
                    iEncryptedValue -= (iLastCharacter - firstLetterToEncrypt);
                }

                encryptedText += (char)intConvertedAscii;
            }

            return encryptedText;
        }

        public static string DecryptText(string theText, char key)
        {
            return DecryptText(theText, key, 0);
        }

        public static string DecryptText(string theText, char key, int firstLetterToEncrypt)
        {
            // Declare variable.
            string decryptedText = string.Empty;

            int iTextLength = theText.Length;
            int iCounter;
            int iDecryptValue;
            int iDecryptMappedValue;
            const int iLastCharacter = (int)'~';
            char[] charArray = theText.ToCharArray();

            for (iCounter = 0; iCounter < iTextLength; iCounter++)
            {

                // Get the Decoded values of text + key integer.
                iDecryptValue = (int)charArray[iCounter] - key;

                iDecryptMappedValue = iDecryptValue - firstLetterToEncrypt;
                // Mirror of the encryption: the range begins after firstLetterToEncrypt, so a code
                // that stays above it after subtracting the key was not wrapped and keeps that code.
                int intConvertedAscii = iDecryptValue;
                while (iDecryptMappedValue <= 0)
                {
                    intConvertedAscii = iLastCharacter + iDecryptMappedValue;
                    iDecryptMappedValue += (iLastCharacter - firstLetterToEncrypt);
                }

                decryptedText += (char)intConvertedAscii;
            }

            return decryptedText;
        }
    }
}
