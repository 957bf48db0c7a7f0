/*
 * Int-backed codes numbered consecutively from None at 0 up to RegisterOkSendToDistributor at 34,
 * because no member after None sets an explicit value.
 */
namespace SL_Tools.Enums
{
    /// <summary>
    /// Enum des messages d'erreurs remontés par le web service
    /// </summary>
    public enum ServiceSolidErrorEnum
    {
        None = 0,
        /// <summary>
        /// Adding a member anywhere except the end shifts the value of every member after it, which
        /// changes the meaning of any number already stored or transmitted.
        /// </summary>
        DecodageSerial,
        DecodageProductCode,
        DecodageIDPC,
        SerialIsEmpty,
        ProductCodeIsEmpty,
        IdpcIsEmpty,
        VersionNotFound,
        RegisterNotOk,
        RegisterSerialNotOk,
        WSIdIsEmpty,
        RegisterUITRegisterNotOk,
        RegisterUITRegisterIsEmpty,
        /// <summary>
        /// The ControlTRegister members, from here through ControlTRegisterInstallationDate, form a
        /// consecutive run with values 13 to 24.
        /// </summary>
        ControlTRegisterNotOk,
        ControlTRegisterFirmName,
        ControlTRegisterAdress,
        ControlTRegisterPostCode,
        ControlTRegisterCity,
        ControlTRegisterCountryId,
        ControlTRegisterPersonFirstName,
        ControlTRegisterPersonName,
        ControlTRegisterPhone,
        ControlTRegisterFax,
        ControlTRegisterEmail,
        ControlTRegisterInstallationDate,
        VersionGetNotOk,
        DecodagePCName,
        PCNameIsEmpty,
        RegisterProductCodeNotOk,
        DatabaseNotReady,
        DecodageActualNumUpdate,
        EnrNotAutorized,
        UpdateNumberNotAutorized,
        LicenceNbRegisterRemainingIsZero,
        RegisterOkSendToDistributor
    }
}
