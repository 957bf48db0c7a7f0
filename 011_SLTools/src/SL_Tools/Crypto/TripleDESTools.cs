using System;
using System.Security.Cryptography;
using System.Text;

namespace SL_Tools.Crypto
{
    /// <summary>
    /// Chiffrement symétrique TripleDES des chaînes stockées (mots de passe, chaînes de connexion,
    /// échanges avec le service web). Le texte chiffré est rendu en Base64, ce qui permet de le
    /// stocker dans un fichier de configuration ou une colonne texte.
    /// </summary>
    public class TripleDESTools
    {
        #region CONST

        /// <summary>
        /// Clé commune du produit : la même des deux côtés (client, serveur), sinon Decrypt échoue.
        /// Elle est ramenée à 16 octets par MD5.
        /// </summary>
        private const string _Key = "SL_Tools.Crypto.TripleDESTools";

        #endregion

        #region Tools

        private static TripleDESCryptoServiceProvider GetProvider()
        {
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(_Key));
            }
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;
            return tdes;
        }

        /// <summary>
        /// Chiffre une chaîne (UTF-8) et rend le résultat en Base64.
        /// </summary>
        public static string Encrypt(string toEncrypt)
        {
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            using (TripleDESCryptoServiceProvider tdes = GetProvider())
            using (ICryptoTransform transform = tdes.CreateEncryptor())
            {
                byte[] resultArray = transform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
        }

        /// <summary>
        /// Déchiffre une chaîne Base64 produite par Encrypt. Un texte qui n'est pas du Base64 ou
        /// qui n'a pas été chiffré avec la même clé lève une exception (FormatException ou
        /// CryptographicException) : l'appelant décide.
        /// </summary>
        public static string Decrypt(string cipherString)
        {
            byte[] toDecryptArray = Convert.FromBase64String(cipherString);
            using (TripleDESCryptoServiceProvider tdes = GetProvider())
            using (ICryptoTransform transform = tdes.CreateDecryptor())
            {
                byte[] resultArray = transform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
                return Encoding.UTF8.GetString(resultArray);
            }
        }

        #endregion
    }
}
