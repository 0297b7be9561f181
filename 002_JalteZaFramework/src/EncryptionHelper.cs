using System;
using System.Security.Cryptography;

using System.IO;
using System.Management;
using System.Text;

namespace JalteZa.Framework
{
    /// <summary>
    /// A wrapper for commonly encryption/decryption procedures
    /// </summary>
    public class EncryptionHelper
    {
        /// <summary>
        /// Checked before any key is loaded, so a longer value is rejected whatever the modulus
        /// size of the key passed in.
        /// </summary>
        private const int RSA_MAX_BLOCKSIZE = 117;

        private Encoding _defaultEncoding = Encoding.UTF8;

        #region Properties
        /// <summary>
        /// Used for every string-to-byte conversion here, including the RSA key XML. The encrypting
        /// and decrypting sides must use the same encoding, or strings and keys will not
        /// round-trip.
        /// </summary>
        public Encoding DefaultEncoding
        {
            get
            {
                return _defaultEncoding;
            }
            set
            {
                _defaultEncoding = value;
            }
        }
        #endregion

        #region Decryption - Symmetrical

        /// <summary>
        /// This will decrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key used to encrypt the value</param>
        /// <param name="value">Value to decrypt</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>The decrypted value</returns>
        public string DecryptString( byte[] key, byte[] value, SymetricalCryptographyTypes type )
        {
            return _defaultEncoding.GetString( DecryptByteArray( key, value, type ) );
        }

        /// <summary>
        /// This will encrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key to encrypt the value</param>
        /// <param name="value">Value to encrypt</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>The encrypted value</returns>
        public byte[] EncryptString( byte[] key, string value, SymetricalCryptographyTypes type )
        {
            return EncryptByteArray( key, _defaultEncoding.GetBytes( value ), type );
        }

        /// <summary>
        /// This will encrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key used to encrypt the value</param>
        /// <param name="value">The value to encrypt</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>The encrypted value</returns>
        public byte[] EncryptByteArray( byte[] key, byte[] value, SymetricalCryptographyTypes type )
        {
            if ( key == null )
                throw new ArgumentNullException( "key" );
            if ( value == null )
                throw new ArgumentNullException( "value" );

            SymmetricAlgorithm cryptoProvider = CreateSymmetricAlgorithm( type );

            // A fresh IV per call, so the same key and value encrypt to different bytes each time.
            cryptoProvider.GenerateIV();

            // Key length in bytes for the algorithm's default key size, e.g. 24 for TripleDES (192
            // bits). The salt and the derived key both use this length.
            int keySize = cryptoProvider.KeySize / 8;

            // salt password
            byte[] salt = GenerateRandomBytes( keySize );

            cryptoProvider.Key = SaltPassword( key, salt, cryptoProvider.IV, keySize );

            MemoryStream ms = new MemoryStream();
            // Key and IV must both be set before this point, because CreateEncryptor takes the
            // provider's current Key and IV.
            using ( CryptoStream stream = new CryptoStream( ms, cryptoProvider.CreateEncryptor(), CryptoStreamMode.Write ) )
            {
                stream.Write( value, 0, value.Length );
                // Close flushes the final padded block, so reading ms before this would miss it.
                // ToArray still works on the closed MemoryStream.
                stream.Close();

                byte[] entity = ms.ToArray();

                // attach the password salt
                byte[] result = new byte[ entity.Length + cryptoProvider.IV.Length + salt.Length ];
                // Output layout is ciphertext, then IV, then salt. DecryptByteArray finds IV and
                // salt by counting back from the end, so this order and these lengths must not
                // change. Example: TripleDES with a 16-byte value gives 24 bytes of ciphertext
                // (CBC with PKCS7 padding adds a full block), 8 of IV and 24 of salt, 56 in all.
                System.Array.Copy( entity, 0, result, 0, entity.Length );
                System.Array.Copy( cryptoProvider.IV, 0, result, entity.Length, cryptoProvider.IV.Length );
                System.Array.Copy( salt, 0, result, entity.Length + cryptoProvider.IV.Length, salt.Length );

                return result;
            }
        }

