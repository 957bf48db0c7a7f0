using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;

namespace CryptoChip.EdsiBridge
{
    /// <summary>
    /// Certificate and signature checks of tachograph files.
    /// First generation (Annex 1B, appendix 11): RSA 1024 keys, certificates of 194 bytes
    /// (signature 128, non recoverable part 58, authority reference 8) opened with the key of the
    /// authority, block signatures in PKCS#1 v1.5 form over SHA-1.
    /// Second generation (Annex 1C, appendix 11): T_CertificatGen2 reads the fields of an ECC
    /// certificate; the ECDSA check itself is done by the caller.
    /// </summary>
    public static class EDSI
    {
        #region Structures

        /// <summary>
        /// RSA public key: modulus n (128 bytes) and exponent e (8 bytes), with the key reference
        /// (8 bytes) it was read or recovered with.
        /// </summary>
        public struct T_ISPRAKey
        {
            public byte[] KeyReference;
            public byte[] Modulus;
            public byte[] Exponent;
            public bool IsLoaded;

            public T_ISPRAKey(bool init)
            {
                KeyReference = new byte[8];
                Modulus = new byte[128];
                Exponent = new byte[8];
                IsLoaded = false;
            }
        }

        /// <summary>
        /// Raw certificate as stored in the card or vehicle unit file.
        /// </summary>
        public struct T_Esm
        {
            public byte[] Buffer;
            public int Length;

            public T_Esm(bool init)
            {
                Buffer = new byte[0];
                Length = 0;
            }
        }

        /// <summary>
        /// First generation certificate: Sign (128), Cn' (58), CAR' (8).
        /// </summary>
        public struct T_Certificat
        {
            public byte[] Sign;
            public byte[] Cn;
            public byte[] CertificationAuthorityReference;

            public T_Certificat(bool init)
            {
                Sign = new byte[128];
                Cn = new byte[58];
                CertificationAuthorityReference = new byte[8];
            }
        }

        /// <summary>
        /// Second generation certificate (tag 7F21): body (7F4E) and signature (5F37). The body
        /// holds the authority reference (42), holder authorisation (5F4C), public key (7F49 with
        /// domain parameters 06 and public point 86) and holder reference (5F20).
        /// A null or unreadable buffer leaves every field null.
        /// </summary>
        public class T_CertificatGen2
        {
            public byte[] Body { get; private set; }
            public byte[] Signature { get; private set; }
            public byte[] AuthorityReference { get; private set; }
            public byte[] HolderAuthorisation { get; private set; }
            public byte[] HolderReference { get; private set; }
            public byte[] PublicPoint { get; private set; }
            /// <summary>Object identifier of the curve, dotted ("1.3.36.3.3.2.8.1.1.7").</summary>
            public string DomainParameters { get; private set; }

            public T_CertificatGen2(byte[] certificate)
            {
                if (certificate == null || certificate.Length == 0)
                    return;

                int index = 0;
                int tag, length, valueStart;
                if (!ReadTlv(certificate, ref index, out tag, out length, out valueStart) || tag != 0x7F21)
                    return;

                int end = valueStart + length;
                index = valueStart;
                while (index < end && ReadTlv(certificate, ref index, out tag, out length, out valueStart))
                {
                    if (tag == 0x7F4E)
                    {
                        // the signed data is the whole body, tag and length included
                        Body = Copy(certificate, BodyStart(certificate, valueStart, length), valueStart + length);
                        ReadBody(certificate, valueStart, valueStart + length);
                    }
                    else if (tag == 0x5F37)
                    {
                        Signature = Copy(certificate, valueStart, valueStart + length);
                    }
                    index = valueStart + length;
                }
            }

            private static int BodyStart(byte[] buffer, int valueStart, int length)
            {
                // tag 7F4E takes 2 bytes, the length 1 to 3 bytes
                int lengthBytes = length < 0x80 ? 1 : (length < 0x100 ? 2 : 3);
                return valueStart - lengthBytes - 2;
            }

