/*
 * Interprets the decoded contents of a second-generation vehicle unit download. The data sits in
 * the shared fields activity, technical, overview, speed and eventFault, which are filled
 * elsewhere in this partial class. Daily activity records are ordered and merged by day, scanned
 * for a clock-change point, and given a day start and a day end time. Speed blocks are collapsed
 * into constant-speed periods, and registration, VIN and calibration data build the export file
 * name and extension. WriteOverview walks the overview sections in a fixed order through a shared
 * byte cursor, and most methods catch any exception, log it through LogsTool.New and return the
 * value they had initialised.
 */
using System;
using System.Collections.Generic;
using Solid.Tools.Logs;
using SL_Tools.Misc;
using SL_Tools.Conversion;
using SL_Tools;
using System.Linq;
using System.IO;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Tableau des relevés issus de Vehicle Unit
    /// </summary>
    public partial class TachoGen2 : CardGen2
    {
        #region Function

        /// <summary>
        /// Tri d'enregistrements journalier et fusion si même date
        /// </summary>
        private int SortDailyRecords(Vehicle_Activity rec1, Vehicle_Activity rec2)
        {
            // Comparison delegate with a side effect: two daily records for the same download day
            // are merged while being compared. The result stays -1 if anything throws, for example
            // when DateOfDayDownloaded.records is empty and Last() fails.
            int bReturn = -1;
            try
            {
                // Ordering uses only the date of the last DateOfDayDownloaded entry of each
                // record, and the sign follows DateTime.CompareTo.
                bReturn = rec1.DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.CompareTo(rec2.DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate);
                // The Equals check keeps a record from being merged into itself. Without it the
                // loop would append to the very list it iterates, whose Count keeps growing.
                if (bReturn == 0 && !rec1.Equals(rec2))
                {
                    // Each activity of rec1 is rebuilt as a new Activity with the same slot,
                    // status, driver, type, real driving status, start and raw bytes, then
                    // appended to rec2. rec2's list is not re-sorted by time here.
                    for (int i = 0; i < rec1.vuActivityDailyDataRecordArray.activities.Count; i++)
                        rec2.vuActivityDailyDataRecordArray.activities.Add(new Activity(rec1.vuActivityDailyDataRecordArray.activities[i].Slot, rec1.vuActivityDailyDataRecordArray.activities[i].DrivingStatus, rec1.vuActivityDailyDataRecordArray.activities[i].Driver, rec1.vuActivityDailyDataRecordArray.activities[i].ActivityType, rec1.vuActivityDailyDataRecordArray.activities[i].ManipTachy_RealDrivingStatus, rec1.vuActivityDailyDataRecordArray.activities[i].DateStart, rec1.vuActivityDailyDataRecordArray.activities[i].BytesData));

                    // rec1 is emptied so the day's activities live only in rec2, and the emptied
                    // record stays in the list, where DayWithoutActivities returns true for it.
                    // Example: two records both dated the 5th with 3 and 4 activities end with 0
                    // and 7, and the method returns 0.
                    rec1.vuActivityDailyDataRecordArray.activities.Clear();
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return bReturn;
        }

        /// <summary>
        /// Vérification et modification si changement de date gérée par la Vu / Manipulation d'heure du chauffeur
        /// </summary>
        /// <param name="dailyrecords">Enregistrements complet du fichier</param>
        /// <param name="dayIndex">Index du jour</param>
        /// <param name="data">Enregistrements du jour</param>
        /// <returns>Index de l'élément</returns>
        private int CheckSummerWinterTime(List<Vehicle_Activity> dailyrecords, int dayIndex, Vehicle_Activity.Vu_Activity_Daily_Record_Array data, int summerTimeThreshold)
        {
            // Returns the index of the activity that follows the first forward jump of at least
            // summerTimeThreshold seconds after an activity of base type Other. A match is always
            // i + 1, so it is at least 1, and 0 means no jump was found. Only data is read to find
            // it.
            int ReturnIndex = 0;
            Activity PreviousActivityItem = null;
            Activity NextActivityItem = null;
            // blBreak keeps the first match: later jumps are still scanned but no longer change
            // ReturnIndex.
            bool blBreak = false;
            try
            {
                for (int i = 0; i < data.activities.Count; i++)
                {
                    PreviousActivityItem = data.activities[i];
                    //Pour ne pas sortir de l'index du tableau si PreviousActivityItem est le dernier élement du tableau
                    if (i != (data.activities.Count - 1))
                    {
                        // Only an activity of base type Other can open a candidate jump, and only
                        // while no match has been recorded.
                        if (PreviousActivityItem.BaseType == SL_Tools.Enums.BaseActivitiesTypes.Other && !blBreak)
                        {
                            //On récupère l'itération suivante
                            NextActivityItem = data.activities[i + 1];
                            //Si la différence entre les deux dates d'itération est >= summerTimeThreshold alors on considère en avoir trouver le point de changement
                            if (NextActivityItem.DateStart.TimeOfDay.TotalSeconds - PreviousActivityItem.DateStart.TimeOfDay.TotalSeconds >= summerTimeThreshold)
                            {
                                // Example: with a threshold of 3600, an Other activity at 01:59
                                // followed by one at 03:00 differs by 3660 s, so ReturnIndex
                                // points at the 03:00 activity.
                                blBreak = true;
                                // Only TimeOfDay is compared, so a following activity that starts
                                // after midnight gives a negative difference and never matches.
                                ReturnIndex = (i + 1);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return ReturnIndex;
        }

        /// <summary>
        /// Mise à jour de la base de référence avec heure de changement
        /// </summary>
        /// <param name="dailyRecord">Liste des enregistrements journalier</param>
        /// <param name="timeShiftBase">Intialisation du compteur à partir de récupération en base de donnée</param>
        private int ResetTimeShift(Vehicle_Activity dailyRecord, int timeShiftBase)
        {
            // Starting from timeShiftBase means a caught exception returns the base unchanged.
            int ReturnedValue = timeShiftBase;
            try
            {
                // The month comes from the last DateOfDayDownloaded entry. Example: a base of 1 on
                // a day in March returns 2, and on any other month returns 1.
                if (dailyRecord.DateOfDayDownloaded.records.Last().DateOfDayDownloadedDate.Month == 3)
                    //Cette règle fonctionne tant que des changements intervienne que via le passage 
                    //d'été puisqu'il s'agit du seul mois voyant l'heure changé
                    ReturnedValue = timeShiftBase + 1;
                else
                    ReturnedValue = timeShiftBase;
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return ReturnedValue;
        }

        /// <summary>
        /// Evaluation si le jour en cours sans activité (Ajout du "break" pour l'activité)
        /// </summary>
        public bool DayWithoutActivities(Vehicle_Activity.Vu_Activity_Daily_Record_Array rec)
        {
            // True for an empty list, or for a single activity whose type is anything but Break. A
            // lone Break, or two or more activities of any kind, gives false.
            bool bReturn = false;
            try
            {
                if (rec.activities.Count == 0)
                    bReturn = true;
                else if (rec.activities.Count == 1)
                {
                    //Aucune activité normalement
                    if (rec.activities[0].ActivityType != SL_Tools.Enums.EF1BDecoder.Break)
                        bReturn = true;
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return bReturn;
        }

        /// <summary>
        /// Recherche de la date de début (Ajout du "break" pour l'activité)
        /// </summary>
        public DateTime GetDayBeginTime(Vehicle_Activity.Vu_Activity_Daily_Record_Array rec, DateTime date)
        {
            // The default DateTime (DateTime.MinValue) is what the caller gets if an exception is
            // caught.
            DateTime ReturnedDate = new DateTime();
            try
            {
                int index = 0;
                // Skips leading activities whose base type is Other or Control, so the first
                // activity of any other base type sets the day start.
                while (index < rec.activities.Count && (rec.activities[index].BaseType == SL_Tools.Enums.BaseActivitiesTypes.Other || rec.activities[index].BaseType == SL_Tools.Enums.BaseActivitiesTypes.Control))
                {
                    index++;
                }
                if (index < rec.activities.Count)
                {
                    DateTime firstActivityDate = Convert.ToDateTime(rec.activities[index].DateStart);
                    // Only the time of day of that activity is kept and placed on date's calendar
                    // day. Example: Other at 00:00, Control at 06:10, then a driving entry at
                    // 06:25 with date 12 March gives 12 March 06:25.
                    ReturnedDate = date.Date.AddTicks(firstActivityDate.TimeOfDay.Ticks);
                }
                else
                {
                    // With no qualifying activity, including an empty list, the start is pushed to
                    // the last second of date, 23:59:59.
                    ReturnedDate = date.Date.AddDays(1).AddSeconds(-1);
                }

            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return ReturnedDate;
        }

        /// <summary>
        /// Recherche de la date de fin
        /// </summary>
        public DateTime GetDayEndTime(Vehicle_Activity.Vu_Activity_Daily_Record_Array data, DateTime date)
        {
            // Scans backwards for the start of the trailing run of OtherWork and Rest activities,
            // stopping at the first element whose predecessor is neither type.
            DateTime ReturnedDate = new DateTime();
            try
            {
                for (int i = data.activities.Count - 1; i >= 0; i--)
                {
                    if (i == data.activities.Count - 1)
                    {
                        // If the last activity itself is neither OtherWork nor Rest, the day ends
                        // at 23:59:59. Convert.ToDateTime on a time-only string gives the current
                        // date at that time, but only its hour and minute are used below.
                        if (data.activities[i].ActivityType != SL_Tools.Enums.EF1BDecoder.OtherWork && data.activities[i].ActivityType != SL_Tools.Enums.EF1BDecoder.Rest)
                        {
                            ReturnedDate = System.Convert.ToDateTime("23:59:59");
                            break;
                        }
                    }
                    if (i != 0)
                    {
                        // Example: Driving at 14:00, Rest at 17:30, OtherWork at 18:00. At i = 2
                        // the predecessor is Rest, so the scan goes on; at i = 1 the predecessor
                        // is Driving, so the end is 17:30.
                        if (data.activities[i - 1].ActivityType != SL_Tools.Enums.EF1BDecoder.OtherWork && data.activities[i - 1].ActivityType != SL_Tools.Enums.EF1BDecoder.Rest)
                        {
                            // If every activity is OtherWork or Rest, or the list is empty, no
                            // break happens and ReturnedDate keeps its default, which gives
                            // midnight of date below.
                            ReturnedDate = System.Convert.ToDateTime(data.activities[i].DateStart);
                            break;
                        }
                    }
                }
                // Seconds are dropped, so a 17:30:45 start becomes 17:30:00 on date's day, and the
                // 23:59:59 case becomes 23:59:00.
                DateTime dayEndTime = date.Date.AddHours(ReturnedDate.Hour).AddMinutes(ReturnedDate.Minute);
                int emptyday = RecordDaysSpan(data.activities);
                // The computed end is used only when RecordDaysSpan returns 1 for these
                // activities; any other value falls back to 23:59:59 of date.
                if (emptyday == 1)
                    ReturnedDate = dayEndTime;
                else
                    ReturnedDate = date.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return ReturnedDate;
        }

        /// <summary>
        /// Récupére l'extension optimale d'export
        /// </summary>
        public TachoFileExtension GetExtension()
        {
            // Chosen from the nation field of the last calibration record: 17 gives V1C, 15 gives
            // TGD and any other value DDD. There is no try block here, so an empty calibration
            // array makes Last() throw to the caller.
            switch (technical.vuCalibrationRecordArray.records.Last().vehicleRegistrationIdentification.vehicleRegistrationNation)
            {
                case 17:
                    return TachoFileExtension.V1C;
                case 15:
                    return TachoFileExtension.TGD;
                default:
                    return TachoFileExtension.DDD;
            }
        }

        /// <summary>
        ///Récupére l'odomètre du véhicule
        /// </summary>
        public int GetOdometerKmOfVehicle()
        {
            // Returns 0 when there are fewer than two daily activity entries, or when both
            // attempts below give 0.
            int ReturnedOdometer = 0;
            try
            {
                if (activity.Count > 1)
                {
                    string strOdometer = null;
                    // Takes the largest midnight odometer value of the last day, translated to
                    // text with DataCoding.Odometer. A null records array counts as "0".
                    if (null != activity[activity.Count - 1].odometerValueMidnightRecordArray.records)
                        strOdometer = CardDataDecoder.TranslateToString(activity[activity.Count - 1].odometerValueMidnightRecordArray.records.Max().OdometerValueMidnight, DataCoding.Odometer, false);
                    else
                        strOdometer = "0";
                    int.TryParse(strOdometer, out ReturnedOdometer);
                    // A zero, or text that int.TryParse rejects (which also leaves 0), falls back
                    // to the second-to-last day. Example: the last day reads "0" and the day
                    // before "152340", so the result is 152340.
                    if (ReturnedOdometer == 0)
                    {
                        if (null != activity[activity.Count - 2].odometerValueMidnightRecordArray.records)
                            strOdometer = CardDataDecoder.TranslateToString(activity[activity.Count - 2].odometerValueMidnightRecordArray.records.Max().OdometerValueMidnight, DataCoding.Odometer, false);
                        else
                            strOdometer = "0";
                        int.TryParse(strOdometer, out ReturnedOdometer);
                    }
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return ReturnedOdometer;
        }

        public override string GetCardHolderLastName()
        {
            // For a vehicle unit file, the holder name is filled with the vehicle registration
            // number from GetVRN.
            return GetVRN();
        }

        public override string GetFileName(string path, DateTime? readingDate)
        {
            // The parts filled by AssignTime from readingDate are glued into the name below. If an
            // exception is caught, the path as built up to that point is returned.
            string myDate = "";
            string myHour = "";
            string myMin = "";
            string mySec = "";
            string strNationNumeric = "";
            string strPlate = "";
            string strVIN = "";
            try
            {
                AssignTime(ref myDate, ref myHour, ref myMin, ref mySec, readingDate);
                // An empty path falls back to a fixed subfolder of the system temp directory. A
                // non-empty path is used as a prefix as it stands, so it must already end with a
                // separator.
                if (path == "") path = System.IO.Path.GetTempPath() + "Solid5\\";
                // Uses the nation of the last calibration record, the same field GetExtension
                // reads.
                strNationNumeric = GetCodeNationAlpha(technical.vuCalibrationRecordArray.records.Last().vehicleRegistrationIdentification.vehicleRegistrationNation);
                byte[] bytesPlate = new byte[14];
                // CopyTo into the fixed 14-byte buffer throws if the source is longer. A shorter
                // source leaves trailing zero bytes, which become NUL characters removed below.
                technical.vuCalibrationRecordArray.records.Last().vehicleRegistrationIdentification.vehicleRegistrationNumber.vehicleRegNumber.CopyTo(bytesPlate, 0);
                for (int i = 0; i < bytesPlate.Length; i++)
                {
                    strPlate += PrimitiveTypeConverter.ByteToHex(bytesPlate[i]);
                }
                // The round trip through hex turns the raw bytes into text. Outer whitespace,
                // leading U+0001 characters and all spaces are then stripped.
                strPlate = PrimitiveTypeConverter.HexToString(strPlate).Trim().TrimStart(Convert.ToChar(1)).Replace(" ", "");
                strPlate = strPlate.Replace("\0", "");
                byte[] bytesVIN = new byte[17];
                // The VIN comes from the last VIN record of the overview and is copied into a
                // 17-byte buffer the same way; it is only trimmed, with no character removal.
                overview.vehicleIdentificationNumberRecordArray.records.Last().vehicleIdentificationNumber.CopyTo(bytesVIN, 0);
                for (int i = 0; i < bytesVIN.Length; i++)
                {
                    strVIN += PrimitiveTypeConverter.ByteToHex(bytesVIN[i]);
                }
                strVIN = PrimitiveTypeConverter.HexToString(strVIN).Trim();
                // The extension decides the name layout, and the fixed-width layouts pad the plate
                // first.
                switch (GetExtension())
                {
                    case TachoFileExtension.V1B:
                        if (strPlate.Length < 13)
                        {
                            // Pads the plate with underscores to 13 characters. Example: "AB123CD"
                            // (7 characters) becomes "AB123CD______". A plate of 13 or more
                            // characters is left as it is.
                            strPlate = strPlate.Insert(strPlate.Length, new string('_', 13 - strPlate.Length));
                        }
                        // Substring(2) drops the first two characters of myDate and throws if
                        // myDate is shorter than two.
                        path += strNationNumeric + strPlate + myDate.Substring(2) + myHour + myMin + mySec + ".V1B";
                        break;
                    case TachoFileExtension.DDD:
                        // The DDD layout keeps the plate unpadded, uses the full myDate and ends
                        // with the VIN, with fields separated by underscores.
                        path += "M_" + myDate + myHour + myMin + "_" + mySec + "_" + strPlate + "_" + strVIN + ".DDD";
                        break;
                    case TachoFileExtension.TGD:
                        if (strPlate.Length < 13)
                        {
                            strPlate = strPlate.Insert(strPlate.Length, new string('_', 13 - strPlate.Length));
                        }
                        // The TGD layout puts the padded plate before the nation code, each field
                        // separated by an underscore.
                        path += "V_" + strPlate + "_" + strNationNumeric + "_" + myDate + myHour + myMin + "_" + mySec + ".TGD";
                        break;
                    case TachoFileExtension.V1C:
                        if (strPlate.Length < 13)
                        {
                            strPlate = strPlate.Insert(strPlate.Length, new string('_', 13 - strPlate.Length));
                        }
                        path += strNationNumeric + strPlate + myDate.Substring(2) + myHour + myMin + mySec + ".V1C";
                        break;
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return path;
        }

        /// <summary>
        /// Fusion du VIN et du numéro d'immatriculation du véhicule
        /// </summary>
        public override string GetCardNumber()
        {
            // VIN and registration are joined by a semicolon, so a caller can split the result on
            // ';'.
            return GetVIN() + ";" + GetVRN();
        }

        /// <summary>
        /// Numéro d'immatriculation du véhicule
        /// </summary>
        private string GetVRN()
        {
            // Stays empty when the overview has no registration records or decoding throws.
            string strVRN = string.Empty;
            try
            {
                if (overview.vehicleRegistrationIdentification.records != null)
                {
                    // Decodes the last registration record with DataCoding.HexToString, and
                    // Misc.RemoveSpecificCharacter then cleans the text.
                    strVRN = CardDataDecoderGen2.TranslateToString(overview.vehicleRegistrationIdentification.records.Last().vehicleRegistrationIdentification.vehicleRegNumber, DataCoding.HexToString, true);
                    strVRN = Misc.RemoveSpecificCharacter(strVRN);
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return strVRN;
        }

        /// <summary>
        /// Liste des pas de vitesse
        /// </summary>
        public List<SpeedPeriod> GetSpeedData(int GMTTime, bool summerTime)
        {
            // previous = -1 means no speed has been seen yet. start, end and previous carry across
            // blocks, so one period can span two blocks.
            int previous = -1;
            DateTime start = new DateTime();
            List<SpeedPeriod> speedPeriods = new List<SpeedPeriod>();
            string speed = string.Empty;
            string speedsPerSeconde = string.Empty;
            int number = 0;
            DateTime end = new DateTime();
            try
            {
                if (this.speed.vuDetailedSpeedData != null && this.speed.vuDetailedSpeedData.records != null)
                {
                    for (int index = 0; index < this.speed.vuDetailedSpeedData.records.Length; index++)
                    {
                        Speed.Vu_Detailed_Speed_Block_Record_Array.Vu_Detailed_Speed_Block record = this.speed.vuDetailedSpeedData.records[index];
                        // Each block decodes to a comma-separated string with one value per
                        // second.
                        speedsPerSeconde = CardDataDecoderGen2.TranslateToString(record.speedsPerSecond, DataCoding.SpeedsPerSecond, false);
                        string[] speedsPerSeconds = speedsPerSeconde.Split(',');
                        // The block start is converted to local time with GMTTime and summerTime,
                        // and the value at position s is dated block start plus s seconds.
                        DateTime recordDateStart = SL_ToolsSLV.Time.GMT.ComputeLocalDate(CardDataDecoder.GetTimeReal(record.speedBlockBeginDate), false, GMTTime, summerTime);
                        for (int seconds = 0; seconds < speedsPerSeconds.Length; seconds++)
                        {
                            DateTime recordSecondDate = recordDateStart.AddSeconds(seconds);
                            speed = speedsPerSeconds[seconds];
                            // Entries that int.TryParse rejects are skipped: they neither end a
                            // period nor move end.
                            if (int.TryParse(speed.Trim(), out number))
                            {
                                // end always points one second past the latest parsed value and
                                // closes the final period at 384.
                                end = recordSecondDate.AddSeconds(1);
                                if (number != previous)
                                {
                                    // The first parsed value only moves start and previous.
                                    // Periods are emitted from the next change on.
                                    if (previous != -1)
                                    {
                                        // Closes the previous period at this second, which also
                                        // starts the new one. Example: a block at 10:00:00 with
                                        // "0,0,5,5,5" yields (10:00:00–10:00:02, 0) here and
                                        // (10:00:02–10:00:05, 5) after the loops.
                                        speedPeriods.Add(new SpeedPeriod(start, recordSecondDate, previous));
                                        start = recordSecondDate;
                                        previous = number;
                                    }
                                    else
                                    {
                                        start = recordSecondDate;
                                        previous = number;
                                    }

                                }
                            }
                        }
                    }
                    // Emitted only if at least one value was parsed, so a download without
                    // detailed speed data yields an empty list.
                    if (previous != -1)
                        speedPeriods.Add(new SpeedPeriod(start, end, previous));
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return speedPeriods;
        }

        /// <summary>
        /// Retourne les zones de données présentes.
        /// Bits 0 : activité du véhicule
        /// Bit 1 : événements et défauts
        /// Bit 2 : vitesse détaillée
        /// Bit 3 : etalonnages
        /// </summary>
        public byte GetDataZone()
        {
            // The mask is built by adding distinct powers of two, each at most once, so the sum
            // equals a bitwise OR. Example: activity and calibration data only give 1 + 8 = 9.
            byte dataZone = 0;
            try
            {
                if (activity.Count > 0)
                    dataZone++;
                // Bit 1 needs both the event and fault arrays to be non-null, and then at least
                // one of them to be non-empty.
                if (eventFault.vuEventDataRecordArray.records != null && eventFault.vuFaultRecordArray.records != null)
                    if (eventFault.vuEventDataRecordArray.records.Length > 0 || eventFault.vuFaultRecordArray.records.Length > 0)
                        dataZone += 2;
                // An exception in any test, such as a null speed.vuDetailedSpeedData, is logged
                // and the bits gathered so far are returned.
                if (speed.vuDetailedSpeedData.records != null && speed.vuDetailedSpeedData.records.Length > 0)
                    dataZone += 4;
                if (technical.vuCalibrationRecordArray.records != null && technical.vuCalibrationRecordArray.records.Length > 0)
                    dataZone += 8;
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
            return dataZone;
        }

        private void WriteOverview(byte[] buffer, ref int count, ref Overview overview, ref long sizeCertificate)
        {
            // Sections are handled in a fixed order, with the same count passed by reference to
            // every helper, so their order must not change. Each section handles recordType,
            // recordSize and noOfRecords, calls its Init method, then stores one new record object
            // per slot. An exception skips every later section.
            try
            {
                //Member State's certificate
                WriteByte(ref overview.memberStateCertificateRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.memberStateCertificateRecordArray.recordSize, buffer, ref count, overview.memberStateCertificateRecordArray.recordSize.Length);
                WriteByteArray(overview.memberStateCertificateRecordArray.noOfRecords, buffer, ref count, overview.memberStateCertificateRecordArray.noOfRecords.Length);
                overview.memberStateCertificateRecordArray.InitMember_State_Certificate_Record();
                // Certificate size and count are read from the header arrays with BitToInt32 and
                // used to allocate each certificate's byte array.
                int sizeMemberState = CardGen2.BitToInt32(overview.memberStateCertificateRecordArray.recordSize);
                int nbMemberState = CardGen2.BitToInt32(overview.memberStateCertificateRecordArray.noOfRecords);
                // sizeCertificate grows by size × count plus 5 for each certificate section.
                // Example: 2 records of 100 bytes add 205.
                sizeCertificate += (long)sizeMemberState * nbMemberState + 5;
                for (int d = 0; d < nbMemberState; d++)
                {
                    Overview.Member_State_Certificate_Record_Array.Member_State_Certificate_Record memberState = null;
                    memberState = new Overview.Member_State_Certificate_Record_Array.Member_State_Certificate_Record();
                    memberState.memberStateCertificate = new byte[sizeMemberState];
                    WriteByteArray(memberState.memberStateCertificate, buffer, ref count, sizeMemberState);
                    // The loop bound is the header count, and records[d] is the array slot
                    // prepared by the Init call.
                    overview.memberStateCertificateRecordArray.records[d] = memberState;
                }
                //VU's certificate
                WriteByte(ref overview.vuCertificateRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.vuCertificateRecordArray.recordSize, buffer, ref count, overview.vuCertificateRecordArray.recordSize.Length);
                WriteByteArray(overview.vuCertificateRecordArray.noOfRecords, buffer, ref count, overview.vuCertificateRecordArray.noOfRecords.Length);
                overview.vuCertificateRecordArray.Initvu_State_Certificate_Record();
                sizeMemberState = CardGen2.BitToInt32(overview.vuCertificateRecordArray.recordSize);
                nbMemberState = CardGen2.BitToInt32(overview.vuCertificateRecordArray.noOfRecords);
                sizeCertificate += sizeMemberState * nbMemberState + 5;
                for (int d = 0; d < nbMemberState; d++)
                {
                    Overview.Vu_Certificate_Record_Array.Vu_Certificate_Record vuState = null;
                    vuState = new Overview.Vu_Certificate_Record_Array.Vu_Certificate_Record();
                    vuState.vuCertificate = new byte[sizeMemberState];
                    WriteByteArray(vuState.vuCertificate, buffer, ref count, sizeMemberState);
                    overview.vuCertificateRecordArray.records[d] = vuState;
                }
                //Vehicle Identification Number
                WriteByte(ref overview.vehicleIdentificationNumberRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.vehicleIdentificationNumberRecordArray.recordSize, buffer, ref count, overview.vehicleIdentificationNumberRecordArray.recordSize.Length);
                WriteByteArray(overview.vehicleIdentificationNumberRecordArray.noOfRecords, buffer, ref count, overview.vehicleIdentificationNumberRecordArray.noOfRecords.Length);
                overview.vehicleIdentificationNumberRecordArray.InitVehicle_Identification_Number_Record();
                // From here on, each loop is bounded by the records array length after the
                // section's Init call rather than by a header value.
                for (int d = 0; d < overview.vehicleIdentificationNumberRecordArray.records.Length; d++)
                {
                    Overview.Vehicle_Identification_Number_Record_Array.Vehicle_Identification_Number_Record vehicleIdentificationNumber = null;
                    vehicleIdentificationNumber = new Overview.Vehicle_Identification_Number_Record_Array.Vehicle_Identification_Number_Record();
                    WriteByteArray(vehicleIdentificationNumber.vehicleIdentificationNumber, buffer, ref count, vehicleIdentificationNumber.vehicleIdentificationNumber.Length);
                    overview.vehicleIdentificationNumberRecordArray.records[d] = vehicleIdentificationNumber;
                }
                //Vehicle Registration Identification
                WriteByte(ref overview.vehicleRegistrationIdentification.recordType, buffer, ref count);
                WriteByteArray(overview.vehicleRegistrationIdentification.recordSize, buffer, ref count, overview.vehicleRegistrationIdentification.recordSize.Length);
                WriteByteArray(overview.vehicleRegistrationIdentification.noOfRecords, buffer, ref count, overview.vehicleRegistrationIdentification.noOfRecords.Length);
                overview.vehicleRegistrationIdentification.InitVehicle_Registration_Number_Record();
                for (int d = 0; d < overview.vehicleRegistrationIdentification.records.Length; d++)
                {
                    Overview.Vehicle_Registration_Number_Record_Array.Vehicle_Registration_Number_Record vehicleRegistration = null;
                    vehicleRegistration = new Overview.Vehicle_Registration_Number_Record_Array.Vehicle_Registration_Number_Record();
                    // Registration fields are handled by WriteVehicleRegistrationNumber rather
                    // than a plain byte array.
                    WriteVehicleRegistrationNumber(vehicleRegistration.vehicleRegistrationIdentification, buffer, ref count);
                    overview.vehicleRegistrationIdentification.records[d] = vehicleRegistration;
                }
                //Current Date TIme Record
                WriteByte(ref overview.currentDateTimeRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.currentDateTimeRecordArray.recordSize, buffer, ref count, overview.currentDateTimeRecordArray.recordSize.Length);
                WriteByteArray(overview.currentDateTimeRecordArray.noOfRecords, buffer, ref count, overview.currentDateTimeRecordArray.noOfRecords.Length);
                overview.currentDateTimeRecordArray.InitCurrent_Date_Time_Record();
                for (int d = 0; d < overview.currentDateTimeRecordArray.records.Length; d++)
                {
                    Overview.Current_Date_Time_Record_Array.Current_Date_Time_Record curDateTime = null;
                    curDateTime = new Overview.Current_Date_Time_Record_Array.Current_Date_Time_Record();
                    WriteByteArray(curDateTime.currentDateTime, buffer, ref count, curDateTime.currentDateTime.Length);
                    overview.currentDateTimeRecordArray.records[d] = curDateTime;
                }
                //VU Downloadable Period
                WriteByte(ref overview.vuDownloadablePeriodRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.vuDownloadablePeriodRecordArray.recordSize, buffer, ref count, overview.vuDownloadablePeriodRecordArray.recordSize.Length);
                WriteByteArray(overview.vuDownloadablePeriodRecordArray.noOfRecords, buffer, ref count, overview.vuDownloadablePeriodRecordArray.noOfRecords.Length);
                overview.vuDownloadablePeriodRecordArray.InitvuDownloadablePeriodRecord();
                for (int d = 0; d < overview.vuDownloadablePeriodRecordArray.records.Length; d++)
                {
                    Overview.Vu_Downloadable_Period_Record_Array.Vu_Downloadable_Period downPeriod = null;
                    downPeriod = new Overview.Vu_Downloadable_Period_Record_Array.Vu_Downloadable_Period();
                    WriteByteArray(downPeriod.minDownloadableTime, buffer, ref count, downPeriod.minDownloadableTime.Length);
                    WriteByteArray(downPeriod.maxDownloadableTime, buffer, ref count, downPeriod.maxDownloadableTime.Length);
                    overview.vuDownloadablePeriodRecordArray.records[d] = downPeriod;
                }
                //Card Slots Status Record
                WriteByte(ref overview.cardSlotsStatusRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.cardSlotsStatusRecordArray.recordSize, buffer, ref count, overview.cardSlotsStatusRecordArray.recordSize.Length);
                WriteByteArray(overview.cardSlotsStatusRecordArray.noOfRecords, buffer, ref count, overview.cardSlotsStatusRecordArray.noOfRecords.Length);
                overview.cardSlotsStatusRecordArray.InitCard_Slots_Status_Record();
                for (int d = 0; d < overview.cardSlotsStatusRecordArray.records.Length; d++)
                {
                    Overview.Card_Slots_Status_Record_Array.Card_Slots_Status_Record cardSlotStatus = null;
                    cardSlotStatus = new Overview.Card_Slots_Status_Record_Array.Card_Slots_Status_Record();
                    WriteByte(ref cardSlotStatus.cardSlotsStatus, buffer, ref count);
                    overview.cardSlotsStatusRecordArray.records[d] = cardSlotStatus;
                }
                //Vu Download Activity Data Record
                WriteByte(ref overview.vuDownloadActivityDataRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.vuDownloadActivityDataRecordArray.recordSize, buffer, ref count, overview.vuDownloadActivityDataRecordArray.recordSize.Length);
                WriteByteArray(overview.vuDownloadActivityDataRecordArray.noOfRecords, buffer, ref count, overview.vuDownloadActivityDataRecordArray.noOfRecords.Length);
                overview.vuDownloadActivityDataRecordArray.InitvuDownloadActivityDataRecord();
                for (int d = 0; d < overview.vuDownloadActivityDataRecordArray.records.Length; d++)
                {
                    Overview.Vu_Download_Activity_Data_Record_Array.Vu_Download_Activity_Data vuDownloadActivity = null;
                    vuDownloadActivity = new Overview.Vu_Download_Activity_Data_Record_Array.Vu_Download_Activity_Data();
                    WriteByteArray(vuDownloadActivity.downloadingTime, buffer, ref count, vuDownloadActivity.downloadingTime.Length);
                    // Card number and name parts are handled by their own helpers, each with the
                    // same shared count.
                    WriteFullCardNumberAndGeneration(vuDownloadActivity.fullCardNumber, buffer, ref count);
                    WriteName(vuDownloadActivity.companyOrWorkshopName, buffer, ref count);
                    overview.vuDownloadActivityDataRecordArray.records[d] = vuDownloadActivity;
                }
                //Vu Company Locks Record
                WriteByte(ref overview.vuCompanyLocksRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.vuCompanyLocksRecordArray.recordSize, buffer, ref count, overview.vuCompanyLocksRecordArray.recordSize.Length);
                WriteByteArray(overview.vuCompanyLocksRecordArray.noOfRecords, buffer, ref count, overview.vuCompanyLocksRecordArray.noOfRecords.Length);
                overview.vuCompanyLocksRecordArray.InitvuCompanyLocksRecord();
                for (int d = 0; d < overview.vuCompanyLocksRecordArray.records.Length; d++)
                {
                    Overview.Vu_Company_Locks_Record_Array.Vu_Company_Locks_Record vuCompanyLockRecord = null;
                    vuCompanyLockRecord = new Overview.Vu_Company_Locks_Record_Array.Vu_Company_Locks_Record();
                    WriteByteArray(vuCompanyLockRecord.lockInTime, buffer, ref count, vuCompanyLockRecord.lockInTime.Length);
                    WriteByteArray(vuCompanyLockRecord.lockOutTime, buffer, ref count, vuCompanyLockRecord.lockOutTime.Length);
                    WriteName(vuCompanyLockRecord.companyName, buffer, ref count);
                    WriteName(vuCompanyLockRecord.companyAddress, buffer, ref count);
                    WriteFullCardNumberAndGeneration(vuCompanyLockRecord.companyCardNumber, buffer, ref count);
                    overview.vuCompanyLocksRecordArray.records[d] = vuCompanyLockRecord;
                }
                //Vu Control Activity Record
                WriteByte(ref overview.vuControlActivityRecordArray.recordType, buffer, ref count);
                WriteByteArray(overview.vuControlActivityRecordArray.recordSize, buffer, ref count, overview.vuControlActivityRecordArray.recordSize.Length);
                WriteByteArray(overview.vuControlActivityRecordArray.noOfRecords, buffer, ref count, overview.vuControlActivityRecordArray.noOfRecords.Length);
                overview.vuControlActivityRecordArray.InitVuControlActivityRecord();
                for (int d = 0; d < overview.vuControlActivityRecordArray.records.Length; d++)
                {
                    Overview.Vu_Control_Activity_Record_Array.Vu_Control_Activity_Record vuControlActivityRecord = null;
                    vuControlActivityRecord = new Overview.Vu_Control_Activity_Record_Array.Vu_Control_Activity_Record();
                    WriteByte(ref vuControlActivityRecord.controlType, buffer, ref count);
                    WriteByteArray(vuControlActivityRecord.controlTime, buffer, ref count, vuControlActivityRecord.controlTime.Length);
                    WriteFullCardNumberAndGeneration(vuControlActivityRecord.controlCardNumber, buffer, ref count);
                    WriteByteArray(vuControlActivityRecord.downloadPeriodBeginTime, buffer, ref count, vuControlActivityRecord.downloadPeriodBeginTime.Length);
                    WriteByteArray(vuControlActivityRecord.downloadPeriodEndTime, buffer, ref count, vuControlActivityRecord.downloadPeriodEndTime.Length);
                    overview.vuControlActivityRecordArray.records[d] = vuControlActivityRecord;
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
        }

        private void WriteDataList(byte[] buffer, int count, int sizeArray, List<byte> dataList)
        {
            try
            {
                // Copies sizeArray bytes starting at buffer[count] into dataList. count is passed
                // by value, so the caller's position does not move; if the range runs past the
                // buffer, the exception is logged and the bytes already added remain.
                for (int i = 0; i < sizeArray; i++)
                {
                    dataList.Add(buffer[count + i]);
                }
            }
            catch (Exception e)
            { LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true); }
        }

        #endregion
    }
}