        /// <summary>
        /// This will decrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key used to encrypt the value</param>
        /// <param name="value">A byte array of the value to encrypt</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>A byte array of the decrypted value</returns>
        public byte[] DecryptByteArray( byte[] key, byte[] value, SymetricalCryptographyTypes type )
        {
            if ( key == null )
                throw new ArgumentNullException( "key" );
            if ( value == null )
                throw new ArgumentNullException( "value" );

            // Must resolve to the same algorithm and default key size used to encrypt, because the
            // trailer lengths below are taken from it.
            SymmetricAlgorithm cryptoProvider = CreateSymmetricAlgorithm( type );

            int keySize = cryptoProvider.KeySize / 8;

            // Here salt holds the IV and password holds the stored salt, both read from the
            // trailer EncryptByteArray appends.
            byte[] salt = new byte[ cryptoProvider.IV.Length ];
            byte[] password = new byte[ keySize ];

            // A value shorter than the IV length plus keySize makes the source index negative, and
            // Array.Copy throws.
            System.Array.Copy( value, value.Length - ( salt.Length + keySize ), salt, 0, salt.Length );
            System.Array.Copy( value, value.Length - keySize, password, 0, keySize );

            cryptoProvider.IV = salt;

            // salt password
            cryptoProvider.Key = SaltPassword( key, password, salt, keySize );

            MemoryStream ms = new MemoryStream();
            using ( CryptoStream stream = new CryptoStream( ms, cryptoProvider.CreateDecryptor(), CryptoStreamMode.Write ) )
            {
                // THIS IS IMPORTANT: without this statement, the rest of the code will
                // get this kind of error: "the key is not correct"
                stream.Write( value, 0, value.Length - ( salt.Length + keySize ) );

                // Close runs the last block through the decryptor and removes the padding. A wrong
                // key or altered data typically fails here rather than at Write.
                stream.Close();

                return ms.ToArray();
            }
        }
        #endregion

        #region Decryption - Asymmetrical

        /// <summary>
        /// This will decrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key used to decrypt the value</param>
        /// <param name="value">Value to Decrypt</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>The decrypted value</returns>
        public string DecryptString( byte[] publickey, byte[] privateKey, byte[] value, AsymetricalCryptographyTypes type )
        {
            return _defaultEncoding.GetString( DecryptByteArray( publickey, privateKey, value, type ) );
        }

        /// <summary>
        /// This will encrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key used to encrypt the value</param>
        /// <param name="value">The value to encrypt</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>The encrypted value</returns>
        /// <remarks>
        /// This will throw an ArgumentOutOfRangeException if used to encrypt a value that exceeds the 
        /// maximum RSA block size
        /// </remarks>
        public byte[] EncryptString( byte[] key, string value, AsymetricalCryptographyTypes type )
        {
            return EncryptByteArray( key, _defaultEncoding.GetBytes( value ), type );
        }

        /// <summary>
        /// This will encrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key used to encrypt the value</param>
        /// <param name="value">The value to encrypt</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>The encrypted value</returns>
        /// <remarks>
        /// This will throw an ArgumentOutOfRangeException if used to encrypt a value that exceeds the 
        /// maximum RSA block size
        /// </remarks>
        public byte[] EncryptByteArray( byte[] key, byte[] value, AsymetricalCryptographyTypes type )
        {
            if ( value == null )
            {
                throw new ArgumentNullException( "value" );
            }

            if ( key == null )
            {
                throw new ArgumentNullException( "key" );
            }

            if ( value.Length > RSA_MAX_BLOCKSIZE )
            {
                throw new ArgumentOutOfRangeException( "Encryption value exceeded the " +
                                                        "maximum RSA block size (" + RSA_MAX_BLOCKSIZE + ")" );
            }

            RSACryptoServiceProvider cspProvider = new RSACryptoServiceProvider();
            try
            {
                // key is the XML from GenerateRSAKey, decoded with DefaultEncoding. The
                // public-only XML is enough to encrypt.
                cspProvider.FromXmlString( _defaultEncoding.GetString( key ) );

                // false selects PKCS#1 v1.5 padding rather than OAEP, and the decrypt call below
                // makes the same choice.
                return cspProvider.Encrypt( value, false );
            }
            finally
            {
                // Clear releases the provider's key material whether or not encryption threw.
                cspProvider.Clear();
            }
        }

