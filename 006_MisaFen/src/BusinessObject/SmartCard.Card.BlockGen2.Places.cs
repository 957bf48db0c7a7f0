/*
 * Models the card's place records: a caller-chosen number of entries plus a one-byte pointer to
 * the newest record. Each entry holds an entry time, entry type, country, region and odometer
 * reading. Places passes the count to Card_Place_Daily_Work_Period, which passes it to
 * Place_Records to allocate and fill the array, so every slot holds its own record. Each level's
 * InitDataList lists only its own fields.
 */
using System;
using System.Collections.Generic;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {

        public class Places : Card.BlockGen1
        {
            public class Card_Place_Daily_Work_Period : CardGeneric.InnerBlockClass
            {
                public class Place_Records : CardGeneric.InnerBlockClass
                {
                    public class Place_Record : CardGeneric.InnerBlockClass
                    {
                        /// <summary>
                        /// Entries follow field order. The single-byte type, country and region are
                        /// wrapped in one-byte arrays so they fit the same Data constructor as the
                        /// byte-array fields, and the three-byte odometer is shown with
                        /// HexToDecimal.
                        /// </summary>
                        public override List<CardGeneric.Data> InitDataList()
                        {
                            List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                            using (CardGeneric.Data data = new CardGeneric.Data("entry Time", entryTime, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                            using (CardGeneric.Data data = new CardGeneric.Data("entry Type Daily Work Period", new byte[] { entryTypeDailyWorkPeriod }, CardGeneric.DataCoding.EntryType)) { dataList.Add(data); }
                            using (CardGeneric.Data data = new CardGeneric.Data("daily Work Period Country", new byte[] { dailyWorkPeriodCountry }, CardGeneric.DataCoding.NationNumeric)) { dataList.Add(data); }
                            using (CardGeneric.Data data = new CardGeneric.Data("daily Work Period Region", new byte[] { dailyWorkPeriodRegion }, CardGeneric.DataCoding.Region)) { dataList.Add(data); }
                            using (CardGeneric.Data data = new CardGeneric.Data("vehicle Odometer Value", vehicleOdometerValue, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }

                            return dataList;
                        }

                        public byte[] entryTime = new byte[4];
                        public byte entryTypeDailyWorkPeriod = 0;
                        public byte dailyWorkPeriodCountry = 0;
                        public byte dailyWorkPeriodRegion = 0;
                        public byte[] vehicleOdometerValue = new byte[3];
                    }
                    public Place_Record[] placeRecord;
                    /// <summary>
                    /// Zero yields an empty array, and a negative count throws on allocation. Each
                    /// slot gets a distinct record.
                    /// </summary>
                    public Place_Records(int noOfCardPlaceRecords)
                    {
                        placeRecord = new Place_Record[noOfCardPlaceRecords];
                        for (int i = 0; i < placeRecord.Length; i++)
                        {
                            placeRecord[i] = new Place_Record();
                        }
                    }
                }
                public Place_Records placeRecords;
                /// <summary>
                /// This pointer is a single byte, unlike the two-byte pointers of the other blocks
                /// here, so its value cannot go above 255.
                /// </summary>
                public byte placePointerNewestRecord = 0;
                public Card_Place_Daily_Work_Period(int noOfCardPlaceRecords)
                {
                    placeRecords = new Place_Records(noOfCardPlaceRecords);
                }
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    // The one-byte pointer is wrapped in an array and shown with the Short coding.
                    using (CardGeneric.Data data = new CardGeneric.Data("place Pointer Newest Record", new byte[] { placePointerNewestRecord }, CardGeneric.DataCoding.Short)) { dataList.Add(data); }

                    return dataList;
                }
            }
            public SmartCard.Places.Card_Place_Daily_Work_Period cardPlaceDailyWorkPeriod;
            public Places(int noOfCardPlaceRecords)
            {
                cardPlaceDailyWorkPeriod = new SmartCard.Places.Card_Place_Daily_Work_Period(noOfCardPlaceRecords);
            }
        }
    }
}
