using System;
using System.Security.Cryptography;
using System.Text;

namespace SL_Tools.Crypto
{
    /// <summary>
    /// Encrypts and decrypts short texts with Rijndael (128-bit blocks, CBC, PKCS7 padding).
    /// The 256-bit key is derived from the pass phrase (PBKDF2, the init vector as salt); the init
    /// vector must be 16 ASCII characters. Encrypted texts are Base64.
    /// </summary>
    public class RijndaelEnhanced
    {
        #region Data members
        private const int KeySizeBits = 256;
        private const int KeyIterations = 1000;
        private readonly byte[] _Key;
        private readonly byte[] _InitVector;
        #endregion

        #region Constructors
        /// <summary>
        /// Throws when the init vector is shorter than 8 characters; Encrypt and Decrypt throw when
        /// it is not 16 characters long.
        /// </summary>
        public RijndaelEnhanced(string passPhrase, string initVector)
        {
            _InitVector = Encoding.ASCII.GetBytes(initVector);

            using (Rfc2898DeriveBytes derivedKey = new Rfc2898DeriveBytes(passPhrase, _InitVector, KeyIterations))
            {
                _Key = derivedKey.GetBytes(KeySizeBits / 8);
            }
        }
        #endregion

        #region Methods
        public string Encrypt(string plainText)
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            using (RijndaelManaged rijndael = CreateRijndael())
            using (ICryptoTransform encryptor = rijndael.CreateEncryptor(_Key, _InitVector))
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
            }
        }

        public string Decrypt(string cipherText)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            using (RijndaelManaged rijndael = CreateRijndael())
            using (ICryptoTransform decryptor = rijndael.CreateDecryptor(_Key, _InitVector))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
            }
        }

        private static RijndaelManaged CreateRijndael()
        {
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.KeySize = KeySizeBits;
            rijndael.BlockSize = 128;
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.PKCS7;
            return rijndael;
        }
        #endregion
    }
}