        /// <summary>
        /// This will decrypt the given value using the algorithm specified by the type param
        /// </summary>
        /// <param name="key">The key used to decrypt the value</param>
        /// <param name="value">The value to decrypt, must be a byte array</param>
        /// <param name="type">Hash type algorithm to use</param>
        /// <returns>A byte array containing the decrypted value</returns>
        public byte[] DecryptByteArray( byte[] publickey, byte[] privateKey, byte[] value, AsymetricalCryptographyTypes type )
        {
            if ( value == null )
            {
                throw new ArgumentNullException( "value" );
            }

            if ( privateKey == null )
            {
                throw new ArgumentNullException( "privateKey" );
            }

            RSACryptoServiceProvider cspProvider = new RSACryptoServiceProvider();
            try
            {
                // privateKey must be the XML from ToXmlString(true); the public-only XML cannot
                // decrypt.
                cspProvider.FromXmlString(_defaultEncoding.GetString( privateKey ) );

                return cspProvider.Decrypt( value, false );
            }
            finally
            {
                cspProvider.Clear();
            }
        }
        #endregion

        #region Hashing

        /// <summary>
        /// Creates a hashed value of the given string using the given algorithm
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>hashed value</returns>
        public byte[] HashString( string value, HashCryptographyTypes type )
        {
            if ( value == null )
            {
                throw new ArgumentNullException( "value" );
            }

            HashAlgorithm hashProvider = null;

            // An unlisted type leaves hashProvider null, and ComputeHash then throws
            // NullReferenceException. Output length follows the algorithm: 16 bytes for MD5, 20
            // for SHA1, and 32, 48 or 64 for the SHA-2 variants.
            switch ( type )
            {
                case HashCryptographyTypes.MD5:
                    hashProvider = new MD5CryptoServiceProvider();
                    break;
                case HashCryptographyTypes.SHA1:
                    hashProvider = new SHA1CryptoServiceProvider();
                    break;
                case HashCryptographyTypes.SHA256:
                    hashProvider = new SHA256Managed();
                    break;
                case HashCryptographyTypes.SHA384:
                    hashProvider = new SHA384Managed();
                    break;
                case HashCryptographyTypes.SHA512:
                    hashProvider = new SHA512Managed();
                    break;
			}

			// The same string hashes differently under different DefaultEncoding values.
			return hashProvider.ComputeHash( _defaultEncoding.GetBytes( value ) );
		}
		#endregion

        #region Key generation

        /// <summary>
        /// Generates a random encryption key using the given ecryption type
        /// </summary>
        /// <returns>Byte[] randomly generated key</returns>
        public byte[] GenerateKey( SymetricalCryptographyTypes type )
        {
            SymmetricAlgorithm cryptoProvider = CreateSymmetricAlgorithm( type );

            // The key has the algorithm's default size, e.g. 8 bytes for DES. EncryptByteArray
            // hashes whatever key it is given, so any length is accepted there.
            cryptoProvider.GenerateKey();

            return cryptoProvider.Key;
        }

