/*
 * Decodes a downloaded vehicle-unit file into in-memory record objects. ReadBufferGen2 walks the
 * byte buffer block by block, reading a two-byte tag and dispatching on its hex form to
 * WriteOverview, WriteActivity, WriteEventFault, WriteSpeed or WriteTechnical. Each of these
 * advances one shared cursor through fixed-order fields, and the block's raw bytes and trailing
 * signature are captured after it. A "7626" tag hands the whole remainder of the buffer to a fresh
 * SmartCardGen2 parser and ends the walk. SortActivities runs last, with the caller's time-zone
 * settings, over everything that was gathered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_ToolsSLV;
using SL_Tools;
using SL_Tools.Conversion;
using SL_Tools.Files;
using SL_IContainers;
using System.Windows;
using Solid.Tools.Logs;

namespace MisaFen.BusinessObject
{
    public partial class TachoGen2 : CardGen2
    {
        /// <summary>
        /// Cleared in DisposeObj, which drops every subscriber attached to it.
        /// </summary>
        public event EventHandler UpdateSecondProgress;
      
        const long RECORD_HEADER = 5;
        /// <summary>
        /// Receives one Vehicle_Activity per "7622" block, in buffer order; it is the only result
        /// that grows rather than being overwritten.
        /// </summary>
        public List<Vehicle_Activity> activity = new List<Vehicle_Activity>();
        /// <summary>
        /// Unlike activity, this and the next three fields are single objects passed by ref into
        /// their parsers, so a repeated tag overwrites the earlier block's fields, data and
        /// signature.
        /// </summary>
        public EventFault eventFault = new EventFault();
        public Overview overview = new Overview();
        public Speed speed = new Speed();
        public Technical technical = new Technical();
        /// <summary>
        /// Becomes true only when ExtractSmartCard's nested parse reports success; nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool smartCardFileAppended = false;
        public bool SmartCardFileAppended
        {
            get { return smartCardFileAppended; }
            set { smartCardFileAppended = value; }
        }
        /// <summary>
        /// Replaced by a new SmartCardGen2 on each "7626" block; it is not cleared when that nested
        /// parse fails.
        /// </summary>
        private SmartCardGen2 _smartCard;
        public SmartCardGen2 SmartCard
        {
            get { return _smartCard; }
            set { _smartCard = value; }
        }
        /// <summary>
        /// Drops references to every parsed result, the nested card and the event's subscribers,
        /// then lets the base class release its own state. Afterwards the public fields are null,
        /// so the object should not be read or reused for parsing.
        /// </summary>
        public override void DisposeObj()
        {
            try
            {
                activity = null;
                eventFault = null;
                overview = null;
                speed = null;
                technical = null;
                _smartCard = null;
                UpdateSecondProgress = null;
                base.DisposeObj1();
            }
            catch (Exception ex)
            {
                // The type, method, message and stack trace are logged before the exception is
                // rethrown, so the log still records where it first occurred.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        private void secondLabelPrg_TextChanged(object sender, EventArgs e)
        {
        }
        private void TachoService_UpdateSecondProgress(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true once the block walk finishes and activities are sorted, and false for a
        /// null or empty buffer or a logged exception. The time arguments go only to SortActivities
        /// and to the nested smart-card parse; the block decoders here take none of them.
        /// </summary>
        public bool ReadBufferGen2(byte[] buffer, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            bool returnVl = false;

            try
            {
                // An empty or null buffer skips all parsing and leaves CardBuffer and every result
                // field untouched.
                if (buffer != null && buffer.Length > 0)
                {
                    // Keeps the full raw buffer on the base object before any block is decoded.
                    CardBuffer = buffer;
                    // The single read cursor; every Write* helper takes it by ref and leaves it
                    // just past the bytes it consumed.
                    int index = 0;

                    char[] tmpCh = new char[buffer.Length];
                    buffer.CopyTo(tmpCh, 0);
                    string tmp = new string(tmpCh);

                    // Runs at least once, because the buffer is known to be non-empty, and stops
                    // when the cursor reaches or passes the end of the buffer.
                    do
                    {
                        string id = string.Empty;
                        int tmpIdx;
                        // Builds the tag from two bytes. If only one byte is left, id holds just
                        // that byte's hex and matches no case; the index still moves by two, so
                        // the loop then ends.
                        for (int i = index; i < index + 2; i++)
                        {
                            if (i < buffer.Length)
                            {
                                try
                                {
                                    id += PrimitiveTypeConverter.ByteToHex(buffer[i]);
                                }
                                catch (IndexOutOfRangeException e)
                                {
                                    // On this path the method returns false at once, so
                                    // SortActivities is not called for the blocks already read.
                                    LogsTool.New(Languages.Strings.ATTENTION + " : " + Languages.Strings.UNKNOWNBLOCKDETECTED, true);
                                    return false;
                                }
                            }
                        }
                        // tmpIdx marks the first byte after the tag. Each case later copies
                        // buffer[tmpIdx, index) into the block's data field, so the tag itself is
                        // never part of the stored bytes.
                        index = index + 2;
                        tmpIdx = index;

                        // An id that matches no case consumes only its two tag bytes, and scanning
                        // resumes at the next pair. Inside every case, an exception is swallowed
                        // and the walk continues from wherever the cursor stopped.
                        switch (id)
                        {
                            case "7621":
                                try
                                {
                                    long readLenght = 0;
                                    // readLenght is filled by WriteOverview with a byte count to
                                    // exclude from the start of the stored overview data.
                                    WriteOverview(buffer, ref index, ref overview, ref readLenght);

                                    // Moves the copy start past the excluded prefix. For example,
                                    // a tag ending at 2 with readLenght 10 and the cursor at 150
                                    // gives tmpIdx 12 and a 138-byte data array.
                                    tmpIdx += (int)readLenght;

                                    overview.data = new byte[index - tmpIdx];
                                    Array.Copy(buffer, tmpIdx, overview.data, 0, index - tmpIdx);

                                    // Signatures are read only after data is copied, so the stored
                                    // bytes stop exactly at the start of the signature.
                                    WriteSignatures(buffer, ref index, ref overview.signature);
                                }
                                catch
                                {
                                }

                                break;
                            case "7622":
                                try
                                {
                                    // A fresh object per block, so every "7622" block is kept as a
                                    // separate list entry.
                                    Vehicle_Activity activ = null;
                                    activ = new Vehicle_Activity();
                                    WriteActivity(buffer, ref index, ref activ);

                                    // Example: tag bytes at 300–301 give tmpIdx 302, and
                                    // WriteActivity leaving index at 500 gives a 198-byte data
                                    // array copied from offset 302.
                                    activ.data = new byte[index - tmpIdx];
                                    Array.Copy(buffer, tmpIdx, activ.data, 0, index - tmpIdx);
                                    WriteSignatures(buffer, ref index, ref activ.signature);

                                    // The entry is appended only if parsing, the copy and the
                                    // signature read all succeed; a failure anywhere in this case
                                    // drops the block.
                                    activity.Add(activ);
                                }
                                catch
                                {
                                }

                                break;
                            case "7623":
                                try
                                {
                                    // Same capture as the other cases: data covers tag end to
                                    // cursor, and the signature follows it.
                                    WriteEventFault(buffer, ref index, ref eventFault);

                                    eventFault.data = new byte[index - tmpIdx];
                                    Array.Copy(buffer, tmpIdx, eventFault.data, 0, index - tmpIdx);
                                    WriteSignatures(buffer, ref index, ref eventFault.signature);
                                }
                                catch
                                {
                                }

                                break;

                            case "7624":
                                try
                                {
                                    // Speed blocks reuse the single speed field, so only the last
                                    // "7624" block survives.
                                    WriteSpeed(buffer, ref index, ref speed);

                                    speed.data = new byte[index - tmpIdx];
                                    Array.Copy(buffer, tmpIdx, speed.data, 0, index - tmpIdx);
                                    WriteSignatures(buffer, ref index, ref speed.signature);
                                }
                                catch
                                {
                                }

                                break;
                            case "7625":
                                try
                                {
                                    // If WriteTechnical logs and stops partway, data holds only
                                    // the bytes up to that point, and the signature is then read
                                    // from there.
                                    WriteTechnical(buffer, ref index, ref technical);

                                    technical.data = new byte[index - tmpIdx];
                                    Array.Copy(buffer, tmpIdx, technical.data, 0, index - tmpIdx);
                                    WriteSignatures(buffer, ref index, ref technical.signature);
                                }
                                catch
                                {
                                }

                                break;
                            case "7626":
                                try
                                {
                                    // index here is just past the tag, so the smart-card parser
                                    // gets every byte after "7626".
                                    ExtractSmartCard(buffer, index, GMTTime, summerTime, summerTimeThreshold,calculCardKmDoubleCrew);
                                    // Moving the cursor to the end stops the do-while; no block
                                    // after the card data is decoded.
                                    index = buffer.Length;
                                    break;
                                }
                                catch
                                {
                                }
                                break;
                        }
                    } while (index < buffer.Length);

                    // Runs after all blocks, including the nested card data, so sorting sees every
                    // activity collected from the buffer.
                    SortActivities(GMTTime, summerTime, summerTimeThreshold);

                    // True means the walk completed, not that every block decoded; failures inside
                    // cases were swallowed above.
                    returnVl = true;
                   

                }
                else
                {
                    returnVl = false;
                }

            }
            catch (Exception ex)
            {
                // Logs and leaves returnVl false, so a failure in SortActivities or CardBuffer
                // assignment is reported as a failed read.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,true);
            }

            return returnVl;

        }
        /// <summary>
        /// count is the offset of the first card byte. Exceptions are logged here and not passed
        /// on, so ReadBufferGen2 still sorts and returns true.
        /// </summary>
        private void ExtractSmartCard(byte[] buffer, int count, int GMTTime, bool summerTime, int summerTimeThreshold,bool calculCardKmDoubleCrew)
        {
            try
            {
                // Assigned before parsing, so the SmartCard property refers to this object even if
                // ReadBuffer fails or throws.
                _smartCard = new SmartCardGen2();

                // Copies the buffer tail from count onward. For example, a 1000-byte buffer with
                // count 600 yields a 400-byte array holding bytes 600–999.
                byte[] tmpSmartCardBuffer = buffer.Where((b, index) => index >= count).ToArray();
                // The last argument is passed as null; only a true result marks the card file as
                // appended.
                if (_smartCard.ReadBuffer(tmpSmartCardBuffer, GMTTime, summerTime, summerTimeThreshold,calculCardKmDoubleCrew, null))
                    SmartCardFileAppended = true;

            }
            catch (Exception ex)
            {
               LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,true);
            }
        }
        /// <summary>
        /// Reads seven record arrays in a fixed order (identification, paired sensors, external
        /// GNSS sensors, calibrations, cards, ITS consents, power interruptions). All of them
        /// advance the shared cursor, so reordering them would misalign every later field. Each
        /// array starts with a one-byte type plus recordSize and noOfRecords arrays whose lengths
        /// are fixed by their containers.
        /// </summary>
        private void WriteTechnical(byte[] buffer, ref int count, ref Technical technical)
        {
            try
            {
                //Vu_Identification
                WriteByte(ref technical.vuIdentificationRecordArray.recordType, buffer, ref count);
                // The byte count copied is the length of the preallocated recordSize array, so the
                // header size depends on how the container was built.
                WriteByteArray(technical.vuIdentificationRecordArray.recordSize, buffer, ref count, technical.vuIdentificationRecordArray.recordSize.Length);
                WriteByteArray(technical.vuIdentificationRecordArray.noOfRecords, buffer, ref count, technical.vuIdentificationRecordArray.noOfRecords.Length);

                // Called only after the header bytes are read, and the loop below runs for the
                // resulting records.Length, so the header must be read first.
                technical.vuIdentificationRecordArray.InitVuIdentification();
                Technical.Vu_Identification_Record_Array.Vu_Identification tmpVu_Identification;
                // Each pass reads one identification in wire order into a new object, so no record
                // shares arrays with another.
                for (int i = 0; i < technical.vuIdentificationRecordArray.records.Length; i++)
                {
                    tmpVu_Identification = null;
                    tmpVu_Identification = new Technical.Vu_Identification_Record_Array.Vu_Identification();
                    WriteName(tmpVu_Identification.vuManufacturerName, buffer, ref count);
                    WriteName(tmpVu_Identification.vuManufacturerAddress, buffer, ref count);
                    WriteByteArray(tmpVu_Identification.vuPartNumber, buffer, ref count, tmpVu_Identification.vuPartNumber.Length);
                    // The serial number helper returns the value to keep, and it is assigned back
                    // rather than filled in place as the byte arrays are.
                    tmpVu_Identification.vuSerialNumber = WriteExtendedSerialNumber(tmpVu_Identification.vuSerialNumber, buffer, ref count);
                    WriteByteArray(tmpVu_Identification.vuSoftwareIdentification.vuSoftwareVersion, buffer, ref count, tmpVu_Identification.vuSoftwareIdentification.vuSoftwareVersion.Length);
                    WriteByteArray(tmpVu_Identification.vuSoftwareIdentification.vuSoftInstallationDate, buffer, ref count, tmpVu_Identification.vuSoftwareIdentification.vuSoftInstallationDate.Length);
                    WriteByteArray(tmpVu_Identification.vuManufacturingDate, buffer, ref count, tmpVu_Identification.vuManufacturingDate.Length);
                    WriteByteArray(tmpVu_Identification.vuApprovalNumber, buffer, ref count, tmpVu_Identification.vuApprovalNumber.Length);
                    WriteByte(ref tmpVu_Identification.generation, buffer, ref count);
                    WriteByte(ref tmpVu_Identification.VuAbility, buffer, ref count);
                    // Stored only after every field is read; an exception leaves this slot as Init
                    // left it.
                    technical.vuIdentificationRecordArray.records[i] = tmpVu_Identification;
                }

                // Vu_Sensor_Paired
                WriteByte(ref technical.vusensorPairedRecordArray.recordType, buffer, ref count);
                // Same header-then-init pattern as above; the records hold a serial number,
                // approval number and first pairing date.
                WriteByteArray(technical.vusensorPairedRecordArray.recordSize, buffer, ref count, technical.vusensorPairedRecordArray.recordSize.Length);
                WriteByteArray(technical.vusensorPairedRecordArray.noOfRecords, buffer, ref count, technical.vusensorPairedRecordArray.noOfRecords.Length);

                // Sizes the paired-sensor records after their header is consumed.
                technical.vusensorPairedRecordArray.InitSensorPairedRecord();
                for (int i = 0; i < technical.vusensorPairedRecordArray.records.Length; i++)
                {
                    Technical.Vu_Sensor_Paired_Record_Array.Sensor_Paired_Record tmpSensorPairedRecord = null;
                    tmpSensorPairedRecord = new Technical.Vu_Sensor_Paired_Record_Array.Sensor_Paired_Record();
                    tmpSensorPairedRecord.sensorSerialNumber = WriteExtendedSerialNumber(tmpSensorPairedRecord.sensorSerialNumber, buffer, ref count);
                    WriteByteArray(tmpSensorPairedRecord.sensorApprovalNumber, buffer, ref count, tmpSensorPairedRecord.sensorApprovalNumber.Length);
                    WriteByteArray(tmpSensorPairedRecord.sensorPairingDateFirst, buffer, ref count, tmpSensorPairedRecord.sensorPairingDateFirst.Length);
                    technical.vusensorPairedRecordArray.records[i] = tmpSensorPairedRecord;
                }

                // Vu_Sensor_External_GNSS_Coupled_Record
                WriteByte(ref technical.vuSensorExternalGNSSCoupledRecordArray.recordType, buffer, ref count);
                // External GNSS sensor records use the same three-field layout as paired sensors
                // but keep their own coupling date.
                WriteByteArray(technical.vuSensorExternalGNSSCoupledRecordArray.recordSize, buffer, ref count, technical.vuSensorExternalGNSSCoupledRecordArray.recordSize.Length);
                WriteByteArray(technical.vuSensorExternalGNSSCoupledRecordArray.noOfRecords, buffer, ref count, technical.vuSensorExternalGNSSCoupledRecordArray.noOfRecords.Length);

                technical.vuSensorExternalGNSSCoupledRecordArray.InitSensorExternalGNSSCoupledRecord();
                for (int i = 0; i < technical.vuSensorExternalGNSSCoupledRecordArray.records.Length; i++)
                {
                    Technical.Vu_Sensor_External_GNSS_Coupled_Record_Array.Sensor_External_GNSS_Coupled_Record tmpSensorExternalGNSSCoupledRecord = null;
                    tmpSensorExternalGNSSCoupledRecord = new Technical.Vu_Sensor_External_GNSS_Coupled_Record_Array.Sensor_External_GNSS_Coupled_Record();
                    tmpSensorExternalGNSSCoupledRecord.sensorSerialNumber = WriteExtendedSerialNumber(tmpSensorExternalGNSSCoupledRecord.sensorSerialNumber,buffer,ref count);
                    WriteByteArray(tmpSensorExternalGNSSCoupledRecord.SensorApprovalNumber, buffer, ref count, tmpSensorExternalGNSSCoupledRecord.SensorApprovalNumber.Length);
                    WriteByteArray(tmpSensorExternalGNSSCoupledRecord.sensorCouplingDate, buffer, ref count, tmpSensorExternalGNSSCoupledRecord.sensorCouplingDate.Length);
                    technical.vuSensorExternalGNSSCoupledRecordArray.records[i] = tmpSensorExternalGNSSCoupledRecord;
                }

                // Vu_Calibration_Record
                WriteByte(ref technical.vuCalibrationRecordArray.recordType, buffer, ref count);
                // The byte count here is taken from the paired-sensor array's recordSize length,
                // not the calibration array's own.
                WriteByteArray(technical.vuCalibrationRecordArray.recordSize, buffer, ref count, technical.vusensorPairedRecordArray.recordSize.Length);
                WriteByteArray(technical.vuCalibrationRecordArray.noOfRecords, buffer, ref count, technical.vuCalibrationRecordArray.noOfRecords.Length);

                technical.vuCalibrationRecordArray.InitVuCalibrationRecord();
                for (int i = 0; i < technical.vuCalibrationRecordArray.records.Length; i++)
                {
                    Technical.Vu_Calibration_Record_Array.Vu_Calibration_Record tmpVuCalibrationRecord = null;
                    tmpVuCalibrationRecord = new Technical.Vu_Calibration_Record_Array.Vu_Calibration_Record();
                    WriteByte(ref tmpVuCalibrationRecord.calibrationPurpose, buffer, ref count);
                    WriteName(tmpVuCalibrationRecord.workshopName, buffer, ref count);
                    WriteName(tmpVuCalibrationRecord.workshopAddress, buffer, ref count);
                    WriteByteArray(tmpVuCalibrationRecord.workshopCardNumber, buffer, ref count, tmpVuCalibrationRecord.workshopCardNumber.Length);
                    WriteByteArray(tmpVuCalibrationRecord.workshopCardExpiryDate, buffer, ref count, tmpVuCalibrationRecord.workshopCardExpiryDate.Length);
                    WriteByteArray(tmpVuCalibrationRecord.vehicleIdentificationNumber, buffer, ref count, tmpVuCalibrationRecord.vehicleIdentificationNumber.Length);
                    WriteVehicleRegistration(tmpVuCalibrationRecord.vehicleRegistrationIdentification, buffer, ref count);
                    WriteByteArray(tmpVuCalibrationRecord.wVehicleCharacteristicConstant, buffer, ref count, tmpVuCalibrationRecord.wVehicleCharacteristicConstant.Length);
                    WriteByteArray(tmpVuCalibrationRecord.kConstantOfRecordingEquipment, buffer, ref count, tmpVuCalibrationRecord.kConstantOfRecordingEquipment.Length);
                    WriteByteArray(tmpVuCalibrationRecord.lTyreCircumference, buffer, ref count, tmpVuCalibrationRecord.lTyreCircumference.Length);
                    WriteByteArray(tmpVuCalibrationRecord.tyreSize, buffer, ref count, tmpVuCalibrationRecord.tyreSize.Length);
                    WriteByte(ref tmpVuCalibrationRecord.authorisedSpeed, buffer, ref count);
                    WriteByteArray(tmpVuCalibrationRecord.oldOdometerValue, buffer, ref count, tmpVuCalibrationRecord.oldOdometerValue.Length);
                    WriteByteArray(tmpVuCalibrationRecord.newOdometerValue, buffer, ref count, tmpVuCalibrationRecord.newOdometerValue.Length);
                    WriteByteArray(tmpVuCalibrationRecord.oldTimeValue, buffer, ref count, tmpVuCalibrationRecord.oldTimeValue.Length);
                    WriteByteArray(tmpVuCalibrationRecord.newTimeValue, buffer, ref count, tmpVuCalibrationRecord.newTimeValue.Length);
                    WriteByteArray(tmpVuCalibrationRecord.nextCalibrationDate, buffer, ref count, tmpVuCalibrationRecord.nextCalibrationDate.Length);

                    Technical.Vu_Calibration_Record_Array.Vu_Calibration_Record.Seal_Record tmpSeal_Record;
                    // The number of seal entries comes from sealDataVu's preallocated length, not
                    // from the buffer, so each calibration record consumes a fixed number of seal
                    // records.
                    for (int j = 0; j < tmpVuCalibrationRecord.sealDataVu.Length; j++)
                    {
                        tmpSeal_Record = null;
                        tmpSeal_Record = new Technical.Vu_Calibration_Record_Array.Vu_Calibration_Record.Seal_Record();
                        WriteByte(ref tmpSeal_Record.equipmentType, buffer, ref count);
                        WriteByteArray(tmpSeal_Record.manufaturerCode, buffer, ref count, tmpSeal_Record.manufaturerCode.Length);
                        WriteByteArray(tmpSeal_Record.sealIdentifier, buffer, ref count, tmpSeal_Record.sealIdentifier.Length);
                        tmpVuCalibrationRecord.sealDataVu[j] = tmpSeal_Record;
                    }
                    technical.vuCalibrationRecordArray.records[i] = tmpVuCalibrationRecord;

                }

                // Vu_Card_Record
                WriteByte(ref technical.vuCardRecordArray.recordType, buffer, ref count);
                // Card records combine a full card number with generation, an extended serial
                // number, a structure version and a card number.
                WriteByteArray(technical.vuCardRecordArray.recordSize, buffer, ref count, technical.vuCardRecordArray.recordSize.Length);
                WriteByteArray(technical.vuCardRecordArray.noOfRecords, buffer, ref count, technical.vuCardRecordArray.noOfRecords.Length);

                technical.vuCardRecordArray.InitVuCardRecord();
                for (int i = 0; i < technical.vuCardRecordArray.records.Length; i++)
                {
                    Technical.Vu_Card_Record_Array.Vu_Card_Record tmpVuCardRecord = null;
                    tmpVuCardRecord = new Technical.Vu_Card_Record_Array.Vu_Card_Record();
                    // Fills the nested card-number object in place and advances the cursor past
                    // it.
                    WriteFullCardNumberAndGeneration(tmpVuCardRecord.cardNumberAndGenerationInformation, buffer, ref count);
                    tmpVuCardRecord.cardExtendedSerialNumber = WriteExtendedSerialNumber(tmpVuCardRecord.cardExtendedSerialNumber, buffer, ref count);
                    WriteByteArray(tmpVuCardRecord.cardStructVersion, buffer, ref count, tmpVuCardRecord.cardStructVersion.Length);
                    WriteByteArray(tmpVuCardRecord.cardNumber, buffer, ref count, tmpVuCardRecord.cardNumber.Length);

                    technical.vuCardRecordArray.records[i] = tmpVuCardRecord;

                }

                // Vu_ITS_Consent_Record_Array
                WriteByte(ref technical.vuITSConsentRecordArray.recordType, buffer, ref count);
                // Each ITS consent record is a card number with generation followed by one consent
                // byte.
                WriteByteArray(technical.vuITSConsentRecordArray.recordSize, buffer, ref count, technical.vuITSConsentRecordArray.recordSize.Length);
                WriteByteArray(technical.vuITSConsentRecordArray.noOfRecords, buffer, ref count, technical.vuITSConsentRecordArray.noOfRecords.Length);

                technical.vuITSConsentRecordArray.InitvuITSConsentRecord();
                for (int i = 0; i < technical.vuITSConsentRecordArray.records.Length; i++)
                {
                    Technical.Vu_ITS_Consent_Record_Array.Vu_ITS_Consent_Record tmpVu_ITS_Consent_Record = null;
                    tmpVu_ITS_Consent_Record = new Technical.Vu_ITS_Consent_Record_Array.Vu_ITS_Consent_Record();
                    WriteFullCardNumberAndGeneration(tmpVu_ITS_Consent_Record.cardNumberAndGen, buffer, ref count);
                    WriteByte(ref tmpVu_ITS_Consent_Record.consent, buffer, ref count);

                    technical.vuITSConsentRecordArray.records[i] = tmpVu_ITS_Consent_Record;

                }

                // Vu_Power_Supply_Interruption_Record
                WriteByte(ref technical.vuPowerSupplyInterruptionRecordArray.recordType, buffer, ref count);
                // Power interruption records mirror event records: type, purpose, begin and end
                // times, four slot card numbers and a similar-events count.
                WriteByteArray(technical.vuPowerSupplyInterruptionRecordArray.recordSize, buffer, ref count, technical.vuPowerSupplyInterruptionRecordArray.recordSize.Length);
                WriteByteArray(technical.vuPowerSupplyInterruptionRecordArray.noOfRecords, buffer, ref count, technical.vuPowerSupplyInterruptionRecordArray.noOfRecords.Length);

                technical.vuPowerSupplyInterruptionRecordArray.InitvuPowerSupplyInterruptionRecord();

                for (int i = 0; i < technical.vuPowerSupplyInterruptionRecordArray.records.Length; i++)
                {
                    Technical.Vu_Power_Supply_Interruption_Record_Array.Vu_Power_Supply_Interruption_Record tmpVu_Power_Supply_Interruption_Record = null;
                    tmpVu_Power_Supply_Interruption_Record = new Technical.Vu_Power_Supply_Interruption_Record_Array.Vu_Power_Supply_Interruption_Record();
                    WriteByte(ref tmpVu_Power_Supply_Interruption_Record.EventType, buffer, ref count);
                    WriteByte(ref tmpVu_Power_Supply_Interruption_Record.eventRecordPurpose, buffer, ref count);
                    WriteByteArray(tmpVu_Power_Supply_Interruption_Record.eventBeginTime, buffer, ref count, tmpVu_Power_Supply_Interruption_Record.eventBeginTime.Length);
                    WriteByteArray(tmpVu_Power_Supply_Interruption_Record.eventEndTime, buffer, ref count, tmpVu_Power_Supply_Interruption_Record.eventEndTime.Length);
                    WriteFullCardNumberAndGeneration(tmpVu_Power_Supply_Interruption_Record.cardNumberAndGenDriverSlotBegin, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVu_Power_Supply_Interruption_Record.cardNumberAndGenCodriverSlotBegin, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVu_Power_Supply_Interruption_Record.cardNumberAndGenDriverSlotEnd, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVu_Power_Supply_Interruption_Record.cardNumberAndGenCodriverSlotEnd, buffer, ref count);
                    WriteByte(ref tmpVu_Power_Supply_Interruption_Record.similarEventsNumber, buffer, ref count);

                    technical.vuPowerSupplyInterruptionRecordArray.records[i] = tmpVu_Power_Supply_Interruption_Record;
                }
            }
            catch (Exception ex)
            {
                // Logs and returns normally, so the caller still copies data and reads signatures
                // from the partly advanced cursor.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Reads one record array of detailed speed blocks, each a begin date followed by
        /// per-second speeds, both sized by their preallocated arrays.
        /// </summary>
        private void WriteSpeed(byte[] buffer, ref int count, ref Speed speed)
        {
            try
            {
                WriteByte(ref speed.vuDetailedSpeedData.recordType, buffer, ref count);
                WriteByteArray(speed.vuDetailedSpeedData.recordSize, buffer, ref count, speed.vuDetailedSpeedData.recordSize.Length);
                WriteByteArray(speed.vuDetailedSpeedData.noOfRecords, buffer, ref count, speed.vuDetailedSpeedData.noOfRecords.Length);

                speed.vuDetailedSpeedData.InitVuDetailedSpeedBlock();
                Speed.Vu_Detailed_Speed_Block_Record_Array.Vu_Detailed_Speed_Block tmpVu_Detailed_Speed_Block;
                for (int i = 0; i < speed.vuDetailedSpeedData.records.Length; i++)
                {
                    tmpVu_Detailed_Speed_Block = null;
                    tmpVu_Detailed_Speed_Block = new Speed.Vu_Detailed_Speed_Block_Record_Array.Vu_Detailed_Speed_Block();
                    WriteByteArray(tmpVu_Detailed_Speed_Block.speedBlockBeginDate, buffer, ref count, tmpVu_Detailed_Speed_Block.speedBlockBeginDate.Length);
                    // The count of speed samples read equals speedsPerSecond.Length, fixed when
                    // the block object is constructed.
                    WriteByteArray(tmpVu_Detailed_Speed_Block.speedsPerSecond, buffer, ref count, tmpVu_Detailed_Speed_Block.speedsPerSecond.Length);

                    speed.vuDetailedSpeedData.records[i] = tmpVu_Detailed_Speed_Block;
                }
            }
            catch (Exception ex)
            {
                // Swallowed like the other decoders; ReadBufferGen2 then stores whatever bytes
                // were consumed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Reads five record arrays in a fixed order: faults, events, overspeed control data,
        /// overspeed events and time adjustments. Each starts with a type byte and sized header
        /// arrays, followed by Init and a loop over its records, all on the one shared cursor.
        /// </summary>
        private void WriteEventFault(byte[] buffer, ref int count, ref EventFault eventFault)
        {
            try
            {
                // Fault records carry type, purpose, begin and end times, four slot card numbers,
                // a manufacturer code and a manufacturer-specific error code.
                WriteByte(ref eventFault.vuFaultRecordArray.recordType, buffer, ref count);
                WriteByteArray(eventFault.vuFaultRecordArray.recordSize, buffer, ref count, eventFault.vuFaultRecordArray.recordSize.Length);
                WriteByteArray(eventFault.vuFaultRecordArray.noOfRecords, buffer, ref count, eventFault.vuFaultRecordArray.noOfRecords.Length);

                eventFault.vuFaultRecordArray.InitVuFaultRecord();
                EventFault.Vu_Fault_Record_Array.Vu_Fault_Record tmpEventFault;
                for (int i = 0; i < eventFault.vuFaultRecordArray.records.Length; i++)
                {
                    tmpEventFault = null;
                    tmpEventFault = new EventFault.Vu_Fault_Record_Array.Vu_Fault_Record();
                    WriteByte(ref tmpEventFault.FaultType, buffer, ref count);
                    WriteByte(ref tmpEventFault.faultRecordPurpose, buffer, ref count);
                    WriteByteArray(tmpEventFault.faultBeginTime, buffer, ref count, tmpEventFault.faultBeginTime.Length);
                    WriteByteArray(tmpEventFault.faultEndTime, buffer, ref count, tmpEventFault.faultEndTime.Length);
                    WriteFullCardNumberAndGeneration(tmpEventFault.cardNumberAndGenDriverSlotBegin, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpEventFault.cardNumberAndGenCodriverSlotBegin, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpEventFault.cardNumberAndGenDriverSlotEnd, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpEventFault.cardNumberAndGenCodriverSlotEnd, buffer, ref count);
                    WriteByte(ref tmpEventFault.manufacturerCode, buffer, ref count);
                    WriteByteArray(tmpEventFault.manufacturerSpecificErrorCode, buffer, ref count, tmpEventFault.manufacturerSpecificErrorCode.Length);

                    eventFault.vuFaultRecordArray.records[i] = tmpEventFault;
                }

                WriteByte(ref eventFault.vuEventDataRecordArray.recordType, buffer, ref count);
                // The recordSize and noOfRecords byte counts for event records are taken from the
                // fault array's header lengths, not the event array's own.
                WriteByteArray(eventFault.vuEventDataRecordArray.recordSize, buffer, ref count, eventFault.vuFaultRecordArray.recordSize.Length);
                WriteByteArray(eventFault.vuEventDataRecordArray.noOfRecords, buffer, ref count, eventFault.vuFaultRecordArray.noOfRecords.Length);

                eventFault.vuEventDataRecordArray.InitVuEventRecord();
                for (int i = 0; i < eventFault.vuEventDataRecordArray.records.Length; i++)
                {
                    EventFault.Vu_Event_Record_Array.Vu_Event_Record tmpVuEventRecord = null;
                    tmpVuEventRecord = new EventFault.Vu_Event_Record_Array.Vu_Event_Record();
                    WriteByte(ref tmpVuEventRecord.EventType, buffer, ref count);
                    WriteByte(ref tmpVuEventRecord.eventRecordPurpose, buffer, ref count);
                    WriteByteArray(tmpVuEventRecord.eventBeginTime, buffer, ref count, tmpVuEventRecord.eventBeginTime.Length);
                    WriteByteArray(tmpVuEventRecord.eventEndTime, buffer, ref count, tmpVuEventRecord.eventEndTime.Length);
                    WriteFullCardNumberAndGeneration(tmpVuEventRecord.cardNumberAndGenDriverSlotBegin, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVuEventRecord.cardNumberAndGenCodriverSlotBegin, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVuEventRecord.cardNumberAndGenDriverSlotEnd, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVuEventRecord.cardNumberAndGenCodriverSlotEnd, buffer, ref count);
                    WriteByte(ref tmpVuEventRecord.similarEventsNumber, buffer, ref count);
                    WriteByte(ref tmpVuEventRecord.manufacturerCode, buffer, ref count);
                    WriteByteArray(tmpVuEventRecord.manufacturerSpecificErrorCode, buffer, ref count, tmpVuEventRecord.manufacturerSpecificErrorCode.Length);

                    eventFault.vuEventDataRecordArray.records[i] = tmpVuEventRecord;
                }

                // Overspeed control data holds the last control time, the first overspeed since
                // then and a one-byte count.
                WriteByte(ref eventFault.vuOverSpeedingControlDataRecordArray.recordType, buffer, ref count);
                WriteByteArray(eventFault.vuOverSpeedingControlDataRecordArray.recordSize, buffer, ref count, eventFault.vuOverSpeedingControlDataRecordArray.recordSize.Length);
                WriteByteArray(eventFault.vuOverSpeedingControlDataRecordArray.noOfRecords, buffer, ref count, eventFault.vuOverSpeedingControlDataRecordArray.noOfRecords.Length);

                eventFault.vuOverSpeedingControlDataRecordArray.InitVuOverSpeedingControlData();
                for (int j = 0; j < eventFault.vuOverSpeedingControlDataRecordArray.records.Length; j++)
                {
                    EventFault.Vu_Over_Speeding_Control_Data_Record_Array.Vu_Over_Speeding_Control_Data tmpVuOverSpeedingControlData = null;
                    tmpVuOverSpeedingControlData = new EventFault.Vu_Over_Speeding_Control_Data_Record_Array.Vu_Over_Speeding_Control_Data();
                    WriteByteArray(tmpVuOverSpeedingControlData.lastOverspeedControlTime, buffer, ref count, tmpVuOverSpeedingControlData.lastOverspeedControlTime.Length);
                    WriteByteArray(tmpVuOverSpeedingControlData.firstOverspeedSince, buffer, ref count, tmpVuOverSpeedingControlData.firstOverspeedSince.Length);
                    WriteByte(ref tmpVuOverSpeedingControlData.numberOfOverspeedSince, buffer, ref count);

                    eventFault.vuOverSpeedingControlDataRecordArray.records[j] = tmpVuOverSpeedingControlData;
                }

                // Overspeed events record max and average speed and only the driver-slot card at
                // the begin of the event.
                WriteByte(ref eventFault.vuOverSpeedingEventRecordArray.recordType, buffer, ref count);
                WriteByteArray(eventFault.vuOverSpeedingEventRecordArray.recordSize, buffer, ref count, eventFault.vuOverSpeedingEventRecordArray.recordSize.Length);
                WriteByteArray(eventFault.vuOverSpeedingEventRecordArray.noOfRecords, buffer, ref count, eventFault.vuOverSpeedingEventRecordArray.noOfRecords.Length);

                eventFault.vuOverSpeedingEventRecordArray.InitVuOverSpeedingEventRecord();
                for (int i = 0; i < eventFault.vuOverSpeedingEventRecordArray.records.Length; i++)
                {
                    EventFault.Vu_Over_Speeding_Event_Record_Array.Vu_Over_Speeding_Event_Record tmpVuOverSpeedingEventRecord = null;
                    tmpVuOverSpeedingEventRecord = new EventFault.Vu_Over_Speeding_Event_Record_Array.Vu_Over_Speeding_Event_Record();
                    WriteByte(ref tmpVuOverSpeedingEventRecord.eventType, buffer, ref count);
                    WriteByte(ref tmpVuOverSpeedingEventRecord.eventRecordPurpose, buffer, ref count);
                    WriteByteArray(tmpVuOverSpeedingEventRecord.eventBeginTime, buffer, ref count, tmpVuOverSpeedingEventRecord.eventBeginTime.Length);
                    WriteByteArray(tmpVuOverSpeedingEventRecord.eventEndTime, buffer, ref count, tmpVuOverSpeedingEventRecord.eventEndTime.Length);
                    WriteByte(ref tmpVuOverSpeedingEventRecord.maxSpeedValue, buffer, ref count);
                    WriteByte(ref tmpVuOverSpeedingEventRecord.averageSpeedValue, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVuOverSpeedingEventRecord.cardNumberAndGenDriverSlotBegin, buffer, ref count);
                    WriteByte(ref tmpVuOverSpeedingEventRecord.similarEventsNumber, buffer, ref count);

                    eventFault.vuOverSpeedingEventRecordArray.records[i] = tmpVuOverSpeedingEventRecord;
                }

                // Time adjustment records hold the old and new times, the workshop name and
                // address, and the workshop card number with generation.
                WriteByte(ref eventFault.vuTimeAdjustmentRecordArray.recordType, buffer, ref count);
                WriteByteArray(eventFault.vuTimeAdjustmentRecordArray.recordSize, buffer, ref count, eventFault.vuTimeAdjustmentRecordArray.recordSize.Length);
                WriteByteArray(eventFault.vuTimeAdjustmentRecordArray.noOfRecords, buffer, ref count, eventFault.vuTimeAdjustmentRecordArray.noOfRecords.Length);

                eventFault.vuTimeAdjustmentRecordArray.InitVuTimeAdjustmentRecord();
                for (int j = 0; j < eventFault.vuTimeAdjustmentRecordArray.records.Length; j++)
                {
                    EventFault.Vu_Time_Adjustment_Record_Array.Vu_Time_Adjustment_Record tmpVu_Time_Adjustment_Record = null;
                    tmpVu_Time_Adjustment_Record = new EventFault.Vu_Time_Adjustment_Record_Array.Vu_Time_Adjustment_Record();
                    WriteByteArray(tmpVu_Time_Adjustment_Record.oldTimeValue, buffer, ref count, tmpVu_Time_Adjustment_Record.oldTimeValue.Length);
                    WriteByteArray(tmpVu_Time_Adjustment_Record.newTimeValue, buffer, ref count, tmpVu_Time_Adjustment_Record.newTimeValue.Length);
                    WriteName(tmpVu_Time_Adjustment_Record.workshopName, buffer, ref count);
                    WriteName(tmpVu_Time_Adjustment_Record.workshopAddress, buffer, ref count);
                    WriteFullCardNumberAndGeneration(tmpVu_Time_Adjustment_Record.workshopCardNumberAndGeneration, buffer, ref count);
                    eventFault.vuTimeAdjustmentRecordArray.records[j] = tmpVu_Time_Adjustment_Record;
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so the event-fault data stored by the caller ends wherever
                // parsing stopped.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
    }
}
