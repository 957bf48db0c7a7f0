/*
 * Fills the generation-2 card's in-memory elementary-file structures from a raw card image. Each
 * private Write method takes the byte buffer and a running offset passed by ref, and hands the
 * fields in the file's byte order to helpers such as WriteByte, WriteByteArray, WriteName and
 * WriteVehicleRegistration, which share that offset. Record counts and the activity area size come
 * from applicationIdentification.CardApplicationIdentification, so that object must be filled
 * first, and its card type picks the layout of the identification and download files. Methods for
 * cyclic files rebuild their container from those counts and visit every allocated slot, while the
 * others edit objects such as identification, drivingLicenceInfo or currentUsage that must already
 * exist. Because all fields come in sequence from one shared offset, reordering any call shifts
 * every later field.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MisaFen.BusinessObject
{
    /// <summary>  
    /// CLASSE BUSINESS OBJECT DES CARTES CONDUCTEURS GENERATION 2
    /// qui est composée de XX DF (Data Files): INFO DriverCard_Application, Commoon Data, Application Management...
    /// Chaque DF est composée de fichiers élementaires(EF) : Card Identification, Card Download, Drivers Activity Data...
    /// </summary>
    public partial class SmartCardGen2 : CardGen2
    {
        #region Overrides

        #region DFCommonData

        #region EFIdentification

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteIdentification(byte[] buffer, ref int count)
        {
            // Works on a local copy that is stored back at the end, so the changes are kept
            // whether the identification type is a value type or a reference type. The holder
            // object starts null and is only created once the card type is known.
            Identification.Card_Identification cardIdentification = identification.cardIdentification;
            Identification.Card_Holder_Identification cardHolderIdentification = null;

            // The issuing member state is the first single byte of the block.
            WriteByte(ref cardIdentification.cardIssuingMemberState, buffer, ref count);
            CardNumber cardNumber = cardIdentification.cardNumber;
            // The card number layout depends on the card type. Type 1 reads only
            // driverIdentification, while every other value, including 0, reads
            // ownerIdentification followed by a two-byte consecutive index. The lengths come from
            // the arrays already allocated in cardNumber, so those arrays must exist with their
            // field sizes before this call.
            if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
                WriteByteArray(cardNumber.driverIdentification, buffer, ref count, cardNumber.driverIdentification.Length);
            else
            {
                WriteByteArray(cardNumber.ownerIdentification, buffer, ref count, cardNumber.ownerIdentification.Length);
                WriteShort(ref cardNumber.cardConsecutiveIndex, buffer, ref count);
            }
            // The replacement and renewal indexes follow in both layouts, one byte each.
            WriteByte(ref cardNumber.cardReplacementIndex, buffer, ref count);
            WriteByte(ref cardNumber.cardRenewalIndex, buffer, ref count);
            // The number is stored back into the local identification so that edits made through
            // the local cardNumber copy are not lost.
            cardIdentification.cardNumber = cardNumber;

            // The authority name comes before the three dates. Each date is read with the length
            // of its pre-allocated array, so the allocation decides how many bytes are consumed.
            WriteName(cardIdentification.cardIssuingAuthorityName, buffer, ref count);
            WriteByteArray(cardIdentification.cardIssueDate, buffer, ref count, cardIdentification.cardIssueDate.Length);
            WriteByteArray(cardIdentification.cardValidityBegin, buffer, ref count, cardIdentification.cardValidityBegin.Length);
            WriteByteArray(cardIdentification.cardExpiryDate, buffer, ref count, cardIdentification.cardExpiryDate.Length);

            // Stored back before the holder part is read. If the card type below is unknown, the
            // card identification is still kept.
            identification.cardIdentification = cardIdentification;

            // The holder block also depends on the card type. Types 0 and 1 read surname, first
            // names and birth date. Type 2 reads workshop name, workshop address and holder names.
            // Type 3 reads control body name, control body address and holder names. Type 4 reads
            // company name and address. Any other value returns here, leaving
            // identification.cardHolderIdentification unchanged and count just after the card
            // identification part.
            switch (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId)
            {
                case 0:
                case 1:
                    // A new holder object is created on each call, so any earlier holder data is
                    // replaced. Its name and date members must be allocated by the constructor,
                    // because the Write helpers receive them directly.
                    cardHolderIdentification = new Identification.Driver_Card_Holder_Identification();
                    WriteName((cardHolderIdentification as Identification.Driver_Card_Holder_Identification).cardHolderName.holderSurname, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Driver_Card_Holder_Identification).cardHolderName.holderFirstNames, buffer, ref count);
                    WriteDatef((cardHolderIdentification as Identification.Driver_Card_Holder_Identification).cardHolderBirthDate, buffer, ref count);
                    break;
                case 2:
                    cardHolderIdentification = new Identification.Workshop_Card_Holder_Identification();
                    WriteName((cardHolderIdentification as Identification.Workshop_Card_Holder_Identification).workshopName, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Workshop_Card_Holder_Identification).workshopAddress, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Workshop_Card_Holder_Identification).cardHolderName.holderSurname, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Workshop_Card_Holder_Identification).cardHolderName.holderFirstNames, buffer, ref count);
                    break;
                case 3:
                    cardHolderIdentification = new Identification.Control_Card_Holder_Identification();
                    WriteName((cardHolderIdentification as Identification.Control_Card_Holder_Identification).controlBodyName, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Control_Card_Holder_Identification).controlBodyAddress, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Control_Card_Holder_Identification).cardHolderName.holderSurname, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Control_Card_Holder_Identification).cardHolderName.holderFirstNames, buffer, ref count);
                    break;
                case 4:
                    cardHolderIdentification = new Identification.Company_Card_Holder_Identification();
                    WriteName((cardHolderIdentification as Identification.Company_Card_Holder_Identification).companyName, buffer, ref count);
                    WriteName((cardHolderIdentification as Identification.Company_Card_Holder_Identification).companyAddress, buffer, ref count);
                    break;
                default:
                    return;
            }
            // The preferred language follows every holder variant and is read through the base
            // holder type, so it sits after the variant-specific fields.
            WriteByteArray(cardHolderIdentification.cardHolderPreferredLanguage, buffer, ref count, cardHolderIdentification.cardHolderPreferredLanguage.Length);

            // Only reached for a known card type, so a holder of the right concrete type is always
            // stored here.
            identification.cardHolderIdentification = cardHolderIdentification;
        }
        #endregion EFIdentification

        #region EFCardDownload

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        /// <param name="length">Taille du bloc</param>
        private void WriteCardDownload(byte[] buffer, ref int count, int length)
        {
            // Both what is read and how far count moves depend on the card type. For type 1 a
            // fresh four-byte LastCardDownload is created. It is filled only when the block length
            // is exactly 4; otherwise the block is skipped and the array stays all zeros. For
            // example, length 0 leaves count where it was.
            if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 1)
            {
                // Always reallocated, so a previous download date never survives a skipped block.
                cardDownload.LastCardDownload = new byte[4];
                if (length == 4)
                    WriteByteArray(cardDownload.LastCardDownload, buffer, ref count, cardDownload.LastCardDownload.Length);
                else
                    count = count + length;
            }
            else if (applicationIdentification.CardApplicationIdentification.typeOfTachographCardId == 2)
            {
                // Type 2 reads two bytes into a fresh array whatever length says, so count moves
                // by the array size rather than by length.
                cardDownload.NoOfCalibrationsSinceDownload = new byte[2];
                WriteByteArray(cardDownload.NoOfCalibrationsSinceDownload, buffer, ref count, cardDownload.NoOfCalibrationsSinceDownload.Length);
            }
            else
                count = count + length;
        }
        #endregion EFCardDownload

        #region EFDrivingLicenceInfo

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteDrivingLicenceInfo(byte[] buffer, ref int count)
        {
            // Reads the issuing authority name, then the one-byte issuing nation, then the licence
            // number over the pre-allocated array length. The result is stored back into
            // drivingLicenceInfo, which must already exist.
            Driving_Licence_Info.Card_Driving_Licence_Information cardDrivingLicenceInformation = drivingLicenceInfo.cardDrivingLicenceInformation;
            WriteName(cardDrivingLicenceInformation.drivingLicenceIssuingAuthority, buffer, ref count);
            WriteByte(ref cardDrivingLicenceInformation.drivingLicenceIssuingNation, buffer, ref count);
            WriteByteArray(cardDrivingLicenceInformation.drivingLicenceNumber, buffer, ref count, cardDrivingLicenceInformation.drivingLicenceNumber.Length);

            drivingLicenceInfo.cardDrivingLicenceInformation = cardDrivingLicenceInformation;
        }
        #endregion EFLicenceInfo

        #endregion DFCommonData

        #region DFMF

        #region EFEvent

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteEventsData(byte[] buffer, ref int count)
        {
            // Rebuilds eventsData sized from noOfEventsPerType, so earlier event data is
            // discarded. The outer loop walks the event type groups and the inner loop walks each
            // record slot, so the bytes consumed equal groups times slots times the record size,
            // empty slots included.
            eventsData = new Events_Data(applicationIdentification.CardApplicationIdentification.noOfEventsPerType);
            for (int i = 0; i < eventsData.cardEventData.cardEventRecords.Length; i++)
            {
                Events_Data.Card_Event_Data.Card_Event_Records.Card_Event_Record[] cardEventRecord = null;
                cardEventRecord = eventsData.cardEventData.cardEventRecords[i].cardEventRecord;

                for (int j = 0; j < cardEventRecord.Length; j++)
                {
                    // Each record reads, in order, a type byte, the begin and end times and a
                    // vehicle registration, all into the freshly allocated record.
                    WriteByte(ref cardEventRecord[j].eventType, buffer, ref count);
                    WriteByteArray(cardEventRecord[j].eventBeginTime, buffer, ref count, cardEventRecord[j].eventBeginTime.Length);
                    WriteByteArray(cardEventRecord[j].eventEndTime, buffer, ref count, cardEventRecord[j].eventEndTime.Length);
                    WriteVehicleRegistration(cardEventRecord[j].eventVehicleRegistration, buffer, ref count);
                }
                // Writes back the same array reference read above. The records were already edited
                // in place through that array.
                eventsData.cardEventData.cardEventRecords[i].cardEventRecord = cardEventRecord;
            }
        }
        #endregion EFEvent

        #region EFFault

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteFaultsData(byte[] buffer, ref int count)
        {
            // Works like the event reader, but is sized from noOfFaultsPerType and rebuilds
            // faultsData. The bytes of every fault group and slot are read in sequence.
            faultsData = new Faults_Data(applicationIdentification.CardApplicationIdentification.noOfFaultsPerType);
            for (int i = 0; i < faultsData.cardFaultData.cardFaultRecords.Length; i++)
            {
                Faults_Data.Card_Fault_Data.Card_Fault_Records.Card_Fault_Record[] cardFaultRecord = null;
                cardFaultRecord = faultsData.cardFaultData.cardFaultRecords[i].cardFaultRecord;

                for (int j = 0; j < cardFaultRecord.Length; j++)
                {
                    // Each fault record reads a type byte, then begin and end times, then the
                    // vehicle registration.
                    WriteByte(ref cardFaultRecord[j].faultType, buffer, ref count);
                    WriteByteArray(cardFaultRecord[j].faultBeginTime, buffer, ref count, cardFaultRecord[j].faultBeginTime.Length);
                    WriteByteArray(cardFaultRecord[j].faultEndTime, buffer, ref count, cardFaultRecord[j].faultEndTime.Length);
                    WriteVehicleRegistration(cardFaultRecord[j].faultVehicleRegistration, buffer, ref count);
                }
                // Writes back the same array reference, which already holds the records edited in
                // place.
                faultsData.cardFaultData.cardFaultRecords[i].cardFaultRecord = cardFaultRecord;
            }
        }
        #endregion EFFault

        #region EFDriveActivity

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteDriverActivityData(byte[] buffer, ref int count, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            // activityStructureLength gives the size of the cyclic daily-record area. It is joined
            // into one hex string and parsed back as a number, so the first byte is most
            // significant. For example, if ByteToHex yields two digits per byte, {0x01, 0x2C}
            // becomes "012C", which is 300.
            byte[] DAD = applicationIdentification.CardApplicationIdentification.activityStructureLength;
            string str = "";
            int tailleOctets = 0;
            try
            {

                // Each byte adds its hex text to str, so the string grows by one chunk per byte of
                // the length field.
                for (int i = 0; i < DAD.Length; i++)
                    str += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(DAD[i]);

                int taille = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(str);
                // A new activity container is sized from taille. taille is also used below as the
                // end of the wrapped segment, so it is expected to match
                // activityDailyRecords.Length.
                driverActivityData = new Driver_Activity_Data(taille);
                Driver_Activity_Data.Card_Driver_Activity cardDriverActivity = driverActivityData.cardDriverActivity;

                // The two pointers are read before the daily-record area, and the lines below rely
                // on them being filled from the buffer.
                WriteByteArray(cardDriverActivity.activityPointerOldestDayRecord, buffer, ref count, cardDriverActivity.activityPointerOldestDayRecord.Length);
                WriteByteArray(cardDriverActivity.activityPointerNewestRecord, buffer, ref count, cardDriverActivity.activityPointerNewestRecord.Length);
                WriteByteArray(cardDriverActivity.activityDailyRecords, buffer, ref count, cardDriverActivity.activityDailyRecords.Length);
                // Both pointers are two-byte big-endian offsets into the daily-record area. For
                // example, bytes [0x01, 0x2C] give 1 * 256 + 44 = 300.
                int oldest = cardDriverActivity.activityPointerOldestDayRecord[0] * 256 + cardDriverActivity.activityPointerOldestDayRecord[1];
                int newest = cardDriverActivity.activityPointerNewestRecord[0] * 256 + cardDriverActivity.activityPointerNewestRecord[1];

                // The oldest pointer must lie inside the area. newest + 3 must also lie inside,
                // because the bytes at newest + 2 and newest + 3 are read as the newest record's
                // length. Either failure throws, and the handler below logs the error and
                // rethrows.
                if (oldest >= cardDriverActivity.activityDailyRecords.Length || newest + 3 >= cardDriverActivity.activityDailyRecords.Length)
                    throw new ArgumentOutOfRangeException("buffer", "Activity record pointer outside of activity daily records");

                // Length of the part that wraps to the start of the area. Only used when oldest is
                // not zero.
                int tailleLast = 0;
                // When oldest is 0 the records do not wrap, so the area is only cut after the
                // newest record. Its length is the big-endian value at newest + 2 and newest + 3.
                // For example, newest 100 with bytes 0x00, 0x30 keeps the first 100 + 48 = 148
                // bytes.
                if (oldest == 0)
                {
                    tailleOctets = newest + (cardDriverActivity.activityDailyRecords[newest + 2] * 256 + cardDriverActivity.activityDailyRecords[newest + 3]);
                    cardDriverActivity.activityDailyRecords = cardDriverActivity.activityDailyRecords.Take(tailleOctets).ToArray();
                }
                else
                {
                    // Keeps an untouched copy in records and zeroes the live array, which then
                    // becomes the target where the area is rebuilt in chronological order from the
                    // oldest record onward. tailleOctets is the fill position carried through the
                    // partial copies.
                    byte[] records = new byte[cardDriverActivity.activityDailyRecords.Length];
                    cardDriverActivity.activityDailyRecords.CopyTo(records, 0);
                    for (int i = 0; i < cardDriverActivity.activityDailyRecords.Length; i++)
                    {
                        cardDriverActivity.activityDailyRecords[i] = 0x00;
                    }

                    // newest below oldest means the newest record was written after the buffer
                    // wrapped. The segment from oldest to taille is copied first, then the segment
                    // from 0 up to the end of the newest record.
                    if (newest < oldest)
                    {
                        WriteByteArrayPartial(cardDriverActivity.activityDailyRecords, ref tailleOctets, records, oldest, taille);

                        // The end of the newest record is its start plus its length from bytes
                        // newest + 2 and newest + 3. For example, taille 1000, oldest 800, newest
                        // 100 and length 50 give segments 800 to 1000 and 0 to 150.
                        tailleLast = newest + (records[newest + 2] * 256 + records[newest + 3]);
                        // Clamped so that the second segment never reaches into the oldest
                        // record's bytes, which were already copied by the first segment.
                        if (tailleLast > oldest)
                            tailleLast = oldest;

                        WriteByteArrayPartial(cardDriverActivity.activityDailyRecords, ref tailleOctets, records, 0, tailleLast);
                    }
                    else
                    {
                        // No wrap between the pointers. The bytes from oldest up to the newest
                        // record's start are copied first, and the newest record itself is then
                        // copied byte by byte, because it may run past the end of the area.
                        WriteByteArrayPartial(cardDriverActivity.activityDailyRecords, ref tailleOctets, records, oldest, newest + 1);

                        // Steps back one position so that the four-byte header of the newest
                        // record is written starting where the copy of its first byte landed.
                        tailleOctets--;
                        // Copies the four header bytes of the newest record. The read position
                        // wraps to 0 at the end of the area, and the bounds check stops the copy
                        // rather than letting it index outside the array.
                        for (int k = 1; k <= 4; k++)
                        {
                            if (tailleOctets < 0 || tailleOctets >= records.Length)
                                break;
                            cardDriverActivity.activityDailyRecords[tailleOctets] = records[newest];
                            tailleOctets++;
                            newest++;
                            if (newest >= records.Length) newest = 0x00;
                        }
                        // The last two bytes just written are the newest record's length, read
                        // big-endian from the rebuilt array. tailleOctets is at least 4 here
                        // unless the loop above broke early.
                        tailleLast = cardDriverActivity.activityDailyRecords[tailleOctets - 2] * 256 + cardDriverActivity.activityDailyRecords[tailleOctets - 1];
                        // Copies the rest of the newest record, length minus the four header
                        // bytes. Reading wraps to the start of the area, and the copy stops when
                        // the target is full. For example, oldest 10, newest 200 and length 60
                        // leave 190 + 60 = 250 bytes.
                        for (int k = 1; k <= tailleLast - 4; k++)
                        {
                            if (tailleOctets >= records.Length)
                                break;
                            cardDriverActivity.activityDailyRecords[tailleOctets] = records[newest];
                            tailleOctets++;
                            newest++;
                            if (newest >= records.Length) newest = 0x00;
                        }
                    }
                    // Cuts the rebuilt array to the bytes actually filled, dropping the zeroed
                    // tail.
                    cardDriverActivity.activityDailyRecords = cardDriverActivity.activityDailyRecords.Take(tailleOctets).ToArray();
                }

                // The reordered bytes go to InitActivityDailyRecordsSet along with the time
                // offset, summer-time settings and double-crew distance flag received by this
                // method, and the container is then stored in driverActivityData.
                cardDriverActivity.InitActivityDailyRecordsSet(cardDriverActivity.activityDailyRecords, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
                driverActivityData.cardDriverActivity = cardDriverActivity;
            }
            catch (Exception e)
            {
                // Logs the declaring type, the method, the message and the stack trace, then
                // rethrows, so the caller still sees the failure, including the out-of-range
                // pointer error above.
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                throw e;
            }
        }
        #endregion EFDriveActivity

        #region EFVehicleUsed

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteVehiclesUsed(byte[] buffer, ref int count)
        {
            // The vehicle record count is built from its bytes the same way as the activity size,
            // as hex text parsed back most-significant-first. vehiclesUsed is then rebuilt with
            // that many slots.
            byte[] recordCountBytes = applicationIdentification.CardApplicationIdentification.noOfCardVehicleRecords;
            string str = "";

            for (int i = 0; i < recordCountBytes.Length; i++)
            {
                str += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(recordCountBytes[i]);
            }
            int taille = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(str);

            vehiclesUsed = new Vehicles_Used(taille);

            // The newest-record pointer comes first and is only stored here. Every slot is then
            // read in order, whichever one the pointer designates.
            WriteByteArray(vehiclesUsed.cardVehiclesUsed.vehiclePointerNewestRecord, buffer, ref count, vehiclesUsed.cardVehiclesUsed.vehiclePointerNewestRecord.Length);
            Vehicles_Used.Card_Vehicles_Used.Card_Vehicle_Records.Card_Vehicle_Record data = null;
            for (int i = 0; i < vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord.Length; i++)
            {
                data = null;
                data = vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord[i];
                // Each vehicle record reads odometer begin and end, first and last use, the
                // registration, the VU data block counter and the identification number, each over
                // its pre-allocated length.
                WriteByteArray(data.vehicleOdometerBegin, buffer, ref count, data.vehicleOdometerBegin.Length);
                WriteByteArray(data.vehicleOdometerEnd, buffer, ref count, data.vehicleOdometerEnd.Length);
                WriteByteArray(data.vehicleFirstUse, buffer, ref count, data.vehicleFirstUse.Length);
                WriteByteArray(data.vehicleLastUse, buffer, ref count, data.vehicleLastUse.Length);
                WriteVehicleRegistration(data.vehicleRegistration, buffer, ref count);
                WriteByteArray(data.vuDataBlockCounter, buffer, ref count, data.vuDataBlockCounter.Length);
                WriteByteArray(data.vehicleIdentificationNumber, buffer, ref count, data.vehicleIdentificationNumber.Length);
                // Stores the record back into its slot, which keeps it correct even if the record
                // type is a value type.
                vehiclesUsed.cardVehiclesUsed.cardVehicleRecords.cardVehicleRecord[i] = data;
            }
        }
        #endregion EFVehicleUsed

        #region EFPlaces

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WritePlaces(byte[] buffer, ref int count)
        {
            // Place records are sized the same way from noOfCardPlaceRecords. places is rebuilt,
            // so earlier place data is dropped.
            byte[] recordCountBytes = applicationIdentification.CardApplicationIdentification.noOfCardPlaceRecords;
            string str = "";

            for (int i = 0; i < recordCountBytes.Length; i++)
            {
                str += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(recordCountBytes[i]);
            }
            int taille = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(str);

            places = new Places(taille);

            // Reads the newest-record pointer first, then every place slot in storage order.
            WriteByteArray(places.cardPlaceDailyWorkPeriod.placePointerNewestRecord, buffer, ref count, places.cardPlaceDailyWorkPeriod.placePointerNewestRecord.Length);
            Places.Card_Place_Daily_Work_Period.Place_Records.Place_Record data = null;
            for (int i = 0; i < places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord.Length; i++)
            {
                data = null;
                data = places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord[i];
                // Each place record reads entry time, three single bytes for entry type, country
                // and region, the odometer value and, last, a GNSS place block.
                WriteByteArray(data.entryTime, buffer, ref count, data.entryTime.Length);
                WriteByte(ref data.entryTypeDailyWorkPeriod, buffer, ref count);
                WriteByte(ref data.dailyWorkPeriodCountry, buffer, ref count);
                WriteByte(ref data.dailyWorkPeriodRegion, buffer, ref count);
                WriteByteArray(data.vehicleOdometerValue, buffer, ref count, data.vehicleOdometerValue.Length);

                // The GNSS block is nested at the end of each place record, so it must be read
                // before moving to the next slot.
                WriteEntryGNSSPlacesRecord(data.entryGNSSPlacesRecord, buffer, ref count);
                places.cardPlaceDailyWorkPeriod.placeRecords.placeRecord[i] = data;
            }
        }

        /// <summary>
        /// Décompose le bloc correspondant au gnssPlaceRecord
        /// </summary>
        /// <param name="egpr">Bloc décomposé</param>
        private void WriteEntryGNSSPlacesRecord(Places.Card_Place_Daily_Work_Period.Place_Records.EntryGNSSPlacesRecord egpr, byte[] buffer, ref int count)
        {
            // A GNSS place block is a timestamp, a one-byte accuracy and then the geographic
            // coordinates, read in that order from the shared offset.
            WriteByteArray(egpr.timeStamp, buffer, ref count, egpr.timeStamp.Length);
            WriteByte(ref egpr.gnssAccuracy, buffer, ref count);
            WriteGeoCoordinates(egpr.geoCoordinates, buffer, ref count);
        }
        #endregion EFPlaces

        #region EFCurrentUsage

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteCurrentUsage(byte[] buffer, ref int count)
        {
            // Reads the session open time followed by the session vehicle registration into the
            // existing currentUsage object, which must not be null.
            Current_Usage.Card_Current_Use cardCurrentUse = null;

            cardCurrentUse = currentUsage.cardCurrentUse;
            WriteByteArray(cardCurrentUse.sessionOpenTime, buffer, ref count, cardCurrentUse.sessionOpenTime.Length);
            WriteVehicleRegistration(cardCurrentUse.sessionOpenVehicle, buffer, ref count);

            currentUsage.cardCurrentUse = cardCurrentUse;
        }
        #endregion EFCurrentUsage

        #region EFControleActivity

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteControlActivityData(byte[] buffer, ref int count)
        {
            // A single control record is read into the existing controlActivityData: control type,
            // time, card type, issuing member state, card number, vehicle registration, and then
            // the download period begin and end. Controller and company activity records use the
            // same order.
            Control_Activity_Data.Card_Control_Activity_Data_Record cardControlActivityDataRecord = controlActivityData.cardControlActivityDataRecord;
            WriteByte(ref cardControlActivityDataRecord.controlType, buffer, ref count);
            WriteByteArray(cardControlActivityDataRecord.controlTime, buffer, ref count, cardControlActivityDataRecord.controlTime.Length);
            WriteByte(ref cardControlActivityDataRecord.controlCardNumber.cardType, buffer, ref count);
            WriteByte(ref cardControlActivityDataRecord.controlCardNumber.cardIssuingMemberState, buffer, ref count);

            // The card number is read after its type and issuing state, through WriteCardNumber
            // rather than the identification-file layout.
            WriteCardNumber(cardControlActivityDataRecord.controlCardNumber.cardNumber, buffer, ref count);
            WriteVehicleRegistration(cardControlActivityDataRecord.controlVehicleRegistration, buffer, ref count);
            WriteByteArray(cardControlActivityDataRecord.controlDownloadPeriodBegin, buffer, ref count, cardControlActivityDataRecord.controlDownloadPeriodBegin.Length);
            WriteByteArray(cardControlActivityDataRecord.controlDownloadPeriodEnd, buffer, ref count, cardControlActivityDataRecord.controlDownloadPeriodEnd.Length);

            controlActivityData.cardControlActivityDataRecord = cardControlActivityDataRecord;
        }
        #endregion EFControleActivity

        #region EFSpeciticCondition

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteSpecificConditions(byte[] buffer, ref int count)
        {
            // Specific condition records are sized from noOfSpecificConditionRecords with the same
            // hex conversion, and specificConditions is rebuilt.
            byte[] recordCountBytes = applicationIdentification.CardApplicationIdentification.noOfSpecificConditionRecords;
            string str = "";

            for (int i = 0; i < recordCountBytes.Length; i++)
            {
                str += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(recordCountBytes[i]);
            }
            int taille = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(str);

            specificConditions = new Specific_Conditions(taille);

            // After the newest-record pointer, each slot holds an entry time and a single
            // condition-type byte.
            WriteByteArray(specificConditions.specificConditions.conditionPointerNewestRecord, buffer, ref count, specificConditions.specificConditions.conditionPointerNewestRecord.Length);
            Specific_Conditions.Specifics_Conditions.Specific_Condition_Records.Specific_Condition_Record data = null;
            for (int i = 0; i < specificConditions.specificConditions.specificConditionRecords.specCond.Length; i++)
            {
                data = null;
                data = specificConditions.specificConditions.specificConditionRecords.specCond[i];
                WriteByteArray(data.entryTime, buffer, ref count, data.entryTime.Length);
                WriteByte(ref data.SpecificConditionType, buffer, ref count);
                specificConditions.specificConditions.specificConditionRecords.specCond[i] = data;
            }
        }
        #endregion EFSpeciticCondition

        #endregion DFMF

        #region DFTacho


        #region EFCalibration

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteCalibration(byte[] buffer, ref int count)
        {
            // noOfCalibrationRecords goes to the constructor as it is, without the hex conversion
            // used for other counts. calibration is rebuilt before the total number and the
            // newest-record pointer are read.
            calibration = new Calibration(applicationIdentification.CardApplicationIdentification.noOfCalibrationRecords);

            WriteByteArray(calibration.workshopCardCalibrationData.calibrationTotalNumber, buffer, ref count, calibration.workshopCardCalibrationData.calibrationTotalNumber.Length);
            WriteByteArray(calibration.workshopCardCalibrationData.calibrationPointerNewestRecord, buffer, ref count, calibration.workshopCardCalibrationData.calibrationPointerNewestRecord.Length);
            Calibration.Workshop_Card_Calibration_Data.Calibration_Records.Workshop_Card_Calibration_Record data = null;
            for (int i = 0; i < calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord.Length; i++)
            {
                data = null;
                data = calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord[i];
                // Each calibration record reads, in order, the purpose, VIN, registration, w, k
                // and l constants, tyre size, authorised speed, old and new odometer and time
                // values, next calibration date and VU part number.
                WriteByte(ref data.calibrationPurpose, buffer, ref count);
                WriteByteArray(data.vehicleIdentificationNumber, buffer, ref count, data.vehicleIdentificationNumber.Length);
                WriteVehicleRegistration(data.vehicleRegistration, buffer, ref count);
                WriteByteArray(data.wVehicleCharacteristicConstant, buffer, ref count, data.wVehicleCharacteristicConstant.Length);
                WriteByteArray(data.kConstantOfRecordingEquipment, buffer, ref count, data.kConstantOfRecordingEquipment.Length);
                WriteByteArray(data.lTyreCircumference, buffer, ref count, data.lTyreCircumference.Length);
                WriteByteArray(data.tyreSize, buffer, ref count, data.tyreSize.Length);
                WriteByte(ref data.authorisedSpeed, buffer, ref count);
                WriteByteArray(data.oldOdometerValue, buffer, ref count, data.oldOdometerValue.Length);
                WriteByteArray(data.newOdometerValue, buffer, ref count, data.newOdometerValue.Length);
                WriteByteArray(data.oldTimeValue, buffer, ref count, data.oldTimeValue.Length);
                WriteByteArray(data.newTimeValue, buffer, ref count, data.newTimeValue.Length);
                WriteByteArray(data.nextCalibrationDate, buffer, ref count, data.nextCalibrationDate.Length);
                WriteByteArray(data.vuPartNumber, buffer, ref count, data.vuPartNumber.Length);

                // The four extended serial numbers are returned by the helper and assigned back,
                // so the record keeps whatever object it produces.
                data.vuSerialNumber = WriteExtendedSerialNumber(data.vuSerialNumber, buffer, ref count);
                data.sensorSerialNumber = WriteExtendedSerialNumber(data.sensorSerialNumber, buffer, ref count);
                data.sensorGNSSSerialNumber = WriteExtendedSerialNumber(data.sensorGNSSSerialNumber, buffer, ref count);
                data.rcmSerialNumber = WriteExtendedSerialNumber(data.rcmSerialNumber, buffer, ref count);

                WriteByte(ref data.VuAbility, buffer, ref count);

                // The seal count must be read before the seal records, because WriteSealDataCard
                // sizes its array from noOfSealRecords.
                WriteShort(ref data.sealDataCard.noOfSealRecords, buffer, ref count);

                // Passed by ref so that the rebuilt seal data replaces the record's field even if
                // Seal_Data_Card is a value type.
                WriteSealDataCard(ref data.sealDataCard, buffer, ref count);
                calibration.workshopCardCalibrationData.calibrationRecords.workshopCardCalibrationRecord[i] = data;
            }
        }

        /// <summary>
        /// Ajout à la carte les informations sealDataCard
        /// </summary>
        /// <param name="sdc">Structure Seal_Data_Card</param>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteSealDataCard(ref Calibration.Workshop_Card_Calibration_Data.Calibration_Records.Workshop_Card_Calibration_Record.Seal_Data_Card sdc,
                                       byte[] buffer,
                                       ref int count)
        {
            // Works on a local copy and allocates a fresh Seal_Records sized from noOfSealRecords,
            // so earlier seal data is dropped. A count of zero reads no seal bytes.
            Calibration.Workshop_Card_Calibration_Data.Calibration_Records.Workshop_Card_Calibration_Record.Seal_Data_Card SDC = sdc;
            SDC.noOfSealRecords = sdc.noOfSealRecords;
            SDC.sealRecords = new Calibration.Workshop_Card_Calibration_Data.Calibration_Records.Workshop_Card_Calibration_Record.Seal_Data_Card.Seal_Records(sdc.noOfSealRecords);
            Calibration.Workshop_Card_Calibration_Data.Calibration_Records.Workshop_Card_Calibration_Record.Seal_Data_Card.Seal_Records.Seal_Record Record = null;
            for (int i = 0; i < SDC.sealRecords.sealRecord.Length; i++)
            {
                Record = null;
                Record = SDC.sealRecords.sealRecord[i];
                // Each seal record reads the equipment type byte, then the manufacturer code and
                // the seal identifier over their pre-allocated lengths.
                WriteByte(ref Record.equipementType, buffer, ref count);

                WriteByteArray(Record.extendedSealIdentifier.manufacturerCode, buffer, ref count, Record.extendedSealIdentifier.manufacturerCode.Length);
                WriteByteArray(Record.extendedSealIdentifier.sealIdentifier, buffer, ref count, Record.extendedSealIdentifier.sealIdentifier.Length);
                SDC.sealRecords.sealRecord[i] = Record;
            }
            // Hands the rebuilt structure back to the caller's field through the ref parameter.
            sdc = SDC;
        }
        #endregion EFCalibration

        #region EFSensorInstallationData

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteSensorInstallationData(byte[] buffer, ref int count)
        {
            Sensor_Installation_Data.Sensor_Installation_Sec_Data sensorInstallationSecData = null;

            // Reads tDesKeyA and then tDesKeyB over their pre-allocated lengths into the existing
            // sensorInstallationData, and stores the object back afterwards.
            sensorInstallationSecData = sensorInstallationData.sensorInstallationSecData;
            WriteByteArray(sensorInstallationSecData.tDesKeyA, buffer, ref count, sensorInstallationSecData.tDesKeyA.Length);
            WriteByteArray(sensorInstallationSecData.tDesKeyB, buffer, ref count, sensorInstallationSecData.tDesKeyB.Length);

            sensorInstallationData.sensorInstallationSecData = sensorInstallationSecData;
        }
        #endregion EFSensorInstallationData

        #region EFControllerActivityData

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteControllerActivityData(byte[] buffer, ref int count)
        {
            // noOfControlActivityRecords is passed to the constructor as it is, rebuilding
            // controllerActivityData. The newest-record pointer comes before the records.
            controllerActivityData = new Controller_Activity_Data(applicationIdentification.CardApplicationIdentification.noOfControlActivityRecords);

            WriteByteArray(controllerActivityData.controlCardControlActivityData.controlPointerNewestRecord, buffer, ref count, controllerActivityData.controlCardControlActivityData.controlPointerNewestRecord.Length);
            Control_Activity_Data.Card_Control_Activity_Data_Record activityRecord = null;
            for (int i = 0; i < controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord.Length; i++)
            {
                activityRecord = null;
                activityRecord = controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord[i];
                // Each slot follows the single control record layout: type, time, card type,
                // member state, card number, registration, and download period begin and end.
                WriteByte(ref activityRecord.controlType, buffer, ref count);
                WriteByteArray(activityRecord.controlTime, buffer, ref count, activityRecord.controlTime.Length);
                WriteByte(ref activityRecord.controlCardNumber.cardType, buffer, ref count);
                WriteByte(ref activityRecord.controlCardNumber.cardIssuingMemberState, buffer, ref count);

                WriteCardNumber(activityRecord.controlCardNumber.cardNumber, buffer, ref count);
                WriteVehicleRegistration(activityRecord.controlVehicleRegistration, buffer, ref count);
                WriteByteArray(activityRecord.controlDownloadPeriodBegin, buffer, ref count, activityRecord.controlDownloadPeriodBegin.Length);
                WriteByteArray(activityRecord.controlDownloadPeriodEnd, buffer, ref count, activityRecord.controlDownloadPeriodEnd.Length);
                controllerActivityData.controlCardControlActivityData.controlActivityRecords.controlActivityRecord[i] = activityRecord;
            }
        }
        #endregion EFControllerActivityData

        #region EFCompanyActivityData

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteCompanyActivityData(byte[] buffer, ref int count)
        {
            // Same layout as the controller reader, sized from noOfCompanyActivityRecords, and the
            // records are held in the control activity record type.
            companyActivityData = new Company_Activity_Data(applicationIdentification.CardApplicationIdentification.noOfCompanyActivityRecords);

            WriteByteArray(companyActivityData.companyActivityData.companyPointerNewestRecord, buffer, ref count, companyActivityData.companyActivityData.companyPointerNewestRecord.Length);
            Control_Activity_Data.Card_Control_Activity_Data_Record activityRecord = null;
            for (int i = 0; i < companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord.Length; i++)
            {
                activityRecord = null;
                activityRecord = companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord[i];
                // The field order matches each controller activity slot, so both files read
                // identical record shapes.
                WriteByte(ref activityRecord.controlType, buffer, ref count);
                WriteByteArray(activityRecord.controlTime, buffer, ref count, activityRecord.controlTime.Length);
                WriteByte(ref activityRecord.controlCardNumber.cardType, buffer, ref count);
                WriteByte(ref activityRecord.controlCardNumber.cardIssuingMemberState, buffer, ref count);

                WriteCardNumber(activityRecord.controlCardNumber.cardNumber, buffer, ref count);
                WriteVehicleRegistration(activityRecord.controlVehicleRegistration, buffer, ref count);
                WriteByteArray(activityRecord.controlDownloadPeriodBegin, buffer, ref count, activityRecord.controlDownloadPeriodBegin.Length);
                WriteByteArray(activityRecord.controlDownloadPeriodEnd, buffer, ref count, activityRecord.controlDownloadPeriodEnd.Length);
                companyActivityData.companyActivityData.companyActivityRecords.companyActivityRecord[i] = activityRecord;
            }
        }
        #endregion EFCompanyActivityData

        #region EFVehicleUnitUsed

        /// <summary>
        /// Ecrit les informations de la carte dans le fichier
        /// </summary>
        /// <param name="buffer">Fichier à charger</param>
        /// <param name="length">Chaine de caractère de la taille du fichier</param>
        /// <param name="count">Décalage du fichier</param>
        private void WriteVehiclesUnitUsed(byte[] buffer, string length, ref int count)
        {
            // Vehicle unit records are sized from noOfCardVehicleUnitRecords with the hex
            // conversion, and vehicleUnitsUsed is rebuilt.
            byte[] recordCountBytes = applicationIdentification.CardApplicationIdentification.noOfCardVehicleUnitRecords;
            string str = "";

            for (int i = 0; i < recordCountBytes.Length; i++)
            {
                str += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(recordCountBytes[i]);
            }
            int taille = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(str);

            vehicleUnitsUsed = new VehicleUnits_Used(taille);

            WriteByteArray(vehicleUnitsUsed.cardVehiclesUnitsUsed.vehicleUnitPointerNewestRecord, buffer, ref count, vehicleUnitsUsed.cardVehiclesUnitsUsed.vehicleUnitPointerNewestRecord.Length);
            VehicleUnits_Used.Card_Vehicles_Units_Used.Card_Vehicle_Unit_Records.Card_Vehicle_Unit_Record data = null;
            for (int i = 0; i < vehicleUnitsUsed.cardVehiclesUnitsUsed.cardVehicleUnitRecords.cardVehicleUnitRecord.Length; i++)
            {
                data = null;
                data = vehicleUnitsUsed.cardVehiclesUnitsUsed.cardVehicleUnitRecords.cardVehicleUnitRecord[i];
                // Each vehicle unit record reads a timestamp, single bytes for manufacturer code
                // and device ID, and the VU software version.
                WriteByteArray(data.timeStamp, buffer, ref count, data.timeStamp.Length);
                WriteByte(ref data.manufacturerCode, buffer, ref count);
                WriteByte(ref data.deviceID, buffer, ref count);
                WriteByteArray(data.vuSoftwareVersion, buffer, ref count, data.vuSoftwareVersion.Length);
                vehicleUnitsUsed.cardVehiclesUnitsUsed.cardVehicleUnitRecords.cardVehicleUnitRecord[i] = data;
            }
        }
        #endregion EFVehicleUnitUsed

        #region EFGNSSAccumulatedDriving

        /// <summary>
        /// Ecrit les informations de la carte dans le ficihier
        /// </summary>
        /// <param name="buffer">Ficihier à charger</param>
        /// <param name="count">Décalage du fiechir</param>
        private void WriteGNSSPlaces(byte[] buffer, ref int count)
        {
            // GNSS accumulated-driving records are sized from noOfGNSSADRecords with the same hex
            // conversion. GNSSPlaces is then rebuilt.
            byte[] recordCountBytes = applicationIdentification.CardApplicationIdentification.noOfGNSSADRecords;
            string str = "";

            for (int i = 0; i < recordCountBytes.Length; i++)
            {
                str += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(recordCountBytes[i]);
            }
            int taille = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(str);

            GNSSPlaces = new GNSS_Places(taille);

            WriteByteArray(GNSSPlaces.GNSSAccumulatedDriving.gnssADPointerNewestRecord, buffer, ref count, GNSSPlaces.GNSSAccumulatedDriving.gnssADPointerNewestRecord.Length);
            GNSS_Places.GNSS_Accumulated_Driving.Gnss_Accumulated_Driving_Records.Gnss_Accumulated_Driving_Record data = null;
            for (int i = 0; i < GNSSPlaces.GNSSAccumulatedDriving.gnssAccumulatedDrivingRecords.gnssAccumulatedDrivingRecord.Length; i++)
            {
                data = null;
                data = GNSSPlaces.GNSSAccumulatedDriving.gnssAccumulatedDrivingRecords.gnssAccumulatedDrivingRecord[i];
                // Each record reads its own timestamp, then an embedded GNSS place block:
                // timestamp, accuracy, coordinates and odometer value. Unlike the places file, the
                // block here carries the odometer at its end.
                WriteByteArray(data.timeStamp, buffer, ref count, data.timeStamp.Length);
                WriteByteArray(data.gnssPlaceRecord.timeStamp, buffer, ref count, data.gnssPlaceRecord.timeStamp.Length);
                WriteByte(ref data.gnssPlaceRecord.gnssAccuracy, buffer, ref count);

                WriteGeoCoordinates(data.gnssPlaceRecord.geoCoordinates, buffer, ref count);
                WriteByteArray(data.gnssPlaceRecord.vehicleOdometerValue, buffer, ref count, data.gnssPlaceRecord.vehicleOdometerValue.Length);
                GNSSPlaces.GNSSAccumulatedDriving.gnssAccumulatedDrivingRecords.gnssAccumulatedDrivingRecord[i] = data;
            }
        }
        #endregion EFGNSSAccumulatedDriving

        #endregion DFTacho

        #endregion Overrides
    }
}
