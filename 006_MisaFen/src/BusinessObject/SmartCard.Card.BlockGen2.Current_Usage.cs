/*
 * Holds the open time and the vehicle of a card's current session, listed as the session time
 * followed by the vehicle registration entries.
 */
using System.Collections.Generic;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        public class Current_Usage : Card.BlockGen1
        {
            public class Card_Current_Use : CardGeneric.InnerBlockClass
            {
                public byte[] sessionOpenTime = new byte[4];
                public CardGeneric.VehicleRegistrationIdentification sessionOpenVehicle = new CardGeneric.VehicleRegistrationIdentification();

                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    using (CardGeneric.Data data = new CardGeneric.Data("session Open Time", sessionOpenTime, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                    // The vehicle appends its own entries to the same list through the ref
                    // parameter, labelled with the given prefix, so they come after the session
                    // time.
                    sessionOpenVehicle.InitDataList(ref dataList, "session Open Vehicle");

                    return dataList;
                }


            }
            public Card_Current_Use cardCurrentUse = new Card_Current_Use();
        }
    }
}