        public EncryptionKeyPair GenerateRSAKey()
        {
            // The provider generates a fresh key pair when it is first exported.
            RSACryptoServiceProvider cspProvider = new RSACryptoServiceProvider();

            EncryptionKeyPair result = new EncryptionKeyPair();
            // The public XML holds only modulus and exponent. The private XML holds every
            // parameter and serves on its own for decryption.
            result.PublicKey = _defaultEncoding.GetBytes( cspProvider.ToXmlString( false ) );
            result.PrivateKey = _defaultEncoding.GetBytes( cspProvider.ToXmlString( true ) );
            return result;
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// Convert the given key to a SHA-1 hashed key byte array, the key CryptoAPI's CryptDeriveKey
        /// ("TripleDES", "SHA1", 192) gives, which uses the password alone (not the salt or the IV)
        /// </summary>
        /// <param name="password"></param>
        /// <param name="salt"></param>
        /// <returns></returns>
        private static byte[] SaltPassword( byte[] password, byte[] salt, byte[] IV, int passLength )
        {
            // newPassword is always 24 bytes.
            byte[] newPassword = DeriveTripleDesKey( password );

            byte[] result = new byte[ passLength ];
            // Shorter targets are truncated and longer ones zero-padded. DES takes the first 8
            // bytes and TripleDES all 24. Rijndael's 32-byte default key gets 24 derived bytes
            // followed by 8 zeros.
            if ( newPassword.Length < passLength )
                Array.Copy( newPassword, result, newPassword.Length );
            else
                Array.Copy( newPassword, result, passLength );
            return result;
        }

        /// <summary>
        /// CryptDeriveKey for a 192 bit TripleDES key from a SHA-1 hash, in managed code (Mono has no
        /// CryptoAPI): the hash is stretched with the 0x36 and 0x5C pads, and every byte gets odd parity.
        /// </summary>
        private static byte[] DeriveTripleDesKey( byte[] password )
        {
            using ( SHA1 sha = SHA1.Create() )
            {
                byte[] hash = sha.ComputeHash( password );
                // Both pads are 64 bytes; past the 20-byte SHA-1 hash they hold the plain pad byte
                // (pad XOR 0).
                byte[] inner = new byte[ 64 ];
                byte[] outer = new byte[ 64 ];
                for ( int i = 0; i < 64; i++ )
                {
                    inner[ i ] = (byte)( 0x36 ^ ( i < hash.Length ? hash[ i ] : 0 ) );
                    outer[ i ] = (byte)( 0x5C ^ ( i < hash.Length ? hash[ i ] : 0 ) );
                }
                // 20 bytes from the inner hash plus the first 4 of the outer hash make the 24-byte
                // key.
                byte[] key = new byte[ 24 ];
                Array.Copy( sha.ComputeHash( inner ), 0, key, 0, 20 );
                Array.Copy( sha.ComputeHash( outer ), 0, key, 20, 4 );
                // Bit 0 is set so that each byte has an odd number of one bits, e.g. 0x00 becomes
                // 0x01 and 0x03 becomes 0x02.
                for ( int i = 0; i < key.Length; i++ )
                {
                    int ones = 0;
                    for ( int bit = 1; bit < 8; bit++ ) ones += ( key[ i ] >> bit ) & 1;
                    key[ i ] = (byte)( ( key[ i ] & 0xFE ) | ( ones % 2 == 0 ? 1 : 0 ) );
                }
                return key;
            }
        }

        /// <summary>
        /// Generate a random number, this can be used as a random key
        /// </summary>
        /// <param name="count">Number of characters to be returned</param>
        /// <returns>number with the given amount of digits</returns>
        private static byte[] GenerateRandomBytes( int count )
        {
            // count is a byte count, and the bytes come from the cryptographic random generator.
            byte[] result = new byte[ count ];
            RNGCryptoServiceProvider provider = new RNGCryptoServiceProvider();
            provider.GetBytes( result );

            return result;
        }

        /// <summary>
        /// Selects an appropiate algorithm for the given encryption type
        /// </summary>
        /// <param name="type">Encryption type</param>
        /// <returns>An implemenation of SymmetricAlgorithm that matches the encryption type</returns>
        private static SymmetricAlgorithm CreateSymmetricAlgorithm( SymetricalCryptographyTypes type )
        {
            // An unlisted type returns null, and each caller then fails at first use of the
            // result.
            SymmetricAlgorithm result = null;

            switch ( type )
            {
                case SymetricalCryptographyTypes.DES:
                    result = DES.Create();
                    break;
                case SymetricalCryptographyTypes.RC2:
                    result = RC2.Create();
                    break;
                case SymetricalCryptographyTypes.Rijndael:
                    result = Rijndael.Create();
                    break;
                case SymetricalCryptographyTypes.TripleDES:
                    result = TripleDES.Create();
                    break;
            }

            return result;
        }

        /// <summary>
        /// Renders bytes as comma-separated decimals, e.g. {1, 2, 255} gives "1,2,255". Null and
        /// empty both give an empty string.
        /// </summary>
        public static string BytesArray2String( byte[] bytes )
        {
            if ( bytes == null || bytes.Length == 0 ) return string.Empty;

            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append( bytes[ 0 ].ToString() );
            for ( int i = 1; i < bytes.Length; i++ )
            {
                strBuilder.Append( "," );
                strBuilder.Append( bytes[ i ].ToString() );
            }

            return strBuilder.ToString();
        }
        #endregion
    }

    [Serializable]
    public class EncryptionKeyPair
    {
        private byte[] publicKey;
        private byte[] _privateKey;

        public byte[] PublicKey
        {
            get
            {
                return publicKey;
            }
            set
            {
                publicKey = value;
            }
        }

        public byte[] PrivateKey
        {
            get
            {
                return _privateKey;
            }
            set
            {
                _privateKey = value;
            }
        }
    }
}