            private void ReadBody(byte[] buffer, int start, int end)
            {
                int index = start;
                int tag, length, valueStart;
                while (index < end && ReadTlv(buffer, ref index, out tag, out length, out valueStart))
                {
                    switch (tag)
                    {
                        case 0x42:
                            AuthorityReference = Copy(buffer, valueStart, valueStart + length);
                            break;
                        case 0x5F4C:
                            HolderAuthorisation = Copy(buffer, valueStart, valueStart + length);
                            break;
                        case 0x5F20:
                            HolderReference = Copy(buffer, valueStart, valueStart + length);
                            break;
                        case 0x7F49:
                            ReadPublicKey(buffer, valueStart, valueStart + length);
                            break;
                    }
                    index = valueStart + length;
                }
            }

            private void ReadPublicKey(byte[] buffer, int start, int end)
            {
                int index = start;
                int tag, length, valueStart;
                while (index < end && ReadTlv(buffer, ref index, out tag, out length, out valueStart))
                {
                    if (tag == 0x06)
                        DomainParameters = OidToString(Copy(buffer, valueStart, valueStart + length));
                    else if (tag == 0x86)
                        PublicPoint = Copy(buffer, valueStart, valueStart + length);
                    index = valueStart + length;
                }
            }

            /// <summary>
            /// Reads tag (1 or 2 bytes) and length (BER short or long form) at index.
            /// </summary>
            private static bool ReadTlv(byte[] buffer, ref int index, out int tag, out int length, out int valueStart)
            {
                tag = 0; length = 0; valueStart = 0;
                if (index >= buffer.Length)
                    return false;
                tag = buffer[index++];
                if ((tag & 0x1F) == 0x1F)
                {
                    if (index >= buffer.Length) return false;
                    tag = (tag << 8) | buffer[index++];
                }
                if (index >= buffer.Length) return false;
                int first = buffer[index++];
                if (first < 0x80)
                    length = first;
                else
                {
                    int count = first & 0x7F;
                    if (count == 0 || count > 3 || index + count > buffer.Length) return false;
                    for (int i = 0; i < count; i++)
                        length = (length << 8) | buffer[index++];
                }
                valueStart = index;
                return valueStart + length <= buffer.Length;
            }

            private static byte[] Copy(byte[] buffer, int start, int end)
            {
                byte[] result = new byte[end - start];
                Array.Copy(buffer, start, result, 0, result.Length);
                return result;
            }

            private static string OidToString(byte[] oid)
            {
                if (oid.Length == 0)
                    return string.Empty;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(oid[0] / 40).Append('.').Append(oid[0] % 40);
                long value = 0;
                for (int i = 1; i < oid.Length; i++)
                {
                    value = (value << 7) | (long)(oid[i] & 0x7F);
                    if ((oid[i] & 0x80) == 0)
                    {
                        sb.Append('.').Append(value);
                        value = 0;
                    }
                }
                return sb.ToString();
            }
        }

        #endregion

        #region First generation

        private static readonly byte[] SHA1_DIGEST_INFO = { 0x30, 0x21, 0x30, 0x09, 0x06, 0x05, 0x2B, 0x0E, 0x03, 0x02, 0x1A, 0x05, 0x00, 0x04, 0x14 };

        /// <summary>
        /// Reads the European root public key file: key reference (8), modulus (128), exponent
        /// (8). Returns false, key left unloaded, when the file is missing or too short.
        /// </summary>
        public static bool EDSI_GetERCA_PK(ref string file, ref T_ISPRAKey key)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return false;
            byte[] buffer = File.ReadAllBytes(file);
            if (buffer.Length < 144)
                return false;
            key.KeyReference = buffer.Take(8).ToArray();
            key.Modulus = buffer.Skip(8).Take(128).ToArray();
            key.Exponent = buffer.Skip(136).Take(8).ToArray();
            key.IsLoaded = true;
            return true;
        }

        public static bool EDSI_GetEsmFromBuffer(byte[] buffer, int length, ref T_Esm esm)
        {
            if (buffer == null || length > buffer.Length)
                return false;
            esm.Buffer = buffer.Take(length).ToArray();
            esm.Length = length;
            return true;
        }

        /// <summary>
        /// Splits a 194-byte certificate into Sign, Cn' and CAR'.
        /// </summary>
        public static bool EDSI_GetCertificat(ref T_Esm esm, ref T_Certificat certificat)
        {
            if (esm.Buffer == null || esm.Length < 194)
                return false;
            certificat.Sign = esm.Buffer.Take(128).ToArray();
            certificat.Cn = esm.Buffer.Skip(128).Take(58).ToArray();
            certificat.CertificationAuthorityReference = esm.Buffer.Skip(186).Take(8).ToArray();
            return true;
        }

