/*
 * Holds card blocks as plain byte fields and nested record objects, and turns each object's fields
 * into a list of labelled CardGeneric.Data entries, each tagged with a DataCoding that says how to
 * decode it. Constructors take a record count, size the record array from it, and fill every slot
 * with a new empty record, so whatever reads the card can write into any index without null
 * checks. Each InitDataList covers only the fields of its own object, so a parent's list leaves
 * out its nested records, which have to be listed through their own methods. Gnss_Place_Record
 * differs: it appends to a list the caller passes in instead of returning a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;

namespace MisaFen.BusinessObject
{
    public partial class SmartCardGen2 : CardGen2
    {
        // cards

        public class CardMA_Certificate : CardGen2.BlockCardGen2
        {
            /// <summary>
            /// Raw certificate bytes with no default; until something assigns them, the Data built
            /// below receives null.
            /// </summary>
            public byte[] CardMACertificate;

            /// <summary>
            /// Builds a new one-entry list on each call, passing no DataCoding so the Data
            /// constructor's default decoding applies.
            /// </summary>
            public override System.Collections.Generic.List<CardGeneric.Data> InitDataList()
            {
                System.Collections.Generic.List<CardGeneric.Data> dataList = new System.Collections.Generic.List<CardGeneric.Data>();

                // The Data is added to the list and then disposed; the list keeps that same
                // instance.
                CardGeneric.Data data = new CardGeneric.Data("Card MA Certificate", CardMACertificate);
                dataList.Add(data);
                data.Dispose();

                return dataList;
            }

            /// <summary>
            /// Starts true on every new instance; nothing in this class sets it to false.
            /// </summary>
            public bool certifVerifie = true;
        }

        public class CardSign_Certificate : CardGen2.BlockCardGen2
        {
            /// <summary>
            /// Raw signing certificate bytes, null until assigned.
            /// </summary>
            public byte[] CardSignCertificate;

            /// <summary>
            /// Same one-entry pattern as the MA certificate, labelled "Card Sign Certificate".
            /// </summary>
            public override System.Collections.Generic.List<CardGeneric.Data> InitDataList()
            {
                System.Collections.Generic.List<CardGeneric.Data> dataList = new System.Collections.Generic.List<CardGeneric.Data>();

                CardGeneric.Data data = new CardGeneric.Data("Card Sign Certificate", CardSignCertificate);
                dataList.Add(data);
                data.Dispose();

                return dataList;
            }

            /// <summary>
            /// Starts true; only outside code can change it.
            /// </summary>
            public bool certifVerifie = true;
        }

        public class Link_Certificate : CardGen2.BlockCardGen2
        {
            /// <summary>
            /// Raw link certificate bytes, null until assigned.
            /// </summary>
            public byte[] LinkCertificate;

            /// <summary>
            /// Returns a single entry labelled "Link Certificate" with the default coding.
            /// </summary>
            public override System.Collections.Generic.List<CardGeneric.Data> InitDataList()
            {
                System.Collections.Generic.List<CardGeneric.Data> dataList = new System.Collections.Generic.List<CardGeneric.Data>();

                CardGeneric.Data data = new CardGeneric.Data("Link Certificate", LinkCertificate);
                dataList.Add(data);
                data.Dispose();

                return dataList;
            }

            /// <summary>
            /// Starts true, as in the other certificate blocks.
            /// </summary>
            public bool certifVerifie = true;

        }

        public partial class VehicleUnits_Used : CardGen2.BlockCardGen2
        {
            public partial class Card_Vehicles_Units_Used : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Two-byte index of the newest record, shown as a decimal number through
                /// HexToDecimal.
                /// </summary>
                public byte[] vehicleUnitPointerNewestRecord = new byte[2];
                public Card_Vehicle_Unit_Records cardVehicleUnitRecords;

                /// <summary>
                /// The count is passed straight to the records container. For example, 3 gives
                /// three empty records, and a negative count makes the array allocation throw.
                /// </summary>
                public Card_Vehicles_Units_Used(int noOfCardVehicleUnitRecords)
                {
                    this.cardVehicleUnitRecords = new Card_Vehicle_Unit_Records(noOfCardVehicleUnitRecords);
                }

                /// <summary>
                /// Lists only the newest-record pointer; the entries in cardVehicleUnitRecords are
                /// not part of this list.
                /// </summary>
                public override System.Collections.Generic.List<CardGeneric.Data> InitDataList()
                {
                    System.Collections.Generic.List<CardGeneric.Data> dataList = new System.Collections.Generic.List<CardGeneric.Data>();

                    CardGeneric.Data data = new CardGeneric.Data("vehicle Unit Pointer Newest Record", vehicleUnitPointerNewestRecord, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }

                public class Card_Vehicle_Unit_Records : CardGeneric.InnerBlockClass
                {
                    public Card_Vehicle_Unit_Record[] cardVehicleUnitRecord;

                    public Card_Vehicle_Unit_Records(int noOfCardVehicleUnitRecords)
                    {
                        // The array length equals the count given, and the loop below fills every
                        // slot, so no element is ever null after construction.
                        this.cardVehicleUnitRecord = new Card_Vehicle_Unit_Record[noOfCardVehicleUnitRecords];

                        // new objects

                        for (int i = 0; i < this.cardVehicleUnitRecord.Length; i++)
                        {
                            this.cardVehicleUnitRecord[i] = new Card_Vehicle_Unit_Record();
                        }
                    }

                    public class Card_Vehicle_Unit_Record : CardGeneric.InnerBlockClass
                    {
                        /// <summary>
                        /// Four bytes decoded as TimeReal when listed.
                        /// </summary>
                        public byte[] timeStamp = new byte[4]; //(TimeReal)
                        /// <summary>
                        /// A single byte, wrapped in a one-element array when listed because Data
                        /// takes byte arrays.
                        /// </summary>
                        public byte manufacturerCode = 0x00;
                        public byte deviceID = 0x00;
                        /// <summary>
                        /// Four bytes listed with HexToString, the same coding as the single-byte
                        /// fields.
                        /// </summary>
                        public byte[] vuSoftwareVersion = new byte[4]; // 4 Ascii char

                        /// <summary>
                        /// Lists the four fields in declaration order: timestamp, manufacturer
                        /// code, device ID, software version.
                        /// </summary>
                        public override System.Collections.Generic.List<CardGeneric.Data> InitDataList()
                        {
                            System.Collections.Generic.List<CardGeneric.Data> dataList = new System.Collections.Generic.List<CardGeneric.Data>();

                            CardGeneric.Data data = new CardGeneric.Data("timeStamp", timeStamp, CardGeneric.DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();

                            // Wraps the byte in a new one-element array, so later changes to the
                            // field do not reach this Data.
                            data = new CardGeneric.Data("manufacturer Code", new byte[] { manufacturerCode }, CardGeneric.DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();

                            data = new CardGeneric.Data("device ID", new byte[] { deviceID }, CardGeneric.DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();

                            data = new CardGeneric.Data("vu Software Version", vuSoftwareVersion, CardGeneric.DataCoding.HexToString);
                            dataList.Add(data);
                            data.Dispose();

                            return dataList;
                        }
                    }
                }
            }
        }

        public class GNSS_Places : CardGen2.BlockCardGen2
        {
            /// <summary>
            /// Created in the constructor, so it is never null on a new instance.
            /// </summary>
            public GNSS_Accumulated_Driving GNSSAccumulatedDriving;

            /// <summary>
            /// The count flows down two levels and sizes the record array there.
            /// </summary>
            public GNSS_Places(int noOfGNSSADRecords)
            {
                this.GNSSAccumulatedDriving = new GNSS_Accumulated_Driving(noOfGNSSADRecords);
            }

            public class GNSS_Accumulated_Driving : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Two-byte pointer to the newest GNSS record, decoded as a decimal number.
                /// </summary>
                public byte[] gnssADPointerNewestRecord = new byte[2];//(Hex -> Decimal)
                public Gnss_Accumulated_Driving_Records gnssAccumulatedDrivingRecords;

                public GNSS_Accumulated_Driving(int noOfGNSSADRecords)
                {
                    this.gnssAccumulatedDrivingRecords = new Gnss_Accumulated_Driving_Records(noOfGNSSADRecords);
                }

                /// <summary>
                /// Only the pointer is listed; the records must be listed one by one through their
                /// own methods.
                /// </summary>
                public override System.Collections.Generic.List<CardGeneric.Data> InitDataList()
                {
                    System.Collections.Generic.List<CardGeneric.Data> dataList = new System.Collections.Generic.List<CardGeneric.Data>();

                    CardGeneric.Data data = new CardGeneric.Data("Gnss AD Pointer Newest Record", gnssADPointerNewestRecord, CardGeneric.DataCoding.HexToDecimal);
                    dataList.Add(data);
                    data.Dispose();

                    return dataList;
                }

                public class Gnss_Accumulated_Driving_Records : CardGeneric.InnerBlockClass
                {
                    public Gnss_Accumulated_Driving_Record[] gnssAccumulatedDrivingRecord;

                    public Gnss_Accumulated_Driving_Records(int noOfGNSSADRecords)
                    {
                        // One slot per record, each filled below with a new record whose own place
                        // record is also created.
                        this.gnssAccumulatedDrivingRecord = new Gnss_Accumulated_Driving_Record[noOfGNSSADRecords];

                        // new objects

                        for (int i = 0; i < this.gnssAccumulatedDrivingRecord.Length; i++)
                        {
                            this.gnssAccumulatedDrivingRecord[i] = new Gnss_Accumulated_Driving_Record();
                        }
                    }

                    public class Gnss_Accumulated_Driving_Record : CardGeneric.InnerBlockClass
                    {
                        public byte[] timeStamp = new byte[4]; //(TimeReal)
                        /// <summary>
                        /// Created together with its parent record, but its fields are not added by
                        /// this record's InitDataList.
                        /// </summary>
                        public Gnss_Place_Record gnssPlaceRecord = new Gnss_Place_Record();
                        
                        public override System.Collections.Generic.List<CardGeneric.Data> InitDataList()
                        {
                            System.Collections.Generic.List<CardGeneric.Data> dataList = new System.Collections.Generic.List<CardGeneric.Data>();

                            // Only the record's own timestamp is listed here; the place fields are
                            // left to Gnss_Place_Record.
                            CardGeneric.Data data = new CardGeneric.Data("timeStamp", timeStamp, CardGeneric.DataCoding.TimeReal);
                            dataList.Add(data);
                            data.Dispose();

                            return dataList;
                        }

                        public class Gnss_Place_Record : CardGeneric.InnerBlockClass
                        {
                            public byte[] timeStamp = new byte[4]; //(TimeReal)
                            /// <summary>
                            /// Single byte decoded with the dedicated GnssAccuracy coding.
                            /// </summary>
                            public byte gnssAccuracy = 0x00;

                            /// <summary>
                            /// Created with the record, so the call to its InitDataList below never
                            /// meets null.
                            /// </summary>
                            public GeoCoordinates geoCoordinates = new GeoCoordinates();

                            /// <summary>
                            /// Three-byte odometer value, decoded with its own vehicleOdometerValue
                            /// coding.
                            /// </summary>
                            public byte[] vehicleOdometerValue = new byte[3];

                            /// <summary>
                            /// Appends to the caller's list instead of returning a new one, in this
                            /// order: timestamp, accuracy, the coordinate entries, then the
                            /// odometer value.
                            /// </summary>
                            public void InitDataList(ref System.Collections.Generic.List<CardGeneric.Data> dataList)
                            {
                                CardGeneric.Data data = new CardGeneric.Data("TimeStamp", timeStamp, CardGeneric.DataCoding.TimeReal);
                                dataList.Add(data);
                                data.Dispose();

                                data = new CardGeneric.Data("GNSS Accuracy", new byte[] { this.gnssAccuracy }, CardGeneric.DataCoding.GnssAccuracy);
                                dataList.Add(data);
                                data.Dispose();

                                // The coordinate entries go between the accuracy and the odometer,
                                // so a reader that relies on list positions depends on this order.
                                this.geoCoordinates.InitDataList(ref dataList);

                                data = new CardGeneric.Data("vehicle Odometer Value", vehicleOdometerValue, CardGeneric.DataCoding.vehicleOdometerValue);
                                dataList.Add(data);
                                data.Dispose();
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Five extension names; with no explicit values they map to 0 through 4 in the order
        /// written.
        /// </summary>
        public enum CardFileExtension
        {
            C1B,
            DDD,
            TGD,
            ESM,
            C1C
        }
    }
}
