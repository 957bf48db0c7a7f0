/*
 * Fills the SmartCard's data blocks from a raw byte buffer, checks the card's certificate chain
 * and block signatures, and links each block to its inner blocks. Every Write method takes the
 * buffer and a shared cursor, count, by reference. Callers must therefore invoke them in the byte
 * order of the card image. Most of them size their block from counts held in
 * applicationIdentification, so that block has to be filled first. Verification loads a root key
 * file from the executable's directory, walks the member state and card certificates to obtain the
 * card's public key, and then checks each block listed by InitBlocks against it.
 * InitAllInnerBlocks builds each block's inner-block tree from the leaves upward, and Datef is a
 * serializable day, month and year value that can list itself as display entries.
 */
using System;
using CryptoChip.EdsiBridge;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SL_Tools.Conversion;
using Solid.Tools.Logs;

namespace MisaFen.BusinessObject
{
    public partial class SmartCard : Card
    {

        #region write methods

        /// <summary>
        /// Builds a new Faults_Data sized by noOfFaultsPerType and fills each fault record set in
        /// turn. Each record takes a type byte, a begin time, an end time and a vehicle
        /// registration from consecutive buffer positions starting at count. Because the cursor is
        /// shared with the other Write methods, the number and size of these records must match the
        /// buffer layout exactly, or every later block is read out of place.
        /// </summary>
        private void WriteFaultsData(byte[] buffer, ref int count)
        {
            faultsData = new Faults_Data(applicationIdentification.CardApplicationIdentification.noOfFaultsPerType);

            // The constructor decides how many record sets and records exist, so these loops read
            // exactly that many. A set with no records consumes no bytes.
            for (int i = 0; i < faultsData.cardFaultData.cardFaultRecords.Length; i++)
            {
                Faults_Data.Card_Fault_Data.Card_Fault_Records.Card_Fault_Record[] recordsSets = null;
                recordsSets = faultsData.cardFaultData.cardFaultRecords[i].cardFaultRecord;

                for (int j = 0; j < recordsSets.Length; j++)
                {
                    WriteByte(ref recordsSets[j].faultType, buffer, ref count);
                    WriteByteArray(recordsSets[j].faultBeginTime, buffer, ref count, recordsSets[j].faultBeginTime.Length);
                    WriteByteArray(recordsSets[j].faultEndTime, buffer, ref count, recordsSets[j].faultEndTime.Length);
                    WriteVehicleRegistration(recordsSets[j].faultVehicleRegistration, buffer, ref count);
                }

                faultsData.cardFaultData.cardFaultRecords[i].cardFaultRecord = recordsSets;
            }
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Activité du conducteur à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WriteDriverActivityData(byte[] buffer, ref int count, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            // Reads the driver activity block: two pointers followed by a cyclic area of daily
            // records. This method rewrites that area so records run from oldest to newest before
            // they are parsed. The area is sized from activityStructureLength. The bytes at
            // offsets 2 and 3 of each record hold that record's length, which is how the end of
            // the newest record is found.
            byte[] bArray = applicationIdentification.CardApplicationIdentification.activityStructureLength;
            string sArray = "";
            int index = 0;

            try
            {
                // activityStructureLength is a big-endian number stored as bytes. Joining the
                // bytes as hex and parsing the result gives its value; for example, bytes 0x35
                // 0x10 give "3510", which is 13584.
                for (int i = 0; i < bArray.Length; i++)
                    sArray += PrimitiveTypeConverter.ByteToHex(bArray[i]);
                int value = PrimitiveTypeConverter.HexToDecimal(sArray);



                // Whatever length the constructor gives activityDailyRecords is the number of
                // bytes the third read below consumes from the buffer.
                driverActivityData = new Driver_Activity_Data(value);
                Driver_Activity_Data.Card_Driver_Activity cardDriverActivity = driverActivityData.cardDriverActivity;
                // These reads must stay in this order, because the two pointers come first in the
                // block and the record area follows them.
                WriteByteArray(cardDriverActivity.activityPointerOldestDayRecord, buffer, ref count, cardDriverActivity.activityPointerOldestDayRecord.Length);
                WriteByteArray(cardDriverActivity.activityPointerNewestRecord, buffer, ref count, cardDriverActivity.activityPointerNewestRecord.Length);
                WriteByteArray(cardDriverActivity.activityDailyRecords, buffer, ref count, cardDriverActivity.activityDailyRecords.Length);

                // Both pointers are big-endian offsets into activityDailyRecords; for example,
                // bytes 0x01 0x2C give 300.
                int pointerOldestDayRecord = cardDriverActivity.activityPointerOldestDayRecord[0] * 256 + cardDriverActivity.activityPointerOldestDayRecord[1];
                int activityPointerNewestRecord = cardDriverActivity.activityPointerNewestRecord[0] * 256 + cardDriverActivity.activityPointerNewestRecord[1];
                int sizeRecord = 0;

                // An oldest pointer of zero means the records have not wrapped, so the useful data
                // ends with the newest record. For example, newest at 500 with length bytes 0x00
                // 0x5C (92) gives index 592, and only the first 592 bytes are kept.
                if (pointerOldestDayRecord == 0)
                {
                    index = activityPointerNewestRecord + cardDriverActivity.activityDailyRecords[activityPointerNewestRecord + 2] * 256 + cardDriverActivity.activityDailyRecords[activityPointerNewestRecord + 3];
                    cardDriverActivity.activityDailyRecords = cardDriverActivity.activityDailyRecords.Take(index).ToArray();
                }
                else
                {
                    // In the wrapped or offset case, the raw area is first copied to b and the
                    // original is zeroed. Records can then be rewritten in chronological order
                    // into the same array, starting at index 0.
                    Byte[] b = new Byte[cardDriverActivity.activityDailyRecords.Length];
                    cardDriverActivity.activityDailyRecords.CopyTo(b, 0);

                    for (int i = 0; i < cardDriverActivity.activityDailyRecords.Length; i++)
                    {
                        cardDriverActivity.activityDailyRecords[i] = 0;
                    }

                    // Newest before oldest means the data wraps around the end of the area. The
                    // tail, from the oldest pointer to the structure length, is copied first. The
                    // head is copied next, from 0 through the end of the newest record. With a
                    // length of 1000, oldest at 700, newest at 200 and an 80-byte newest record,
                    // 300 bytes are copied and then 280, leaving index at 580.
                    if (activityPointerNewestRecord < pointerOldestDayRecord)
                    {
                        WriteByteArrayPartial(cardDriverActivity.activityDailyRecords, ref index, b, pointerOldestDayRecord, value);
                        sizeRecord = activityPointerNewestRecord + b[activityPointerNewestRecord + 2] * 256 + b[activityPointerNewestRecord + 3];

                        // The end of the newest record is capped at the oldest pointer, so the
                        // head copy never reaches bytes already taken from the tail.
                        if (sizeRecord > pointerOldestDayRecord)
                        {
                            sizeRecord = pointerOldestDayRecord;
                        }

                        WriteByteArrayPartial(cardDriverActivity.activityDailyRecords, ref index, b, 0, sizeRecord);
                    }
                    else
                    {
                        // Here the oldest record lies before the newest in the area. Everything
                        // from the oldest pointer up to and including the newest record's first
                        // byte is copied in one piece. The newest record itself is then copied
                        // byte by byte, because it may run past the end of the area and continue
                        // at offset 0.
                        WriteByteArrayPartial(cardDriverActivity.activityDailyRecords, ref index, b, pointerOldestDayRecord, activityPointerNewestRecord + 1);

                        index = index - 1; // on recule l'index car le champ est mal foutu
                        // i walks the source b and returns to 0 at its end, while index walks the
                        // rebuilt array. The first four bytes copied are the newest record's
                        // header.
                        int i = activityPointerNewestRecord;

                        for (int j = 1; j <= 4; j++)
                        {
                            if (index > b.Length)
                            {
                                break;
                            }

                            cardDriverActivity.activityDailyRecords[index] = b[i];

                            index = index + 1;
                            i = i + 1;

                            if (i >= b.Length)
                                i = 0;
                        }

                        // The last two header bytes just copied give the newest record's total
                        // length, header included, so the next loop copies sizeRecord minus 4
                        // bytes. Example: with oldest at 100, newest at 900, an area of 1000 and a
                        // 150-byte record, index is 800 after the block copy and step back. It is
                        // 804 after the header. Then 96 bytes come from offsets 904 to 999 and 50
                        // from offsets 0 to 49, ending at 950.
                        sizeRecord = cardDriverActivity.activityDailyRecords[index - 2] * 256 + cardDriverActivity.activityDailyRecords[index - 1];

                        for (int k = 1; k <= sizeRecord - 4; k++)
                        {
                            if (index > b.Length)
                            {
                                break;
                            }

                            cardDriverActivity.activityDailyRecords[index] = b[i];

                            index = index + 1;
                            i = i + 1;

                            if (i >= b.Length)
                                i = 0;
                        }
                    }

                    // Trailing zeroes left by the clearing step are dropped by keeping only the
                    // index bytes that were actually rebuilt.
                    cardDriverActivity.activityDailyRecords = cardDriverActivity.activityDailyRecords.Take(index).ToArray();
                }

                // Parsing into daily records happens only after the area is reordered. The
                // time-zone, summer time and double-crew settings are passed through unchanged.
                cardDriverActivity.InitActivityDailyRecordsSet(cardDriverActivity.activityDailyRecords, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
                driverActivityData.cardDriverActivity = cardDriverActivity;
            }
            catch (Exception e)
            {
                // Failures are logged with the throwing member's type and name and then rethrown.
                // The caller still sees the exception, and count may already have moved past part
                // of this block.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                throw e;
            }
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Véhicules utilisés à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WriteVehiclesUsed(byte[] buffer, ref int count)
        {
            // Builds Vehicles_Used with a record count decoded from noOfCardVehicleRecords by the
            // same hex join used for the activity length. It then reads the newest-record pointer
            // and each vehicle record.
            byte[] bArray = applicationIdentification.CardApplicationIdentification.noOfCardVehicleRecords;
            string sArray = "";
            for (int i = 0; i < bArray.Length; i++)
            {
                sArray += PrimitiveTypeConverter.ByteToHex(bArray[i]);
            }
            int value = PrimitiveTypeConverter.HexToDecimal(sArray);

            vehiclesUsed = new Vehicles_Used(value);
            WriteByteArray(vehiclesUsed.cardVehiclesUsed.vehiclePointerNewestRecord, buffer, ref count, vehiclesUsed.cardVehiclesUsed.vehiclePointerNewestRecord.Length);

            Vehicles_Used.Card_Vehicles_Used.Card_Vehicle_Records.Card_Vehicle_Record cardRecord = null;

            // Each record reads its begin and end odometer, first and last use, registration and
            // data block counter in this order. Reordering these calls would shift every later
            // field.
            for (int i = 0; i < vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord.Length; i++)
            {
                cardRecord = null;
                cardRecord = vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord[i];
                WriteByteArray(cardRecord.vehicleOdometerBegin, buffer, ref count, cardRecord.vehicleOdometerBegin.Length);
                WriteByteArray(cardRecord.vehicleOdometerEnd, buffer, ref count, cardRecord.vehicleOdometerEnd.Length);
                WriteByteArray(cardRecord.vehicleFirstUse, buffer, ref count, cardRecord.vehicleFirstUse.Length);
                WriteByteArray(cardRecord.vehicleLastUse, buffer, ref count, cardRecord.vehicleLastUse.Length);
                WriteVehicleRegistration(cardRecord.vehicleRegistration, buffer, ref count);
                WriteByteArray(cardRecord.vuDataBlockCounter, buffer, ref count, cardRecord.vuDataBlockCounter.Length);

                vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord[i] = cardRecord;
            }
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Position à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WritePlaces(byte[] buffer, ref int count)
        {
            // Unlike the other counted blocks, Places receives noOfCardPlaceRecords as it is
            // rather than a decoded integer. The newest-record pointer here is a single byte.
            places = new Places(applicationIdentification.CardApplicationIdentification.noOfCardPlaceRecords);
            WriteByte(ref places.cardPlaceDailyWorkPeriod.placePointerNewestRecord, buffer, ref count);

            Places.Card_Place_Daily_Work_Period.Place_Records.Place_Record cardRecord = null;

            // Each place record is an entry time, then one byte each for entry type, country and
            // region, then an odometer value.
            for (int i = 0; i < places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord.Length; i++)
            {
                cardRecord = null;
                cardRecord = places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord[i];
                WriteByteArray(cardRecord.entryTime, buffer, ref count, cardRecord.entryTime.Length);
                WriteByte(ref cardRecord.entryTypeDailyWorkPeriod, buffer, ref count);
                WriteByte(ref cardRecord.dailyWorkPeriodCountry, buffer, ref count);
                WriteByte(ref cardRecord.dailyWorkPeriodRegion, buffer, ref count);
                WriteByteArray(cardRecord.vehicleOdometerValue, buffer, ref count, cardRecord.vehicleOdometerValue.Length);

                places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord[i] = cardRecord;
            }
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Utilisation courante à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WriteCurrentUsage(byte[] buffer, ref int count)
        {
            // Works on the existing currentUsage object rather than creating one, so currentUsage
            // must already be set before this is called. Only the session open time and the
            // vehicle registration are read.
            Current_Usage.Card_Current_Use cardRecord = null;

            cardRecord = currentUsage.cardCurrentUse;

            WriteByteArray(cardRecord.sessionOpenTime, buffer, ref count, cardRecord.sessionOpenTime.Length);
            WriteVehicleRegistration(cardRecord.sessionOpenVehicle, buffer, ref count);

            currentUsage.cardCurrentUse = cardRecord;
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Activité de contrôle à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WriteControlActivityData(byte[] buffer, ref int count)
        {
            // Also uses the existing controlActivityData, which must be non-null. It reads one
            // control record: type, time, controlling card type, issuing state and number, vehicle
            // registration, and then the two download period bounds.
            Control_Activity_Data.Card_Control_Activity_Data_Record cardRecord = null;
            cardRecord = controlActivityData.cardControlActivityDataRecord;

            WriteByte(ref cardRecord.controlType, buffer, ref count);
            WriteByteArray(cardRecord.controlTime, buffer, ref count, cardRecord.controlTime.Length);
            WriteByte(ref cardRecord.controlCardNumber.cardType, buffer, ref count);
            WriteByte(ref cardRecord.controlCardNumber.cardIssuingMemberState, buffer, ref count);
            WriteCardNumber(cardRecord.controlCardNumber.cardNumber, buffer, ref count);
            WriteVehicleRegistration(cardRecord.controlVehicleRegistration, buffer, ref count);
            WriteByteArray(cardRecord.controlDownloadPeriodBegin, buffer, ref count, cardRecord.controlDownloadPeriodBegin.Length);
            WriteByteArray(cardRecord.controlDownloadPeriodEnd, buffer, ref count, cardRecord.controlDownloadPeriodEnd.Length);

            controlActivityData.cardControlActivityDataRecord = cardRecord;
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Conditions spécifiques à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WriteSpecificConditions(byte[] buffer, ref int count)
        {
            // The card type id in applicationIdentification chooses the block. Value 1 builds
            // Specific_Conditions with true and value 2 with false. Any other value leaves
            // specificConditions null and reads nothing, so count is unchanged.
            if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
                specificConditions = new Specific_Conditions(true);
            else if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 2)
                specificConditions = new Specific_Conditions(false);
            else
                specificConditions = null;

            if (specificConditions != null)
            {
                Specific_Conditions.Specific_Condition_Record[] recordsSets = null;

                recordsSets = specificConditions.specificConditionRecord;

                // Each specific condition record is an entry time followed by one type byte.
                for (int j = 0; j < recordsSets.Length; j++)
                {
                    WriteByteArray(recordsSets[j].entryTime, buffer, ref count, recordsSets[j].entryTime.Length);
                    WriteByte(ref recordsSets[j].SpecificConditionType, buffer, ref count);
                }

                specificConditions.specificConditionRecord = recordsSets;
            }
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Calibration à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WriteCalibration(byte[] buffer, ref int count)
        {
            // Sized by noOfCalibrationRecords. The total count and the one-byte newest pointer
            // come before the records.
            calibration = new Calibration(applicationIdentification.CardApplicationIdentification.noOfCalibrationRecords);
            WriteByteArray(calibration.workshopCardCalibrationData.calibrationTotalNumber, buffer, ref count, calibration.workshopCardCalibrationData.calibrationTotalNumber.Length);
            WriteByte(ref calibration.workshopCardCalibrationData.calibrationPointerNewestRecord, buffer, ref count);

            // chaque calibration
            Calibration.Workshop_Card_Calibration_Data.Calibration_Records.Workshop_Card_Calibration_Record cardRecord = null;

            // Each calibration record is read field by field in a fixed order, from purpose and
            // vehicle identification through tyre data, odometer and time values, part number and
            // the two serial numbers.
            for (int i = 0; i < calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord.Length; i++)
            {
                cardRecord = null;
                cardRecord = calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord[i];

                WriteByte(ref cardRecord.calibrationPurpose, buffer, ref count);
                WriteByteArray(cardRecord.vehicleIdentificationNumber, buffer, ref count, cardRecord.vehicleIdentificationNumber.Length);
                WriteVehicleRegistration(cardRecord.vehicleRegistration, buffer, ref count);
                WriteByteArray(cardRecord.wVehicleCharacteristicConstant, buffer, ref count, cardRecord.wVehicleCharacteristicConstant.Length);
                WriteByteArray(cardRecord.kConstantOfRecordingEquipment, buffer, ref count, cardRecord.kConstantOfRecordingEquipment.Length);
                WriteByteArray(cardRecord.lTyreCircumference, buffer, ref count, cardRecord.lTyreCircumference.Length);
                WriteByteArray(cardRecord.tyreSize, buffer, ref count, cardRecord.tyreSize.Length);
                WriteByte(ref cardRecord.authorisedSpeed, buffer, ref count);
                WriteByteArray(cardRecord.oldOdometerValue, buffer, ref count, cardRecord.oldOdometerValue.Length);
                WriteByteArray(cardRecord.newOdometerValue, buffer, ref count, cardRecord.newOdometerValue.Length);
                WriteByteArray(cardRecord.oldTimeValue, buffer, ref count, cardRecord.oldTimeValue.Length);
                WriteByteArray(cardRecord.newTimeValue, buffer, ref count, cardRecord.newTimeValue.Length);
                WriteByteArray(cardRecord.nextCalibrationDate, buffer, ref count, cardRecord.nextCalibrationDate.Length);
                WriteByteArray(cardRecord.vuPartNumber, buffer, ref count, cardRecord.vuPartNumber.Length);
                // The serial number helper returns the filled value, and that return value is
                // assigned back to the record's fields.
                cardRecord.vuSerialNumber = WriteExtendedSerialNumber(cardRecord.vuSerialNumber, buffer, ref count);
                cardRecord.sensorSerialNumber = WriteExtendedSerialNumber(cardRecord.sensorSerialNumber, buffer, ref count);

                calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord[i] = cardRecord;
            }
        }

        /// <summary>
        /// Renseigne l'ensemble de données brutes Sensor_Installation_Data à partir d'un buffer
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        private void WriteSensorInstallationData(byte[] buffer, ref int count)
        {
            // Reads the two key halves into the existing sensorInstallationData, which must
            // already be set.
            Sensor_Installation_Data.Sensor_Installation_Sec_Data cardRecord = null;

            cardRecord = sensorInstallationData.sensorInstallationSecData;

            WriteByteArray(cardRecord.tDesKeyA, buffer, ref count, cardRecord.tDesKeyA.Length);
            WriteByteArray(cardRecord.tDesKeyB, buffer, ref count, cardRecord.tDesKeyB.Length);

            sensorInstallationData.sensorInstallationSecData = cardRecord;
        }

        /// <summary>
        /// Follows the vehicle block pattern. The record count comes from the hex-joined
        /// noOfControlActivityRecords, and then the newest pointer and each control record are
        /// read. The field order matches WriteControlActivityData.
        /// </summary>
        private void WriteControllerActivityData(byte[] buffer, ref int count)
        {
            byte[] bArray = applicationIdentification.CardApplicationIdentification.noOfControlActivityRecords;
            string sArray = "";
            for (int i = 0; i < bArray.Length; i++)
            {
                sArray += PrimitiveTypeConverter.ByteToHex(bArray[i]);
            }
            int value = PrimitiveTypeConverter.HexToDecimal(sArray);

            controllerActivityData = new Controller_Activity_Data(value);
            WriteByteArray(controllerActivityData.controlCardControlActivityData.controlPointerNewestRecord, buffer, ref count, controllerActivityData.controlCardControlActivityData.controlPointerNewestRecord.Length);

            Control_Activity_Data.Card_Control_Activity_Data_Record cardRecord = null;

            for (int i = 0; i < controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord.Length; i++)
            {
                cardRecord = null;
                cardRecord = controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord[i];
                WriteByte(ref cardRecord.controlType, buffer, ref count);
                WriteByteArray(cardRecord.controlTime, buffer, ref count, cardRecord.controlTime.Length);
                WriteByte(ref cardRecord.controlCardNumber.cardType, buffer, ref count);
                WriteByte(ref cardRecord.controlCardNumber.cardIssuingMemberState, buffer, ref count);
                WriteCardNumber(cardRecord.controlCardNumber.cardNumber, buffer, ref count);
                WriteVehicleRegistration(cardRecord.controlVehicleRegistration, buffer, ref count);
                WriteByteArray(cardRecord.controlDownloadPeriodBegin, buffer, ref count, cardRecord.controlDownloadPeriodBegin.Length);
                WriteByteArray(cardRecord.controlDownloadPeriodEnd, buffer, ref count, cardRecord.controlDownloadPeriodEnd.Length);

                controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord[i] = cardRecord;
            }
        }

        /// <summary>
        /// Mirrors WriteControllerActivityData for company activity. The count is taken from
        /// noOfCompanyActivityRecords, and the records share the same control record type and byte
        /// layout.
        /// </summary>
        private void WriteCompanyActivityData(byte[] buffer, ref int count)
        {
            byte[] bArray = applicationIdentification.CardApplicationIdentification.noOfCompanyActivityRecords;
            string sArray = "";
            for (int i = 0; i < bArray.Length; i++)
            {
                sArray += PrimitiveTypeConverter.ByteToHex(bArray[i]);
            }
            int value = PrimitiveTypeConverter.HexToDecimal(sArray);

            companyActivityData = new Company_Activity_Data(value);
            WriteByteArray(companyActivityData.companyActivityData.companyPointerNewestRecord, buffer, ref count, companyActivityData.companyActivityData.companyPointerNewestRecord.Length);

            Control_Activity_Data.Card_Control_Activity_Data_Record cardRecord = null;

            for (int i = 0; i < companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord.Length; i++)
            {
                cardRecord = null;
                cardRecord = companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord[i];
                WriteByte(ref cardRecord.controlType, buffer, ref count);
                WriteByteArray(cardRecord.controlTime, buffer, ref count, cardRecord.controlTime.Length);
                WriteByte(ref cardRecord.controlCardNumber.cardType, buffer, ref count);
                WriteByte(ref cardRecord.controlCardNumber.cardIssuingMemberState, buffer, ref count);
                WriteCardNumber(cardRecord.controlCardNumber.cardNumber, buffer, ref count);
                WriteVehicleRegistration(cardRecord.controlVehicleRegistration, buffer, ref count);
                WriteByteArray(cardRecord.controlDownloadPeriodBegin, buffer, ref count, cardRecord.controlDownloadPeriodBegin.Length);
                WriteByteArray(cardRecord.controlDownloadPeriodEnd, buffer, ref count, cardRecord.controlDownloadPeriodEnd.Length);

                companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord[i] = cardRecord;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Verifie la signature données brutes des blocs connus à partir du chemin d'exécution de l'application afin de retrouver les clés
        /// </summary>
        /// <param name="executablePath">Chemin de l'exécutable, dont le répertoire contient les clés</param>
        /// <returns>True si la signature est valide, False sinon</returns>
        public override bool Verification(string executablePath)
        {
            // Starts true and is only ever lowered. One failing certificate step or block makes
            // the whole result false, while the remaining blocks are still checked so each gets
            // its own flag.
            bool verificationOk = true;

            try
            {
                EDSI.T_ISPRAKey tISPRAKey = new EDSI.T_ISPRAKey(true);
                System.IO.FileInfo fileInfos = new System.IO.FileInfo(executablePath);
                // Key files are looked up in the executable's directory, joined with a backslash
                // separator.
                string sRep = fileInfos.Directory.FullName + @"\";
                string sFichCRT_PK_ERCA = sRep + @"ERCA.pk";

                // init de la clé de l'ERCA
                if (!VerifyCertificates(sFichCRT_PK_ERCA, ref tISPRAKey))
                {
                    // on cherche la clé de test
                    sFichCRT_PK_ERCA = sRep + @"ERCA_Test.pk";

                    // If the test key also fails to validate the chain, verification returns false
                    // without checking any block.
                    if (VerifyCertificates(sFichCRT_PK_ERCA, ref tISPRAKey))
                    {
                        // The block list is built only when it is missing or empty. Blocks
                        // assigned after an earlier InitBlocks call are not seen unless BlocksGen1
                        // is rebuilt.
                        if (BlocksGen1 == null || BlocksGen1.Length == 0)
                            InitBlocks();

                        // tISPRAKey now holds the card public key produced by the certificate
                        // chain, and every block signature is checked against it.
                        for (int i = 0; i < BlocksGen1.Length; i++)
                        {
                            if (!VerifySignature(BlocksGen1[i], tISPRAKey))
                                verificationOk = false;
                        }
                    }
                    else
                        verificationOk = false;
                }
                else
                {
                    if (BlocksGen1 == null || BlocksGen1.Length == 0)
                        InitBlocks();

                    for (int i = 0; i < BlocksGen1.Length; i++)
                        if (!VerifySignature(BlocksGen1[i], tISPRAKey))
                            verificationOk = false;
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and becomes a false result instead of propagating to the
                // caller.
                LogsTool.New(@"SmartCard, Verification, " + e.Message + " " + e.StackTrace);
                verificationOk = false;
            }
            finally
            {
            }

            return verificationOk;
        }

        /// <summary>
        /// Verifie les certificats
        /// </summary>
        /// <param name="file">fichier</param>
        /// <returns>True si tous les certificats sont valides</returns>
        private bool VerifyCertificates(string file, ref EDSI.T_ISPRAKey eqt_PubKey)
        {
            // Checks a two-level chain. The root key read from file verifies the member state
            // certificate and yields its key. That key then verifies the card certificate and
            // yields the card public key in eqt_PubKey. The second check runs even when the first
            // fails, and the certifVerifie flags are only ever set to false here.
            bool valide = true;

            try
            {
                EDSI.T_ISPRAKey tISPRAKey = new EDSI.T_ISPRAKey(true);
                EDSI.T_Esm tEsm = new EDSI.T_Esm(true);
                EDSI.T_Certificat tCertificat = new EDSI.T_Certificat(true);

                // Clé du PK-CA
                EDSI.T_ISPRAKey T_ISPRAKey_PK_CA = new EDSI.T_ISPRAKey(true);
                EDSI.T_Esm tEsmPK_CA = new EDSI.T_Esm(true);
                EDSI.T_Certificat tCertificatPK_CA = new EDSI.T_Certificat(true);

                // On récupère le CERT.EUR.RCA
                EDSI.EDSI_GetERCA_PK(ref file, ref tISPRAKey);

                // on transforme en esm
                EDSI.EDSI_GetEsmFromBuffer(caCertificate.MemberStateCertificate, caCertificate.MemberStateCertificate.Length, ref tEsm);

                // on récupère le certificat
                EDSI.EDSI_GetCertificat(ref tEsm, ref tCertificat);

                // On vérifie le Certificat du CA, on recupère la T_ISPRAKey_PK_CA
                if (!EDSI.EDSI_VerifierCertificat(ref tCertificat, ref tISPRAKey, ref T_ISPRAKey_PK_CA))
                {
                    caCertificate.certifVerifie = false;
                    valide = false;
                }

                // on transforme en esm
                EDSI.EDSI_GetEsmFromBuffer(cardCertificate.CardCertificate, cardCertificate.CardCertificate.Length, ref tEsmPK_CA);

                // on récupère le certificat
                EDSI.EDSI_GetCertificat(ref tEsmPK_CA, ref tCertificatPK_CA);

                // On vérifie le certificat de la carte
                if (!EDSI.EDSI_VerifierCertificat(ref tCertificatPK_CA, ref T_ISPRAKey_PK_CA, ref eqt_PubKey))
                {
                    cardCertificate.certifVerifie = false;
                    valide = false;
                }
            }
            catch (Exception exc)
            {
                // Exceptions from the key, certificate or verification calls are logged and
                // reported as an invalid chain.
                LogsTool.New("SmartCard, VerifyCertificates, " + exc.Message + " " + exc.StackTrace);
                valide = false;
            }
            finally
            {
            }

            return valide;
        }

        /// <summary>
        /// Verifie la signature d'un block generation 1
        /// </summary>
        /// <param name="block"></param>
        /// <param name="eqt_PubKey"></param>
        /// <returns></returns>
        private bool VerifySignature(BlockGen1 block, EDSI.T_ISPRAKey eqt_PubKey)
        {
            // A null block, or one without a signature, counts as valid. Otherwise the block data
            // and the signature are each turned into a string with one char per element,
            // hex-encoded, and checked against the card public key.
            bool valide = true;

            try
            {
                string data = "";
                string signature = "";

                if (block != null)
                {
                    if (block.SignatureExists)
                    {
                        char[] charData = new char[block.data.Length];
                        block.data.CopyTo(charData, 0);

                        data = new String(charData);
                        data = PrimitiveTypeConverter.StringToHex(data);

                        charData = new char[block.signature.Length];
                        block.signature.CopyTo(charData, 0);

                        signature = new String(charData);
                        signature = PrimitiveTypeConverter.StringToHex(signature);

                        // A failed check marks the block, clears AllSignaturesVerified and records
                        // the block's text in CorruptedBlocksSignatures. A passing check never
                        // sets AllSignaturesVerified back to true.
                        if (EDSI.EDSI_VerifierSignatureData(data, signature, eqt_PubKey))
                            block.IsSignatureValid = true;
                        else
                        {
                            block.IsSignatureValid = false;
                            AllSignaturesVerified = false;
                            CorruptedBlocksSignatures.Add(block.ToString());
                            valide = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception returns false but leaves the block's flags and the shared failure
                // list untouched.
                LogsTool.New("SmartCard, VerifySignature, " + exc.Message + " " + exc.StackTrace);
                valide = false;
            }
            finally
            {
            }

            return valide;
        }

        public override void InitBlocks()
        {
            // The order of this array is the order in which Verification checks blocks. Entries
            // for blocks that were never loaded stay null, and VerifySignature treats them as
            // valid.
            BlocksGen1 = new BlockGen1[] { applicationIdentification, cardCertificate, caCertificate, identification, cardDownload, calibration, sensorInstallationData, drivingLicenceInfo, eventsData, faultsData, driverActivityData, vehiclesUsed, places, currentUsage, controlActivityData, specificConditions, controllerActivityData, companyActivityData };
        }

        /// <summary>
        /// Links each loaded block to its inner blocks and skips any block that is null.
        /// cardCertificate, caCertificate, cardDownload and sensorInstallationData get no inner
        /// blocks here.
        /// </summary>
        public override void InitAllInnerBlocks()
        {
            if (applicationIdentification != null)
                applicationIdentification.InitInnerBlocks(new InnerBlockClass[] { applicationIdentification.CardApplicationIdentification });

            if (identification != null)
                identification.InitInnerBlocks(new InnerBlockClass[] { identification.cardIdentification, identification.cardHolderIdentification });

            if (drivingLicenceInfo != null)
                drivingLicenceInfo.InitInnerBlocks(new InnerBlockClass[] { drivingLicenceInfo.cardDrivingLicenceInformation });


            // Each of these helpers checks its own block for null and registers children before
            // their parents.
            InitEventRecordsInnerBlocks();
            InitFaultsDataInnerBlocks();
            InitVehiclesUsedInnerBlocks();
            InitPlacesInnerBlocks();
            InitControlActivityInnerBlocks();
            InitCalibrationInnerBlocks();
            InitControllerInnerBlocks();
            InitCompanyInnerBlocks();
            InitDriverActivityDataInnerBlocks();

            if (currentUsage != null)
                currentUsage.InitInnerBlocks(new InnerBlockClass[] { currentUsage.cardCurrentUse });

            if (specificConditions != null)
                specificConditions.InitInnerBlocks(specificConditions.specificConditionRecord);
        }

        /// <summary>
        /// Builds the activity tree from the bottom up. Each daily record gets its activities, the
        /// record set gets the records, and the activity structure and the top block each get their
        /// single child. It relies on activityDailyRecordsSet having been filled when the activity
        /// block was read.
        /// </summary>
        private void InitDriverActivityDataInnerBlocks()
        {
            if (driverActivityData != null)
            {
                foreach (Driver_Activity_Data.Card_Driver_Activity.Activity_Daily_Record record in driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.ToArray())
                {
                    record.InitInnerBlocks(record.activities.ToArray());
                }

                driverActivityData.cardDriverActivity.activityDailyRecordsSet.InitInnerBlocks(driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.ToArray());
                driverActivityData.cardDriverActivity.InitInnerBlocks(new InnerBlockClass[] { driverActivityData.cardDriverActivity.activityDailyRecordsSet });
                driverActivityData.InitInnerBlocks(new InnerBlockClass[] { driverActivityData.cardDriverActivity });
            }
        }

        /// <summary>
        /// Null record sets are skipped at their own level, but the full array, nulls included, is
        /// still handed to cardEventData.
        /// </summary>
        private void InitEventRecordsInnerBlocks()
        {
            if (eventsData != null)
            {
                foreach (Events_Data.Card_Event_Data.Card_Event_Records record in eventsData.cardEventData.cardEventRecords)
                {
                    if (record != null)
                        record.InitInnerBlocks(record.cardEventRecord);
                }

                eventsData.cardEventData.InitInnerBlocks(eventsData.cardEventData.cardEventRecords);
                eventsData.InitInnerBlocks(new InnerBlockClass[] { eventsData.cardEventData });
            }
        }

        /// <summary>
        /// Uses the same two-step pattern as the event records. Null fault record sets are skipped
        /// only at the inner level.
        /// </summary>
        private void InitFaultsDataInnerBlocks()
        {
            if (faultsData != null)
            {
                foreach (Faults_Data.Card_Fault_Data.Card_Fault_Records record in faultsData.cardFaultData.cardFaultRecords)
                {
                    if (record != null)
                        record.InitInnerBlocks(record.cardFaultRecord);
                }

                faultsData.cardFaultData.InitInnerBlocks(faultsData.cardFaultData.cardFaultRecords);
                faultsData.InitInnerBlocks(new InnerBlockClass[] { faultsData.cardFaultData });
            }
        }

        /// <summary>
        /// Links three levels. The records become children of the record list, the list becomes a
        /// child of the vehicles-used structure, and that structure becomes a child of the block.
        /// </summary>
        private void InitVehiclesUsedInnerBlocks()
        {
            if (vehiclesUsed != null)
            {
                vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.InitInnerBlocks(vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord);
                vehiclesUsed.cardVehiclesUsed.InitInnerBlocks(new InnerBlockClass[] { vehiclesUsed.cardVehiclesUsed.cardVehicleRecords });
                vehiclesUsed.InitInnerBlocks(new InnerBlockClass[] { vehiclesUsed.cardVehiclesUsed });
            }
        }

        /// <summary>
        /// Applies the same three-level linking as the vehicle block to place records.
        /// </summary>
        private void InitPlacesInnerBlocks()
        {
            if (places != null)
            {
                places.cardPlaceDailyWorkPeriod.placeRecords.InitInnerBlocks(places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord);
                places.cardPlaceDailyWorkPeriod.InitInnerBlocks(new InnerBlockClass[] { places.cardPlaceDailyWorkPeriod.placeRecords });
                places.InitInnerBlocks(new InnerBlockClass[] { places.cardPlaceDailyWorkPeriod });
            }
        }

        /// <summary>
        /// The single control record has the controlling card number as its only inner block, and
        /// is itself the only inner block of controlActivityData.
        /// </summary>
        private void InitControlActivityInnerBlocks()
        {
            if (controlActivityData != null)
            {
                controlActivityData.cardControlActivityDataRecord.InitInnerBlocks(new InnerBlockClass[] { controlActivityData.cardControlActivityDataRecord.controlCardNumber });
                controlActivityData.InitInnerBlocks(new InnerBlockClass[] { controlActivityData.cardControlActivityDataRecord });
            }
        }

        /// <summary>
        /// Applies the same three-level linking to calibration records.
        /// </summary>
        private void InitCalibrationInnerBlocks()
        {
            if (calibration != null)
            {
                calibration.workshopCardCalibrationData.calibrationRecords.InitInnerBlocks(calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord);
                calibration.workshopCardCalibrationData.InitInnerBlocks(new InnerBlockClass[] { calibration.workshopCardCalibrationData.calibrationRecords });
                calibration.InitInnerBlocks(new InnerBlockClass[] { calibration.workshopCardCalibrationData });
            }
        }

        /// <summary>
        /// Applies the same three-level linking to the controller's control activity records.
        /// </summary>
        private void InitControllerInnerBlocks()
        {
            if (controllerActivityData != null)
            {
                controllerActivityData.controlCardControlActivityData.controlActivityRecords.InitInnerBlocks(controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord);
                controllerActivityData.controlCardControlActivityData.InitInnerBlocks(new InnerBlockClass[] { controllerActivityData.controlCardControlActivityData.controlActivityRecords });
                controllerActivityData.InitInnerBlocks(new InnerBlockClass[] { controllerActivityData.controlCardControlActivityData });
            }
        }

        /// <summary>
        /// Applies the same three-level linking to company activity records.
        /// </summary>
        private void InitCompanyInnerBlocks()
        {
            if (companyActivityData != null)
            {
                companyActivityData.companyActivityData.companyActivityRecords.InitInnerBlocks(companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord);
                companyActivityData.companyActivityData.InitInnerBlocks(new InnerBlockClass[] { companyActivityData.companyActivityData.companyActivityRecords });
                companyActivityData.InitInnerBlocks(new InnerBlockClass[] { companyActivityData.companyActivityData });
            }
        }

        #endregion

        #region sub class

        /// <summary>
        /// Serializable date made of a two-byte year plus a one-byte month and day, all defaulting
        /// to zero. Static fields hold a display coding for each part.
        /// </summary>
        [DataContract]
        public class Datef
        {
            [DataMember(IsRequired = false)]
            public byte[] year = new byte[2];
            [DataMember(IsRequired = false)]
            public byte month = 0;
            [DataMember(IsRequired = false)]
            public byte day = 0;

            public static DataCoding dayCode = DataCoding.HexSpace;
            public static DataCoding monthCode = DataCoding.HexSpace;
            public static DataCoding yearCode = DataCoding.HexNoSpace;

            public Datef()
            {

            }

            /// <summary>
            /// Appends three entries to ret in day, month, year order, each named after name with a
            /// suffix. Day and month are shown as spaced hex and the two year bytes as unspaced
            /// hex.
            /// </summary>
            internal void DisplayData(ref List<Data> ret, string name)
            {
                string subName = name + " : day";
                Data subData;

                subData = new Data(subName, new byte[] { day }, DataCoding.HexSpace);
                ret.Add(subData);
                subData.Dispose();

                subName = name + " : month";
                subData = new Data(subName, new byte[] { month }, DataCoding.HexSpace);
                ret.Add(subData);
                subData.Dispose();

                subData = new Data(name + " : year", year, DataCoding.HexNoSpace);
                ret.Add(subData);
                subData.Dispose();
            }
        }

        #endregion
    }
}
