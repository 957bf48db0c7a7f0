/*
 * Defines SecurityProtocolType constants by casting raw integers, so callers can refer to these
 * values by name.
 */
namespace System.Net
{
    public static class SecurityProtocolTypeExtensions
    {
        public const SecurityProtocolType Tls12 = (SecurityProtocolType)3072;
        public const SecurityProtocolType Tls11 = (SecurityProtocolType)768;
        public const SecurityProtocolType SystemDefault = (SecurityProtocolType)0;
    }
}
