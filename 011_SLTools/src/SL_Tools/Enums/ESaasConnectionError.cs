/*
 * Outcomes of a connection check: None is zero, InternetNok to SQLServerConnexionTest count 1 to
 * 13, and Unknown is fixed at 20.
 */
namespace SL_Tools.Enums
{
    public enum ESaasConnectionError : int
    {
        None = 0,
        InternetNok,
        ServerSolidNok,
        SerialNumberNok,
        UserNameNotOk,
        PasswordNok,
        NbAccess,
        NbUnits,
        ProductCode,
        DataTransfertByUnitOnPeriod,
        DiskSpaceByUnit,
        ExpiredDate,
        SQLServerConnexion,
        SQLServerConnexionTest,
        Unknown = 20
    }
}
