/*
 * Defines in-memory layouts for the record arrays of a generation-2 unit download: technical
 * records (sensor pairing, unit identification, external GNSS coupling, calibration, card
 * records), detailed speed blocks and event or time-adjustment records. Each field is either a
 * fixed-size byte array, a single byte or a nested composite value, and every class overrides
 * InitDataList to turn its fields into an ordered list of labelled CardGeneric.Data entries whose
 * DataCoding decides how the raw bytes are shown. Each array class pairs a three-field header
 * (noOfRecords, recordSize, recordType) with a records array that stays null until its Init method
 * sizes it from noOfRecords. The required order is therefore: fill noOfRecords, call the Init
 * method, then assign each slot, since a new array of a class type holds only nulls.
 */
using System;
using System.Collections.Generic;

namespace MisaFen.BusinessObject
{
    public partial class TachoGen2 : CardGen2
    {
        /// <summary>
        /// Classe dédiée aux valeurs techniques
        /// </summary>
        public partial class Technical : BlockTachoGen2
        {
            public partial class Vu_Sensor_Paired_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// One paired-sensor entry: a composite serial number, a 16-byte approval number
                /// and a 4-byte first-pairing time, shown in that order.
                /// </summary>
                public class Sensor_Paired_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Builds the display list for one pairing. The serial number's entries come
                    /// first, then the approval number as text from hex and the first pairing date
                    /// as a time value. The order of these calls is the order shown, so moving a
                    /// call moves its rows.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        // The nested serial number gets the same list by reference, so whatever it
                        // contributes lands at this point, ahead of the approval number, under the
                        // "sensor Serial Number" label.
                        sensorSerialNumber.InitDataList(ref dl, "sensor Serial Number");
                        CardGeneric.Data d = new CardGeneric.Data("sensor Approval Number", sensorApprovalNumber, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("sensor Pairing Date First", sensorPairingDateFirst, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        return dl;
                    }
                    /// <summary>
                    /// A composite value rather than raw bytes, so it has no byte-size note; its
                    /// rows come from its own InitDataList, called with the list above.
                    /// </summary>
                    public CardGeneric.Extended_Serial_Number sensorSerialNumber = new CardGeneric.Extended_Serial_Number();
                    /// <summary>
                    /// 16 bytes
                    /// </summary>
                    public byte[] sensorApprovalNumber = new byte[16];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] sensorPairingDateFirst = new byte[4];
                }
            }
            /// <summary>
            /// Header and records for unit identification. The three header fields are listed by
            /// this class; the identification records themselves are listed only through each
            /// record's own InitDataList.
            /// </summary>
            public class Vu_Identification_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Identification of the unit: manufacturer name and address, part and serial
                /// numbers, manufacturing date, approval number, a nested software identification,
                /// and two single-byte values for generation and ability.
                /// </summary>
                public class Vu_Identification : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Software version and installation time of the unit, kept as a nested object
                    /// that renders itself.
                    /// </summary>
                    public class Vu_Software_Identification : CardGeneric.InnerBlockClass
                    {
                        /// <summary>
                        /// Lists the 4-byte software version as text from hex, then the 4-byte
                        /// installation time as a time value, giving exactly two entries.
                        /// </summary>
                        public override List<CardGeneric.Data> InitDataList()
                        {
                            List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                            CardGeneric.Data d = new CardGeneric.Data("vu Software Version", vuSoftwareVersion, CardGeneric.DataCoding.HexToString);
                            dl.Add(d);
                            d.Dispose();
                            d = new CardGeneric.Data("vu Soft Installation Date", vuSoftInstallationDate, CardGeneric.DataCoding.TimeReal);
                            dl.Add(d);
                            d.Dispose();
                            return dl;
                        }
                        /// <summary>
                        /// 4 bytes
                        /// </summary>
                        public byte[] vuSoftwareVersion = new byte[4];
                        /// <summary>
                        /// 4 bytes
                        /// </summary>
                        public byte[] vuSoftInstallationDate = new byte[4];
                    }

