namespace SolidEnums
{
    /// <summary>
    /// Address link types of an object beside those of EAddressLinkType (which end at Third = 7):
    /// an additional address links to its object through ID_LINK.
    /// </summary>
    public enum EnumObjectAddressType : byte
    {
        ADRESSE_ADDITIONAL = 8
    }
}
