/*
 * Holds the static state and small static helpers of DeleteService. The Kill and
 * DeleteVehicleInTCal methods change a record in place, clearing one reference field so that the
 * record no longer points at a vehicle, material or hardware item. The other methods are one-line
 * accessors that return a begin or end date, an ID_DSD or a PkId. There are also two-argument
 * methods that return their first argument unchanged. These signatures fit the key-selector and
 * result-selector delegates that pair data records with DSourceData by ID_DSD and PkId. None of
 * the helpers read or write the static fields.
 */
using System;
using System.Collections.Generic;
using SL_Tools.Connection;
using BriveVan.Processes;
using SL_Processes.Processes;
using SoltaRix.Objects;
using SL_ToolsSLV.Constants;
using SL_ContractServicesTransport.Contracts;

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
        #region Declarations

        /// <summary>
        /// Static, so one value is shared by every DeleteService instance and every thread. All
        /// three start as null, and nothing in this file assigns them, so a read before some other
        /// member sets them yields null.
        /// </summary>
        private static AppConnectionString _connStr = null;
        private static DeleteProcesses _deleteProc = null;
        private static SessionProcesses _sessionProc = null;

        /// <summary>
        /// A list of pairs rather than a dictionary, so it keeps insertion order, allows the same
        /// key more than once and needs a linear scan to look anything up. When a key repeats,
        /// which entry is found depends on how the search walks the list.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// String-to-string pairs stored the same way as _connDBList, with the same ordering and
        /// duplicate behaviour.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        #endregion

        #region Methods

        /// <summary>
        /// Writes EmptyValues.STRING_TO_NULL into ID_Vehicle on the given object and returns
        /// nothing, so the caller sees the change through its own reference. A null fl throws
        /// NullReferenceException.
        /// </summary>
        private static void KillFuelLineMaterial(FuelLine fl)
        {
            fl.ID_Vehicle = EmptyValues.STRING_TO_NULL;
        }

        /// <summary>
        /// Clears the material link on period kilometre data by writing the same shared constant,
        /// so every Kill helper leaves an identical empty marker.
        /// </summary>
        private static void KillRPeriodKilMaterial(RPeriodKilometerData pkd)
        {
            pkd.ID_Material = EmptyValues.STRING_TO_NULL;
        }

        private static void KillKilCaMaterial(KilometerCostCalcul kcc)
        {
            kcc.ID_Material = EmptyValues.STRING_TO_NULL;
        }

        /// <summary>
        /// For business lines and other expenses, the hardware link is cleared rather than a
        /// material link.
        /// </summary>
        private static void KillBusinessHardware(BusinessLine bl)
        {
            bl.ID_Hardware = EmptyValues.STRING_TO_NULL;
        }

        private static void KillOtherExpensiveHardware(OtherExpense oel)
        {
            oel.ID_Hardware = EmptyValues.STRING_TO_NULL;
        }

        private static void KillMaintenanceMaterial(Maintenance ml)
        {
            ml.ID_Material = EmptyValues.STRING_TO_NULL;
        }

        /// <summary>
        /// Clears ID_Material on a WorkingTimesCalcul in the same way as the other material
        /// helpers, whatever the method name suggests.
        /// </summary>
        private static void KillWorkingStatement(WorkingTimesCalcul ml)
        {
            ml.ID_Material = EmptyValues.STRING_TO_NULL;
        }

        /// <summary>
        /// Returns BeginDate unchanged. Its Func&lt;TCalActivity, DateTime&gt; shape lets it be
        /// passed directly wherever a date key is expected.
        /// </summary>
        private static System.DateTime TCaDate(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        /// <summary>
        /// Assigns a literal null rather than EmptyValues.STRING_TO_NULL, so the vehicle link ends
        /// up as a real null whatever that constant holds.
        /// </summary>
        private static void DeleteVehicleInTCal(TCalActivity tca)
        {
            tca.ID_FV_Vehicle = null;
        }

        /// <summary>
        /// Paired with TEndDate, this gives an activity's span. For an activity from 08:00 to 10:00
        /// the pair returns 08:00 and 10:00. Nothing is validated, so an EndDate earlier than
        /// BeginDate comes back as it is.
        /// </summary>
        private static System.DateTime TBeginDate(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime TEndDate(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static System.DateTime DateTachoStamp(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static void DeleteVehicleInTCalT(TCalActivity tca)
        {
            tca.ID_FV_Vehicle = null;
        }

        private static System.DateTime TimestampBeginDate(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime TimestampEndDate(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static System.DateTime DateCardStamp(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        /// <summary>
        /// Has the same body as DeleteVehicleInTCal: it sets ID_FV_Vehicle to a literal null on the
        /// passed activity.
        /// </summary>
        private static void DeleteVehicleInTCalC(TCalActivity tca)
        {
            tca.ID_FV_Vehicle = null;
        }

        private static System.DateTime CBeginDate(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime CEndDate(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static System.DateTime DateManualStamp(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static void DeleteVehicleInTCalM(TCalActivity tca)
        {
            tca.ID_FV_Vehicle = null;
        }

        private static System.DateTime MBeginDate(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime MEndDate(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static System.DateTime DateDiskStamp(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static void DeleteVehicleInTCalD(TCalActivity tca)
        {
            tca.ID_FV_Vehicle = null;
        }

        private static System.DateTime DBeginDate(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEndDate(TCalActivity tca)
        {
            return tca.EndDate;
        }

        /// <summary>
        /// Key side for tacho data: returns ID_DSD, a string of the same type as the PkId that
        /// DDSDPk reads from DSourceData.
        /// </summary>
        private static string DDataIDDSD(DTachoData data)
        {
            return data.ID_DSD;
        }

        private static string DDSDPk(DSourceData dsd)
        {
            return dsd.PkId;
        }

        /// <summary>
        /// Discards dsd and returns the same data reference, so a pairing built with it keeps the
        /// tacho record alone, not a merged object.
        /// </summary>
        private static DTachoData DDTachoData(DTachoData data, DSourceData dsd)
        {
            return data;
        }

        private static System.DateTime DBegin(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DBeginDateT(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEnd(TCalActivity tca)
        {
            return tca.EndDate;
        }

        /// <summary>
        /// Overload of DDataIDDSD for DCardData. C# picks between the two by parameter type, so a
        /// method-group conversion needs a target delegate type that names DCardData or DTachoData.
        /// </summary>
        private static string DDataIDDSD(DCardData data)
        {
            return data.ID_DSD;
        }

        private static string DDSDPkC(DSourceData dsd)
        {
            return dsd.PkId;
        }

        /// <summary>
        /// Like DDTachoData, this ignores the source record and returns the card record itself.
        /// </summary>
        private static DCardData DDCardData(DCardData data, DSourceData dsd)
        {
            return data;
        }

        private static System.DateTime DBeginDateSa(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DBeginDateD2(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEndDateD(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static string DDataIDDSDR(DCardData data)
        {
            return data.ID_DSD;
        }

        private static string DDSDPkR(DSourceData dsd)
        {
            return dsd.PkId;
        }

        private static DCardData DDCardDataR(DCardData data, DSourceData dsd)
        {
            return data;
        }

        private static System.DateTime DBeginR(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DBeginDateR(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEndR(TCalActivity tca)
        {
            return tca.EndDate;
        }

        /// <summary>
        /// Returns PkId unchanged. It has the same body as DDSDPk, DDSDPkC and the other
        /// DSourceData accessors in this file.
        /// </summary>
        private static string DSourcePkId(DSourceData ds)
        {
            return ds.PkId;
        }

        private static string DDataIDDSD1(DDiskData data)
        {
            return data.ID_DSD;
        }

        private static string DDSDPkE(DSourceData dsd)
        {
            return dsd.PkId;
        }

        /// <summary>
        /// Result selector for disk data. It returns data unchanged and never reads dsd.
        /// </summary>
        private static DDiskData DDDiskData(DDiskData data, DSourceData dsd)
        {
            return data;
        }

        private static System.DateTime DBegins(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DBeginDates(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEnds(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static string DSourcePkIdW(DSourceData ds)
        {
            return ds.PkId;
        }

        private static string DDataIDDSD2(DDiskData data)
        {
            return data.ID_DSD;
        }

        private static string DDSDPkW(DSourceData dsd)
        {
            return dsd.PkId;
        }

        private static DDiskData DDDiskData1(DDiskData data, DSourceData dsd)
        {
            return data;
        }

        private static System.DateTime DBeginC(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DBeginIO(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEndC(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static string DSourcePkIdMUL(DSourceData ds)
        {
            return ds.PkId;
        }

        /// <summary>
        /// Returns ID_DSD for DMDTPData records, which mirrors the tacho, card and disk key
        /// accessors above.
        /// </summary>
        private static string DDataIDDSD3(DMDTPData data)
        {
            return data.ID_DSD;
        }

        private static string DDSDPkE8(DSourceData dsd)
        {
            return dsd.PkId;
        }

        /// <summary>
        /// Returns the DMDTPData argument as given, so any pairing built with it yields the
        /// original records with no copy made.
        /// </summary>
        private static DMDTPData DDMDTPData(DMDTPData data, DSourceData dsd)
        {
            return data;
        }

        private static System.DateTime DBegins2(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DBeginDatesV(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEndsEnd(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static string DDataIDDSD4(DMDTPData data)
        {
            return data.ID_DSD;
        }

        private static string DDSDPkE5(DSourceData dsd)
        {
            return dsd.PkId;
        }

        private static DMDTPData DDMDTPData1(DMDTPData data, DSourceData dsd)
        {
            return data;
        }

        private static System.DateTime DBeginC4(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DBeginIOA(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime DEndC1(TCalActivity tca)
        {
            return tca.EndDate;
        }

        /// <summary>
        /// Begin and end accessors for TCalActivity again. As with every accessor here, the value
        /// is read straight from the property with no time-zone or range change.
        /// </summary>
        private static System.DateTime RBeginTca(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime RBeginTcaE(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime REndTcaE(TCalActivity tca)
        {
            return tca.EndDate;
        }

        private static System.DateTime RBeginTcaA(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime RBeginTcaE5(TCalActivity tca)
        {
            return tca.BeginDate;
        }

        private static System.DateTime REndTcaEA(TCalActivity tca)
        {
            return tca.EndDate;
        }

        /// <summary>
        /// Returns ID_R_CalActivity, a string key held on the TCalActivity. No helper here returns
        /// a key from an RCalActivity, only its dates.
        /// </summary>
        private static string RPkTCal(TCalActivity tca)
        {
            return tca.ID_R_CalActivity;
        }

        /// <summary>
        /// Reads BeginDate from an RCalActivity, the counterpart of the TCalActivity begin
        /// accessors.
        /// </summary>
        private static System.DateTime RBeginRCal(RCalActivity rca)
        {
            return rca.BeginDate;
        }

        private static System.DateTime RRCBegin(RCalActivity tca)
        {
            return tca.BeginDate;
        }

        /// <summary>
        /// RCalActivity exposes its end as EndTime rather than EndDate, so this reads that property
        /// and passes it through unchanged.
        /// </summary>
        private static System.DateTime REndTcaE0(RCalActivity tca)
        {
            return tca.EndTime;
        }

        /// <summary>
        /// Has the same body as RPkTCal: it returns ID_R_CalActivity from the TCalActivity.
        /// </summary>
        private static string RPkTCal6(TCalActivity tca)
        {
            return tca.ID_R_CalActivity;
        }

        private static System.DateTime RBeginRCal3(RCalActivity rca)
        {
            return rca.BeginDate;
        }

        private static System.DateTime RRCBegin6(RCalActivity tca)
        {
            return tca.BeginDate;
        }

        /// <summary>
        /// Has the same body as REndTcaE0 and reads EndTime. The parameter name tca is reused here
        /// for an RCalActivity.
        /// </summary>
        private static System.DateTime REndTcaEH(RCalActivity tca)
        {
            return tca.EndTime;
        }
        #endregion
    }
}