                    /// <summary>
                    /// Builds the identification rows in field order: name, address, part number,
                    /// serial number, manufacturing date, approval number, ability, then
                    /// generation. The nested vuSoftwareIdentification adds nothing here; its rows
                    /// come only from its own InitDataList.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        // Both Name values receive the shared list by reference and a label, so
                        // their entries sit before the part number, name first, then address.
                        vuManufacturerName.InitDataList(ref dl, "vu Manufacturer Name");
                        vuManufacturerAddress.InitDataList(ref dl, "vu Manufacturer Address");
                        CardGeneric.Data d = new CardGeneric.Data("vu Part Number", vuPartNumber, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        // The serial number's entries are placed between the part number and the
                        // manufacturing date because this call sits between them.
                        vuSerialNumber.InitDataList(ref dl, "vu Serial Number");
                        d = new CardGeneric.Data("vu Manufacturing Date", vuManufacturingDate, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("vu Approval Number", vuApprovalNumber, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        // A single byte is wrapped in a one-element array because Data takes a
                        // byte array; the VuAbility coding decides how that one byte is shown.
                        d = new CardGeneric.Data("Vu Ability", new byte[] { VuAbility}, CardGeneric.DataCoding.VuAbility);
                        dl.Add(d);
                        d.Dispose();
                        // Same wrapping as for the ability byte, with the Generation coding, so
                        // this is always a one-byte entry.
                        d = new CardGeneric.Data("generation", new byte[] { generation}, CardGeneric.DataCoding.Generation);
                        dl.Add(d);
                        d.Dispose();
                        return dl;
                    }
                    /// <summary>
                    /// Composite name value created with the record; it renders itself through
                    /// InitDataList with the label passed by the caller.
                    /// </summary>
                    public CardGeneric.Name vuManufacturerName = new CardGeneric.Name();
                    public CardGeneric.Name vuManufacturerAddress = new CardGeneric.Name();
                    /// <summary>
                    /// Static, so one value is shared by every instance; changing it affects all
                    /// identification records at once. The list above passes HexToString directly
                    /// for the part number.
                    /// </summary>
                    public static CardGeneric.DataCoding vuPartNumberCode = CardGeneric.DataCoding.HexToString;
                    /// <summary>
                    /// 16 bytes
                    /// </summary>
                    public byte[] vuPartNumber = new byte[16];
                    /// <summary>
                    /// Created with the record so InitDataList can call into it without a null
                    /// check.
                    /// </summary>
                    public CardGeneric.Extended_Serial_Number vuSerialNumber = new CardGeneric.Extended_Serial_Number();
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] vuManufacturingDate = new byte[4];
                    /// <summary>
                    /// 16 bytes
                    /// </summary>
                    public byte[] vuApprovalNumber = new byte[16];
                    /// <summary>
                    /// Created together with the record, so its two byte arrays exist, zero-filled,
                    /// before any data is copied in.
                    /// </summary>
                    public Vu_Software_Identification vuSoftwareIdentification = new Vu_Software_Identification();
                    /// <summary>
                    /// Stays 0 until set; listed as a one-byte entry with the Generation coding.
                    /// </summary>
                    public byte generation = 0x0;
                    /// <summary>
                    /// Stays 0 until set; listed as a one-byte entry with the VuAbility coding.
                    /// </summary>
                    public byte VuAbility = 0x0;
                }
                /// <summary>
                /// Null until InitVuIdentification runs; after that it has one null slot per record
                /// announced in noOfRecords.
                /// </summary>
                public Vu_Identification[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                /// <summary>
                /// One-byte record type from the header, shown with the RecordType coding.
                /// </summary>
                public byte recordType = 0x0;



                /// <summary>
                /// Sizes records from the value of noOfRecords at call time, converted by
                /// CardGen2.BitToInt32, so it must run after the count bytes are filled. Every slot
                /// starts null because Vu_Identification is a class. A second call replaces the
                /// array and drops any records already assigned.
                /// </summary>
                public void InitVuIdentification()
                {
                    this.records = new Vu_Identification[CardGen2.BitToInt32(this.noOfRecords)];
                }
                /// <summary>
                /// Lists only the header, three entries in the order count, size, type. The records
                /// are not walked here.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    // The 2-byte count is shown with the HexToDecimal coding, while the array
                    // length comes from CardGen2.BitToInt32; both read the same two bytes.
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    // The single type byte is wrapped in a one-element array to fit the Data
                    // constructor.
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }
            /// <summary>
            /// Header and records for external GNSS coupling, built the same way as the other
            /// record arrays in this file.
            /// </summary>
            public class Vu_Sensor_External_GNSS_Coupled_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// One coupling entry: sensor serial number, 16-byte approval number and 4-byte
                /// coupling time.
                /// </summary>
                public class Sensor_External_GNSS_Coupled_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Unlike the paired-sensor record, the serial number's entries come last here,
                    /// after the approval number and the coupling date.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        CardGeneric.Data d = new CardGeneric.Data("Sensor Approval Number", SensorApprovalNumber, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("sensor Coupling Date", sensorCouplingDate, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        // The label passed here is written without spaces, unlike the other labels
                        // in this file, so the rows show it as it stands.
                        sensorSerialNumber.InitDataList(ref dl, "sensorSerialNumber");
                        return dl;
                    }

                    public CardGeneric.Extended_Serial_Number sensorSerialNumber = new CardGeneric.Extended_Serial_Number();
                    /// <summary>
                    /// 16 bytes
                    /// </summary>
                    public byte[] SensorApprovalNumber = new byte[16];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] sensorCouplingDate = new byte[4];
                }
                /// <summary>
                /// Null until InitSensorExternalGNSSCoupledRecord runs.
                /// </summary>
                public Sensor_External_GNSS_Coupled_Record[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                public byte recordType = 0x0;

                /// <summary>
                /// Allocates one null slot per record from noOfRecords at call time; call it after
                /// the header is read and before slots are assigned, since a later call discards
                /// the old array.
                /// </summary>
                public void InitSensorExternalGNSSCoupledRecord()
                {
                    this.records = new Sensor_External_GNSS_Coupled_Record[CardGen2.BitToInt32(this.noOfRecords)];
                }
                /// <summary>
                /// Three header entries only: count and size as decimal, type with the RecordType
                /// coding.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }
            /// <summary>
            /// Header and records for calibration data.
            /// </summary>
            public class Vu_Calibration_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// One calibration entry: purpose, workshop identity and card, vehicle
                /// identification and registration, the w, k and l constants, tyre size, authorised
                /// speed, old and new odometer and time values, next calibration date, and an array
                /// of seal records.
                /// </summary>
                public class Vu_Calibration_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// One seal entry: equipment type byte, 2-byte manufacturer code and 8-byte
                    /// seal identifier.
                    /// </summary>
                    public class Seal_Record : CardGeneric.InnerBlockClass
                    {
                        /// <summary>
                        /// Three entries in field order; the equipment type byte is shown with the
                        /// CardType coding, the two arrays as text from hex.
                        /// </summary>
                        public override List<CardGeneric.Data> InitDataList()
                        {
                            List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                            CardGeneric.Data d = new CardGeneric.Data("equipment Type", new byte[] { equipmentType }, CardGeneric.DataCoding.CardType);
                            dl.Add(d);
                            d.Dispose();
                            d = new CardGeneric.Data("manufaturer Code", manufaturerCode, CardGeneric.DataCoding.HexToString);
                            dl.Add(d);
                            d.Dispose();
                            d = new CardGeneric.Data("seal Identifier", sealIdentifier, CardGeneric.DataCoding.HexToString);
                            dl.Add(d);
                            d.Dispose();
                            return dl;
                        }
                        /// <summary>
                        /// Stays 0 until set; wrapped in a one-element array when listed.
                        /// </summary>
                        public byte equipmentType = 0x0;
                        /// <summary>
                        /// 2 bytes
                        /// </summary>
                        public byte[] manufaturerCode = new byte[2];
                        /// <summary>
                        /// 8 bytes
                        /// </summary>
                        public byte[] sealIdentifier = new byte[8];
                    }

                    /// <summary>
                    /// Static codings for four calibration fields, shared by every instance. The
                    /// list below passes its codings directly, so changing these does not change
                    /// its output.
                    /// </summary>
                    public static CardGeneric.DataCoding kConstantOfRecordingEquipmentCode = CardGeneric.DataCoding.HexToDecimal;
                    public static CardGeneric.DataCoding lTyreCircumferenceCode = CardGeneric.DataCoding.HexToDecimal;
                    public static CardGeneric.DataCoding odometerValueCode = CardGeneric.DataCoding.Odometer;
                    public static CardGeneric.DataCoding vinCode = CardGeneric.DataCoding.HexToString;

                    /// <summary>
                    /// Builds the calibration rows in field order, with the workshop names and the
                    /// registration identification inserting their own entries at their places.
                    /// sealDataVu is not walked here, so seal rows appear only if each Seal_Record
                    /// is listed on its own.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        // The purpose byte is wrapped in a one-element array and shown with the
                        // CalibrationPurpose coding.
                        CardGeneric.Data d = new CardGeneric.Data("calibration Purpose", new byte[] { calibrationPurpose }, CardGeneric.DataCoding.CalibrationPurpose);
                        dl.Add(d);
                        d.Dispose();
                        // Workshop name, then address, both added through the shared list with
                        // their own labels.
                        workshopName.InitDataList(ref dl, "workshop Name");
                        workshopAddress.InitDataList(ref dl, "workshop Address");
                        d = new CardGeneric.Data("workshop Card Number", workshopCardNumber, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("workshop Card Expiry Date", workshopCardExpiryDate, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("vehicle Identification Number", vehicleIdentificationNumber, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        // No label is passed here, unlike the Name and serial-number calls, so the
                        // registration identification adds its rows under whatever labels it uses
                        // itself.
                        vehicleRegistrationIdentification.InitDataList(ref dl);
                        // The three 2-byte constants w, k and l are each shown as decimal numbers.
                        d = new CardGeneric.Data("w Vehicle Characteristic Constant", wVehicleCharacteristicConstant, CardGeneric.DataCoding.HexToDecimal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("k Constant Of Recording Equipment", kConstantOfRecordingEquipment, CardGeneric.DataCoding.HexToDecimal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("l Tyre Circumference", lTyreCircumference, CardGeneric.DataCoding.HexToDecimal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("tyre Size", tyreSize, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        // A single byte wrapped and shown with the Short coding.
                        d = new CardGeneric.Data("authorised Speed", new byte[] { authorisedSpeed }, CardGeneric.DataCoding.Short);
                        dl.Add(d);
                        d.Dispose();
                        // Both odometer values are 3-byte arrays shown with the Odometer coding,
                        // old value first.
                        d = new CardGeneric.Data("old Odometer Value", oldOdometerValue, CardGeneric.DataCoding.Odometer);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("new Odometer Value", newOdometerValue, CardGeneric.DataCoding.Odometer);
                        dl.Add(d);
                        d.Dispose();
                        // Old time, new time and next calibration date are 4-byte values shown as
                        // time values, in that order.
                        d = new CardGeneric.Data("old Time Value", oldTimeValue, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("new Time Value", newTimeValue, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("next Calibration Date", nextCalibrationDate, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        return dl;
                    }

                    /// <summary>
                    /// Stays 0 until set; shown with the CalibrationPurpose coding.
                    /// </summary>
                    public byte calibrationPurpose = 0x0;

                    public CardGeneric.Name workshopName = new CardGeneric.Name();
                    public CardGeneric.Name workshopAddress = new CardGeneric.Name();
                    /// <summary>
                    /// 18 bytes
                    /// </summary>
                    public byte[] workshopCardNumber = new byte[18];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] workshopCardExpiryDate = new byte[4];
                    /// <summary>
                    /// 17 bytes
                    /// </summary>
                    public byte[] vehicleIdentificationNumber = new byte[17];
                    /// <summary>
                    /// Composite registration value created with the record so the list builder can
                    /// call it directly.
                    /// </summary>
                    public CardGeneric.VehicleRegistrationIdentification vehicleRegistrationIdentification = new CardGeneric.VehicleRegistrationIdentification();
                    /// <summary>
                    /// 2 bytes
                    /// </summary>
                    public byte[] wVehicleCharacteristicConstant = new byte[2];
                    /// <summary>
                    /// 2 bytes
                    /// </summary>
                    public byte[] kConstantOfRecordingEquipment = new byte[2];
                    /// <summary>
                    /// 2 bytes
                    /// </summary>
                    public byte[] lTyreCircumference = new byte[2];
                    /// <summary>
                    /// 15 bytes
                    /// </summary>
                    public byte[] tyreSize = new byte[15];

                    /// <summary>
                    /// A single byte, so any value stored here fits in 0 to 255.
                    /// </summary>
                    public byte authorisedSpeed = 0x0;

                    /// <summary>
                    /// 3 bytes
                    /// </summary>
                    public byte[] oldOdometerValue = new byte[3];
                    /// <summary>
                    /// 3 bytes
                    /// </summary>
                    public byte[] newOdometerValue = new byte[3];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] oldTimeValue = new byte[4];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] newTimeValue = new byte[4];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] nextCalibrationDate = new byte[4];
                    /// <summary>
                    /// Always five slots, whatever the download holds, and each starts null because
                    /// Seal_Record is a class. Code reading a seal must handle null slots until
                    /// they are assigned.
                    /// </summary>
                    public Seal_Record[] sealDataVu = new Seal_Record[5];
                }
                /// <summary>
                /// Null until InitVuCalibrationRecord runs.
                /// </summary>
                public Vu_Calibration_Record[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                public byte recordType = 0x0;

                /// <summary>
                /// Sizes records from noOfRecords at call time with null slots; it must follow the
                /// header read, and calling it again throws away assigned records.
                /// </summary>
                public void InitVuCalibrationRecord()
                {
                    this.records = new Vu_Calibration_Record[CardGen2.BitToInt32(this.noOfRecords)];
                }
                /// <summary>
                /// Header-only list of three entries; each calibration record lists itself
                /// separately.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }
            /// <summary>
            /// Header and records for card entries.
            /// </summary>
            public class Vu_Card_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// One card entry: full card number with generation, extended serial number, 2-byte
                /// structure version and 16-byte card number.
                /// </summary>
                public class Vu_Card_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// The card number with generation comes first, then the serial number,
                    /// structure version and card number, in the order of the calls.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        // No label is passed, so this value adds its rows under its own labels.
                        cardNumberAndGenerationInformation.InitDataList(ref dl);
                        // The label carries the class name as a prefix, so these rows read
                        // differently from the serial-number rows in the other records.
                        cardExtendedSerialNumber.InitDataList(ref dl, "Vu_Card_Record : card Extended Serial Number");
                        CardGeneric.Data d = new CardGeneric.Data("card Struct Version", cardStructVersion, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("card Number", cardNumber, CardGeneric.DataCoding.HexToString);
                        dl.Add(d);
                        d.Dispose();
                        return dl;
                    }
                    /// <summary>
                    /// Composite value created with the record; it is unqualified here and resolves
                    /// to the type reachable from the enclosing CardGen2-derived class.
                    /// </summary>
                    public FullCardNumberAndGeneration cardNumberAndGenerationInformation = new FullCardNumberAndGeneration();
                    public CardGeneric.Extended_Serial_Number cardExtendedSerialNumber = new CardGeneric.Extended_Serial_Number();
                    /// <summary>
                    /// 2 bytes
                    /// </summary>
                    public byte[] cardStructVersion = new byte[2];
                    /// <summary>
                    /// 16 bytes
                    /// </summary>
                    public byte[] cardNumber = new byte[16];
                }
                /// <summary>
                /// Null until InitVuCardRecord runs.
                /// </summary>
                public Vu_Card_Record[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                public byte recordType = 0x0;

                /// <summary>
                /// One null slot per record from noOfRecords at call time; call it after the header
                /// is read.
                /// </summary>
                public void InitVuCardRecord()
                {
                    this.records = new Vu_Card_Record[CardGen2.BitToInt32(this.noOfRecords)];
                }
                /// <summary>
                /// Three header entries only: count, size and type.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }
        }

        /// <summary>
        /// Classe dédiée aux valeurs de vitesse
        /// </summary>
        public class Speed : BlockTachoGen2
        {
            /// <summary>
            /// Header and records for detailed speed blocks.
            /// </summary>
            public class Vu_Detailed_Speed_Block_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// One speed block: a 4-byte begin time followed by 60 speed bytes.
                /// </summary>
                public class Vu_Detailed_Speed_Block : CardGeneric.InnerBlockClass
                {

                    /// <summary>
                    /// Two entries: the begin date as a time value, then all 60 speed bytes as a
                    /// single entry with the SpeedsPerSecond coding.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        CardGeneric.Data d = new CardGeneric.Data("speed Block Begin Date", speedBlockBeginDate, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("speeds Per Second", speedsPerSecond, CardGeneric.DataCoding.SpeedsPerSecond);
                        dl.Add(d);
                        d.Dispose();
                        return dl;
                    }
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] speedBlockBeginDate = new byte[4];
                    /// <summary>
                    /// Sixty bytes, listed as one entry rather than one row per byte.
                    /// </summary>
                    public byte[] speedsPerSecond = new byte[60];
                }
                /// <summary>
                /// Null until InitVuDetailedSpeedBlock runs.
                /// </summary>
                public Vu_Detailed_Speed_Block[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                public byte recordType = 0x0;

                /// <summary>
                /// Gets the count by a different route from the other Init methods: each count byte
                /// is turned into hex text, the texts are joined in array order so the first byte
                /// is the most significant, and the joined text is parsed as a hex number. If each
                /// byte gives two hex digits, bytes 0x01 and 0x2C give "012C", which is 300 slots.
                /// </summary>
                public void InitVuDetailedSpeedBlock()
                {
                    string noOfRecordsStr = "";
                    // The loop runs over the array's actual length, so it joins every byte present
                    // rather than a fixed two.
                    for (int i = 0; i < this.noOfRecords.Length; i++)
                    {
                        noOfRecordsStr += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(this.noOfRecords[i]);
                    }
                    int number = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(noOfRecordsStr);
                    // Slots start null because Vu_Detailed_Speed_Block is a class; a repeat call
                    // replaces the array.
                    this.records = new Vu_Detailed_Speed_Block[number];
                }
                /// <summary>
                /// Header-only list; speed blocks list themselves.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }

            /// <summary>
            /// Created with the Speed block, so the header arrays exist before parsing; its records
            /// stay null until InitVuDetailedSpeedBlock is called.
            /// </summary>
            public Vu_Detailed_Speed_Block_Record_Array vuDetailedSpeedData = new Vu_Detailed_Speed_Block_Record_Array();
        }

        public partial class EventFault : BlockTachoGen2
        {
            /// <summary>
            /// Header and records for clock adjustments.
            /// </summary>
            public class Vu_Time_Adjustment_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// One time adjustment: old and new 4-byte times, workshop name and address, and
                /// the workshop card number with generation.
                /// </summary>
                public class Vu_Time_Adjustment_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// The two times come first, then the name, the address and the card rows in
                    /// call order.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        CardGeneric.Data d = new CardGeneric.Data("old Time Value", oldTimeValue, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("new Time Value", newTimeValue, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        workshopName.InitDataList(ref dl, "workshop Name");
                        workshopAddress.InitDataList(ref dl, "workshop Address");
                        // No label is passed, so the card value adds its rows under its own
                        // labels.
                        workshopCardNumberAndGeneration.InitDataList(ref dl);
                        return dl;
                    }
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] oldTimeValue = new byte[4];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] newTimeValue = new byte[4];
                    public CardGeneric.Name workshopName = new CardGeneric.Name();
                    public CardGeneric.Name workshopAddress = new CardGeneric.Name();
                    /// <summary>
                    /// Created with the record, so the list builder can call it directly.
                    /// </summary>
                    public CardGen2.FullCardNumberAndGeneration workshopCardNumberAndGeneration = new CardGen2.FullCardNumberAndGeneration();
                }
                /// <summary>
                /// Null until InitVuTimeAdjustmentRecord runs.
                /// </summary>
                public Vu_Time_Adjustment_Record[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                public byte recordType = 0x0;



                /// <summary>
                /// Sizes records from noOfRecords at call time with null slots; call it after the
                /// header is read.
                /// </summary>
                public void InitVuTimeAdjustmentRecord()
                {
                    this.records = new Vu_Time_Adjustment_Record[CardGen2.BitToInt32(this.noOfRecords)];
                }
                /// <summary>
                /// Three header entries only.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }
            /// <summary>
            /// Header and records for over-speeding events.
            /// </summary>
            public class Vu_Over_Speeding_Event_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// One over-speeding event: type, purpose, begin and end times, maximum and average
                /// speed, the driver-slot card number at begin, and a similar-events count.
                /// </summary>
                public class Vu_Over_Speeding_Event_Record : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Builds entries in field order; each single-byte field is wrapped in a
                    /// one-element array, and the card number's rows sit between the average speed
                    /// and the similar-events count.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        // The type byte uses the EventFaultType coding, while purpose, speeds and
                        // the count use Short.
                        CardGeneric.Data d = new CardGeneric.Data("event Type", new byte[] { eventType }, CardGeneric.DataCoding.EventFaultType);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("event Record Purpose", new byte[] { eventRecordPurpose }, CardGeneric.DataCoding.Short);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("event Begin Time", eventBeginTime, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("event End Time", eventEndTime, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("max Speed Value", new byte[] { maxSpeedValue }, CardGeneric.DataCoding.Short);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("average Speed Value", new byte[] { averageSpeedValue }, CardGeneric.DataCoding.Short);
                        dl.Add(d);
                        d.Dispose();
                        cardNumberAndGenDriverSlotBegin.InitDataList(ref dl);
                        d = new CardGeneric.Data("similar Events Number", new byte[] { similarEventsNumber }, CardGeneric.DataCoding.Short);
                        dl.Add(d);
                        d.Dispose();
                        return dl;
                    }
                    public byte eventType = 0x0;
                    public byte eventRecordPurpose = 0x0;
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] eventBeginTime = new byte[4];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] eventEndTime = new byte[4];
                    /// <summary>
                    /// Single bytes, so each speed value lies in 0 to 255.
                    /// </summary>
                    public byte maxSpeedValue = 0x0;
                    public byte averageSpeedValue = 0x0;
                    /// <summary>
                    /// Created with the record, so its InitDataList call needs no null check.
                    /// </summary>
                    public CardGen2.FullCardNumberAndGeneration cardNumberAndGenDriverSlotBegin = new FullCardNumberAndGeneration();
                    /// <summary>
                    /// One byte, so the count cannot go above 255.
                    /// </summary>
                    public byte similarEventsNumber = 0x0;
                }
                /// <summary>
                /// Null until InitVuOverSpeedingEventRecord runs.
                /// </summary>
                public Vu_Over_Speeding_Event_Record[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                public byte recordType = 0x0;



                /// <summary>
                /// Sizes records from noOfRecords at call time; every slot is null until assigned.
                /// </summary>
                public void InitVuOverSpeedingEventRecord()
                {
                    this.records = new Vu_Over_Speeding_Event_Record[CardGen2.BitToInt32(this.noOfRecords)];
                }
                /// <summary>
                /// Header-only list of three entries.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }
            /// <summary>
            /// Header and records for over-speed control data.
            /// </summary>
            public class Vu_Over_Speeding_Control_Data_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Control data: last control time, first over-speed since then, and a one-byte
                /// count of over-speeds since.
                /// </summary>
                public class Vu_Over_Speeding_Control_Data : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Three entries: two time values, then the count byte shown with the Short
                    /// coding.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                        CardGeneric.Data d = new CardGeneric.Data("last Overspeed Control Time", lastOverspeedControlTime, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("first Overspeed Since", firstOverspeedSince, CardGeneric.DataCoding.TimeReal);
                        dl.Add(d);
                        d.Dispose();
                        d = new CardGeneric.Data("number Of Overspeed Since", new byte[] { numberOfOverspeedSince}, CardGeneric.DataCoding.Short);
                        dl.Add(d);
                        d.Dispose();
                        return dl;
                    }
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] lastOverspeedControlTime = new byte[4];
                    /// <summary>
                    /// 4 bytes
                    /// </summary>
                    public byte[] firstOverspeedSince = new byte[4];
                    public byte numberOfOverspeedSince = 0x0;
                }
                /// <summary>
                /// Null until InitVuOverSpeedingControlData runs.
                /// </summary>
                public Vu_Over_Speeding_Control_Data[] records;
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] noOfRecords = new byte[2];
                /// <summary>
                /// 2 bytes
                /// </summary>
                public byte[] recordSize = new byte[2];
                public byte recordType = 0x0;

                /// <summary>
                /// Sizes records from noOfRecords at call time with null slots; call it after the
                /// header is read.
                /// </summary>
                public void InitVuOverSpeedingControlData()
                {
                    this.records = new Vu_Over_Speeding_Control_Data[CardGen2.BitToInt32(this.noOfRecords)];
                }
                /// <summary>
                /// Header-only list of three entries.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dl = new List<CardGeneric.Data>();
                    CardGeneric.Data d = new CardGeneric.Data("no Of Records", noOfRecords, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Size", recordSize, CardGeneric.DataCoding.HexToDecimal);
                    dl.Add(d);
                    d.Dispose();
                    d = new CardGeneric.Data("record Type", new byte[] { recordType }, CardGeneric.DataCoding.RecordType);
                    dl.Add(d);
                    d.Dispose();
                    return dl;
                }
            }

            public partial class Vu_Event_Record_Array : CardGeneric.InnerBlockClass
            {
                /// <summary>
                /// Null until InitVuEventRecord runs.
                /// </summary>
                public Vu_Event_Record[] records;


                /// <summary>
                /// Same pattern as the other Init methods: the length comes from noOfRecords at
                /// call time through CardGen2.BitToInt32, and every slot starts null.
                /// </summary>
                public void InitVuEventRecord()
                {
                    this.records = new Vu_Event_Record[CardGen2.BitToInt32(this.noOfRecords)];
                }
            }

            /// <summary>
            /// The five array holders are created with the EventFault block, so their header fields
            /// exist at once, while each records field stays null until its own Init method runs.
            /// </summary>
            public Vu_Fault_Record_Array vuFaultRecordArray = new Vu_Fault_Record_Array();
            public Vu_Event_Record_Array vuEventDataRecordArray = new Vu_Event_Record_Array();
            public Vu_Over_Speeding_Control_Data_Record_Array vuOverSpeedingControlDataRecordArray = new Vu_Over_Speeding_Control_Data_Record_Array();
            public Vu_Over_Speeding_Event_Record_Array vuOverSpeedingEventRecordArray = new Vu_Over_Speeding_Event_Record_Array();
            public Vu_Time_Adjustment_Record_Array vuTimeAdjustmentRecordArray = new Vu_Time_Adjustment_Record_Array();
        }
    }
}