        /// <summary>
        /// Opens the certificate with the authority key: Sr = Sign^e mod n must read
        /// 6A || Cr' (106) || H' (20) || BC, and SHA-1(Cr' || Cn') must equal H'. The certified
        /// content C' = CPI(1) CAR(8) CHA(7) EOV(4) CHR(8) n(128) e(8) then gives the holder key.
        /// </summary>
        public static bool EDSI_VerifierCertificat(ref T_Certificat certificat, ref T_ISPRAKey authorityKey, ref T_ISPRAKey holderKey)
        {
            if (!authorityKey.IsLoaded || certificat.Sign == null || certificat.Cn == null)
                return false;

            byte[] sr = RsaPublic(certificat.Sign, authorityKey.Modulus, authorityKey.Exponent);
            if (sr == null || sr[0] != 0x6A || sr[127] != 0xBC)
                return false;

            byte[] cr = sr.Skip(1).Take(106).ToArray();
            byte[] h = sr.Skip(107).Take(20).ToArray();
            byte[] content = cr.Concat(certificat.Cn).ToArray();

            byte[] hash;
            using (SHA1 sha1 = SHA1.Create())
                hash = sha1.ComputeHash(content);
            if (!hash.SequenceEqual(h))
                return false;

            holderKey.KeyReference = content.Skip(20).Take(8).ToArray();
            holderKey.Modulus = content.Skip(28).Take(128).ToArray();
            holderKey.Exponent = content.Skip(156).Take(8).ToArray();
            holderKey.IsLoaded = true;
            return true;
        }

        /// <summary>
        /// Checks a block signature given as hex text against the block data given as hex text:
        /// Sign^e mod n must be 00 01 FF..FF 00 || DigestInfo(SHA-1) || SHA-1(data).
        /// </summary>
        public static bool EDSI_VerifierSignatureData(string dataHex, string signatureHex, T_ISPRAKey key)
        {
            if (!key.IsLoaded)
                return false;

            byte[] data = FromHex(dataHex);
            byte[] signature = FromHex(signatureHex);
            if (data == null || signature == null || signature.Length != key.Modulus.Length)
                return false;

            byte[] em = RsaPublic(signature, key.Modulus, key.Exponent);
            if (em == null)
                return false;

            byte[] hash;
            using (SHA1 sha1 = SHA1.Create())
                hash = sha1.ComputeHash(data);

            byte[] expected = new byte[em.Length];
            int tLength = SHA1_DIGEST_INFO.Length + hash.Length;
            expected[0] = 0x00;
            expected[1] = 0x01;
            for (int i = 2; i < expected.Length - tLength - 1; i++)
                expected[i] = 0xFF;
            expected[expected.Length - tLength - 1] = 0x00;
            Array.Copy(SHA1_DIGEST_INFO, 0, expected, expected.Length - tLength, SHA1_DIGEST_INFO.Length);
            Array.Copy(hash, 0, expected, expected.Length - hash.Length, hash.Length);

            return em.SequenceEqual(expected);
        }

        /// <summary>
        /// input^exponent mod modulus, all big-endian, result on the modulus length.
        /// </summary>
        private static byte[] RsaPublic(byte[] input, byte[] modulus, byte[] exponent)
        {
            BigInteger n = FromBigEndian(modulus);
            if (n.IsZero)
                return null;
            BigInteger result = BigInteger.ModPow(FromBigEndian(input), FromBigEndian(exponent), n);
            byte[] little = result.ToByteArray();
            byte[] output = new byte[modulus.Length];
            for (int i = 0; i < little.Length && i < output.Length; i++)
                output[output.Length - 1 - i] = little[i];
            return output;
        }

        private static BigInteger FromBigEndian(byte[] bytes)
        {
            byte[] little = new byte[bytes.Length + 1];
            for (int i = 0; i < bytes.Length; i++)
                little[i] = bytes[bytes.Length - 1 - i];
            return new BigInteger(little);
        }

        private static byte[] FromHex(string hex)
        {
            if (hex == null || hex.Length % 2 != 0)
                return null;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        #endregion
    }
}
