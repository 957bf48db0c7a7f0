/*
 * Models the vehicles-used block: a caller-chosen number of vehicle records and a two-byte pointer
 * to the newest one. Vehicles_Used hands the count to Card_Vehicles_Used, which hands it to
 * Card_Vehicle_Records to allocate the array and create a record in each slot. Each record lists
 * its odometer readings, first and last use, the vehicle registration and a data block counter.
 * The outer block lists only the pointer.
 */
using System.Collections.Generic;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        public class Vehicles_Used : Card.BlockGen1
        {
            public class Card_Vehicles_Used : CardGeneric.InnerBlockClass
            {
                public class Card_Vehicle_Records : CardGeneric.InnerBlockClass
                {
                    public class Card_Vehicle_Record : CardGeneric.InnerBlockClass
                    {
                        /// <summary>
                        /// The order is fixed: the three-byte odometer begin and end with
                        /// HexToDecimal, first and last use as TimeReal, then the registration
                        /// entries appended by vehicleRegistration through the ref list, and last
                        /// the two-byte counter with HexToString. Reordering these lines reorders
                        /// the displayed entries.
                        /// </summary>
                        public override List<CardGeneric.Data> InitDataList()
                        {
                            List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                            using (CardGeneric.Data data = new CardGeneric.Data("vehicle Odometer Begin (km)", vehicleOdometerBegin, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }
                            using (CardGeneric.Data data = new CardGeneric.Data("vehicle Odometer End (km)", vehicleOdometerEnd, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }
                            using (CardGeneric.Data data = new CardGeneric.Data("vehicle First Use", vehicleFirstUse, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                            using (CardGeneric.Data data = new CardGeneric.Data("vehicle Last Use", vehicleLastUse, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                            vehicleRegistration.InitDataList(ref dataList);

                            using (CardGeneric.Data data = new CardGeneric.Data("vu Data Block Counter", vuDataBlockCounter, CardGeneric.DataCoding.HexToString)) { dataList.Add(data); }

                            return dataList;
                        }
                        public byte[] vehicleOdometerBegin = new byte[3];
                        public byte[] vehicleOdometerEnd = new byte[3];
                        public byte[] vehicleFirstUse = new byte[4];
                        public byte[] vehicleLastUse = new byte[4];
                        public CardGeneric.VehicleRegistrationIdentification vehicleRegistration = new CardGeneric.VehicleRegistrationIdentification();
                        public byte[] vuDataBlockCounter = new byte[2];
                    }
                    public Card_Vehicle_Record[] cardVehicleRecord;
                    /// <summary>
                    /// Zero gives an empty array, and a negative count throws on allocation.
                    /// Otherwise every slot gets its own record, so fields can be written without
                    /// null checks.
                    /// </summary>
                    public Card_Vehicle_Records(int noOfCardVehicleRecords)
                    {
                        cardVehicleRecord = new Card_Vehicle_Record[noOfCardVehicleRecords];
                        for (int i = 0; i < cardVehicleRecord.Length; i++)
                        {
                            cardVehicleRecord[i] = new Card_Vehicle_Record();
                        }
                    }
                }
                public Card_Vehicle_Records cardVehicleRecords;
                public byte[] vehiclePointerNewestRecord = new byte[2];
                public Card_Vehicles_Used(int noOfCardVehicleRecords)
                {
                    cardVehicleRecords = new Card_Vehicle_Records(noOfCardVehicleRecords);
                }

                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    // Only the pointer is listed here, since each vehicle record produces its own
                    // list.
                    using (CardGeneric.Data data = new CardGeneric.Data("vehicle Pointer Newest Record", vehiclePointerNewestRecord, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }

                    return dataList;
                }
            }
            public SmartCard.Vehicles_Used.Card_Vehicles_Used cardVehiclesUsed;
            public Vehicles_Used(int noOfCardVehicleRecords)
            {
                cardVehiclesUsed = new SmartCard.Vehicles_Used.Card_Vehicles_Used(noOfCardVehicleRecords);
            }

        }
    }
}
