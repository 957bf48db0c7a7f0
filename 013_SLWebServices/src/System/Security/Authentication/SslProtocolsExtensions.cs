/*
 * Defines SslProtocols constants by casting the same integers as the SecurityProtocolType ones.
 */
namespace System.Security.Authentication
{
    public static class SslProtocolsExtensions
    {
        public const SslProtocols Tls12 = (SslProtocols)3072;
        public const SslProtocols Tls11 = (SslProtocols)768;
    }
}
