/*
 * Byte-backed result codes where Ok is 0 and the remaining members count upward from 1.
 */
namespace SL_Tools.Enums
{
    public enum BrimetoErrorSendDriverAbsence : byte
    {
        Ok = 0,
        DateError,
        CommunicationException,
        Exception,
        ProxyUnknown,
        InvalidForData
    }
}
