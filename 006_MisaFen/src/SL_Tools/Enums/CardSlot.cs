namespace SL_Tools.Enums
{
    /// <summary>
    /// Slot a vehicle unit daily activity list belongs to: driver or co-driver card, or the
    /// activities recorded without card.
    /// </summary>
    public enum CardSlot
    {
        DriverCard = 0,
        CoDriverCard = 1,
        VehicleUnit = 2,
        NoCard = 3,
        NoCardInformation = 4,
        NoCardInformationNoInfo = 5
    }
}
