namespace CryptoChip
{
    /// <summary>
    /// Choice of the hash and signature size of an ECDSA signature from the curve of the
    /// certificate (Annex 1C, appendix 11: 256-bit curves with SHA-256, 384-bit with SHA-384,
    /// 512/521-bit with SHA-512).
    /// </summary>
    public static class ECDSAHelper
    {
        /// <summary>
        /// Size in bits of the curve named by its dotted object identifier; 0 if unknown.
        /// </summary>
        public static int GetCurveSize(string domainParameters)
        {
            switch (domainParameters)
            {
                case "1.2.840.10045.3.1.7":     // NIST P-256
                case "1.3.36.3.3.2.8.1.1.7":    // brainpoolP256r1
                    return 256;
                case "1.3.132.0.34":            // NIST P-384
                case "1.3.36.3.3.2.8.1.1.11":   // brainpoolP384r1
                    return 384;
                case "1.3.36.3.3.2.8.1.1.13":   // brainpoolP512r1
                    return 512;
                case "1.3.132.0.35":            // NIST P-521
                    return 521;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Algorithm name for SignerUtilities.GetSigner.
        /// </summary>
        public static string GetSignatureHashAlgorithm(string domainParameters)
        {
            int size = GetCurveSize(domainParameters);
            if (size > 384)
                return "SHA-512withECDSA";
            if (size > 256)
                return "SHA-384withECDSA";
            return "SHA-256withECDSA";
        }

        /// <summary>
        /// Length in bytes of the plain signature r || s on that curve; 0 if the curve is unknown.
        /// </summary>
        public static int GetSignatureLength(string domainParameters)
        {
            int size = GetCurveSize(domainParameters);
            return 2 * ((size + 7) / 8);
        }
    }
}
