/*
 * Reads and writes financing, gray card and insurance records for parc materials through DAO
 * classes, with an AppConnectionString passed to every call. Material lookups turn a byte material
 * model into one of four paths (VehicleParc, Tow, Chassis or OtherEquipment), each with its own
 * DAO and column names. Queries on several ids build a " where … in ( … " fragment from ids
 * escaped by EscapeSqlValue and pass it to GetByParams under the " where " key. Single lookups
 * pass a column-to-value dictionary instead. Saves convert the incoming interface object with
 * ObjectConverter, save it by ref and return its PkId, or an empty string when conversion or
 * saving fails.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using SoltaRix.Objects;

using SL_Tools.Enums; //EMaterialModel

using SL_Tools.Connection;

using SL_Business.Objects;

using MisaFen.IObjects;

using SL_Tools.Conversion;
using SL_DAL; //FkBusinessObjectDao
using SL_Tools;
using SL_Tools.Misc;


namespace BriveVan.Processes
{
    public partial class VehicleParcProcesses : IDisposable
    {
        #region Financing
        /// <summary>
        /// Returns the PkIds of every material of the chosen model whose financing id is in
        /// idFinancing. It returns null, not an empty list, when idFinancing is null or empty, when
        /// the model matches no case, or when no row is found. The four cases build the same IN
        /// list; only the financing column constant, the DAO and the entity type differ, so a
        /// change to one case usually belongs in all four.
        /// </summary>
        public List<string> GetAllMaterialIDListByFinancingIdListAndMaterialModelInDB(AppConnectionString parcConn, List<string> idFinancing, byte materialModel)
        {
            // Stays null unless a query returns at least one row, so callers must check for null
            // rather than test Count.
            List<string> mReturnlst = null;
            if (idFinancing!= null && idFinancing.Count > 0)
            {
                StringBuilder sqlWhere = new StringBuilder();
                // The separator is empty for the first id and becomes a comma after it, so ids A
                // and B give 'A','B' with no leading or trailing comma.
                string lSepINCriteria = string.Empty;
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                string idTempo;
                // The byte is cast to EMaterialModel; a value that matches none of the four cases
                // sends no query and leaves the result null.
                switch ((EMaterialModel)materialModel)
                {
                    case EMaterialModel.Motor:
                        // Liste des materiels en fonction du financement
                        sqlWhere.Append(" where " + VehicleParc.ID_FinancingFullStr + " in ( ");
                        foreach (string idFinaItem in idFinancing)
                        {
                            idTempo = idFinaItem;
                            sqlWhere.Append(lSepINCriteria);
                            sqlWhere.Append("'");
                            // EscapeSqlValue doubles any single quote before the id is wrapped in
                            // quotes, so an id AB'C is written as 'AB''C'. A null id appends
                            // nothing and gives ''.
                            sqlWhere.Append(EscapeSqlValue(idTempo));
                            sqlWhere.Append("'");
                            if (string.IsNullOrEmpty(lSepINCriteria))
                            {
                                lSepINCriteria = ",";
                            }
                        }
                        // The fragment is closed with the "_)_" token, the same ending that every
                        // where fragment in this file carries before it goes to GetByParams.
                        sqlWhere.Append("_)_");
                        // The whole clause is passed as one value under the " where " key, not as
                        // column/value pairs. With ids A and B the value is " where <financing
                        // column> in ( 'A','B'_)_".
                        parameters.Add(" where ", sqlWhere.ToString());
                        // The column list is null, so full rows are loaded even though only PkId
                        // is read from them.
                        List<VehicleParc> parcsLst = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, parameters, null, null);
                        if (parcsLst != null && parcsLst.Count > 0)
                        {
                            // Only the primary keys are kept, in the order the DAO returns the
                            // rows.
                            mReturnlst = parcsLst.Select(ve => ve.PkId).ToList();
                        }
                        break;
                    // Builds the same IN list as the Motor case, against the Tow financing column,
                    // and queries TowDao.
                    case EMaterialModel.Tow:
                        // Liste des materiels en fonction du financement
                        sqlWhere.Append(" where " + Tow.ID_FinancingFullStr + " in ( ");
                        foreach (string idFinaItem in idFinancing)
                        {
                            idTempo = idFinaItem;
                            sqlWhere.Append(lSepINCriteria);
                            sqlWhere.Append("'");
                            sqlWhere.Append(EscapeSqlValue(idTempo));
                            sqlWhere.Append("'");
                            if (string.IsNullOrEmpty(lSepINCriteria))
                            {
                                lSepINCriteria = ",";
                            }
                        }
                        sqlWhere.Append("_)_");
                        parameters.Add(" where ", sqlWhere.ToString());
                        List<Tow> towLst = TowDao.GetByParams<Tow>(parcConn, null, null, parameters, null, null);
                        if (towLst != null && towLst.Count > 0)
                        {
                            mReturnlst = towLst.Select(to => to.PkId).ToList();
                        }
                        break;
                    // Builds the same IN list as the Motor case, against the Chassis financing
                    // column, and queries ChassisDao.
                    case EMaterialModel.Chassis:
                        // Liste des materiels en fonction du financement
                        sqlWhere.Append(" where " + Chassis.ID_FinancingFullStr + " in ( ");
                        foreach (string idFinaItem in idFinancing)
                        {
                            idTempo = idFinaItem;
                            sqlWhere.Append(lSepINCriteria);
                            sqlWhere.Append("'");
                            sqlWhere.Append(EscapeSqlValue(idTempo));
                            sqlWhere.Append("'");
                            if (string.IsNullOrEmpty(lSepINCriteria))
                            {
                                lSepINCriteria = ",";
                            }
                        }
                        sqlWhere.Append("_)_");
                        parameters.Add(" where ", sqlWhere.ToString());
                        List<Chassis> chassisLst = ChassisDao.GetByParams<Chassis>(parcConn, null, null, parameters, null, null);
                        if (chassisLst != null && chassisLst.Count > 0)
                        {
                            mReturnlst = chassisLst.Select(ch => ch.PkId).ToList();
                        }
                        break;
                    // Builds the same IN list as the Motor case, against the OtherEquipment
                    // financing column, and queries OtherEquipmentDao.
                    case EMaterialModel.Other:
                        // Liste des materiels en fonction du financement
                        sqlWhere.Append(" where " + OtherEquipment.ID_FinancingFullStr + " in ( ");
                        foreach (string idFinaItem in idFinancing)
                        {
                            idTempo = idFinaItem;
                            sqlWhere.Append(lSepINCriteria);
                            sqlWhere.Append("'");
                            sqlWhere.Append(EscapeSqlValue(idTempo));
                            sqlWhere.Append("'");
                            if (string.IsNullOrEmpty(lSepINCriteria))
                            {
                                lSepINCriteria = ",";
                            }
                        }
                        sqlWhere.Append("_)_");
                        parameters.Add(" where ", sqlWhere.ToString());
                        List<OtherEquipment> otherEquipsLst = OtherEquipmentDao.GetByParams<OtherEquipment>(parcConn, null, null, parameters, null, null);
                        if (otherEquipsLst != null && otherEquipsLst.Count > 0)
                        {
                            mReturnlst = otherEquipsLst.Select(ch => ch.PkId).ToList();
                        }
                        break;
                }
            }
            return mReturnlst;
        }
        #endregion
        #region GrayCard
        /// <summary>
        /// Returns the gray card id of one material, found by its primary key. It returns an empty
        /// string when materialId is null or empty, when the model matches no case, or when no row
        /// exists. The Other model is accepted but sends no query, so gray card ids come back only
        /// for motor, tow and chassis materials.
        /// </summary>
        public string GetGrayCardIdFromMaterialIdAndMaterialModelInDB(AppConnectionString parcConn, string materialId, byte materialModel)
        {
            string mReturnString = string.Empty;
            if (!string.IsNullOrEmpty(materialId))
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                List<string> listColumnsToGet = new List<string>();
                switch ((EMaterialModel)materialModel)
                {
                    case EMaterialModel.Motor:
                        listColumnsToGet.Add(VehicleParc.ID_GrayCardFullStr);
                        // The filter key is the table-qualified primary key column, so one row is
                        // expected; only the first row returned is read.
                        parameters.Add("F_VehicleParc.PK_FV", materialId);
                        List<VehicleParc> parcsLst = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, parameters, null, null);
                        if (parcsLst != null && parcsLst.Count > 0)
                        {
                            // ID_GrayCard is returned as stored on the row, so it can itself be
                            // null or empty.
                            mReturnString = parcsLst[0].ID_GrayCard;
                        }
                        break;
                    case EMaterialModel.Tow:
                        listColumnsToGet.Add(Tow.ID_GrayCardFullStr);
                        parameters.Add("F_Tow.PK_FT", materialId);
                        List<Tow> towLst = TowDao.GetByParams<Tow>(parcConn, null, null, parameters, null, null);
                        if (towLst != null && towLst.Count > 0)
                        {
                            mReturnString = towLst[0].ID_GrayCard;
                        }
                        break;
                    case EMaterialModel.Chassis:
                        listColumnsToGet.Add(Chassis.ID_GrayCardFullStr);
                        parameters.Add("F_Chassis.PK_FC", materialId);
                        List<Chassis> chassisLst = ChassisDao.GetByParams<Chassis>(parcConn, null, null, parameters, null, null);
                        if (chassisLst != null && chassisLst.Count > 0)
                        {
                            mReturnString = chassisLst[0].ID_GrayCard;
                        }
                        break;
                    // For other equipment no query is sent, and the empty default is returned.
                    case EMaterialModel.Other:
                        break;
                }
            }
            return mReturnString;
        }
        /// <summary>
        /// Returns the EnergyType of one gray card, loaded by primary key with only the key and
        /// energy-type columns selected. It returns 0 both when idGrayCard is null or empty and
        /// when no row matches. A result of 0 therefore does not show that a card was found.
        /// </summary>
        public byte GetEnergyTypeFromIdGrayCard(AppConnectionString parcConn, string idGrayCard)
        {
            byte mReturnInt = 0;
            if (!string.IsNullOrEmpty(idGrayCard))
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // Only these two columns are requested, so the other properties of the returned
                // GrayCard are not read from the database.
                List<string> listColumnsToGet = new List<string>() { "F_GrayCard.PK_FGC", GrayCard.EnergyTypeFullStr };
                parameters.Add("F_GrayCard.PK_FGC", idGrayCard);
                List<GrayCard> gcsLst = GrayCardDao.GetByParams<GrayCard>(parcConn, listColumnsToGet, null, parameters, null, null);
                if (gcsLst != null && gcsLst.Count > 0)
                {
                    mReturnInt = gcsLst[0].EnergyType;
                }
            }
            return mReturnInt;
        }
        #endregion
        #region Financing
        /// <summary>
        /// Loads by primary key through FinancingDao.GetById; idFinancing is passed on unchecked,
        /// even when it is null or empty.
        /// </summary>
        public Financing GetFinancingOfVehicleByIdInDB(AppConnectionString parcConn, string idFinancing)
        {
            return FinancingDao.GetById<Financing>(parcConn, idFinancing);
        }
        /// <summary>
        /// Returns the financing id stored on one material of the given model, selecting only the
        /// key and financing columns. It returns an empty string when materialId is null or empty,
        /// when no row matches, or when the model matches no case.
        /// </summary>
        public string LoadIFinancingIdFromMaterialIdAndMaterialModel(AppConnectionString parcConn, string materialId, byte materialModel)
        {
            string mReturnString = string.Empty;
            List<string> listColumnsToGet = null;
            Dictionary<string, object> parameters = null;
            if (!string.IsNullOrEmpty(materialId))
            {
                List<string> listColumnOrder = new List<string>();
                // The switch compares the raw byte with enum values cast to int; the byte is
                // promoted, so a materialModel equal to (byte)EMaterialModel.Tow picks the Tow
                // case, just as the enum cast in the other lookups would.
                switch (materialModel)
                {
                    case (int)EMaterialModel.Motor:
                        // Only the primary key and financing columns are selected; the other
                        // properties of the loaded VehicleParc are not read.
                        listColumnsToGet = new List<string>() { "F_VehicleParc.PK_FV", VehicleParc.ID_FinancingFullStr };
                        parameters = new Dictionary<string, object>();
                        parameters.Add("F_VehicleParc.PK_FV", materialId);
                        List<VehicleParc> parcsLst = VehicleParcDao.GetByParams<VehicleParc>(parcConn, listColumnsToGet, null, parameters, null, null);
                        if (parcsLst != null && parcsLst.Count > 0)
                        {
                            mReturnString = parcsLst[0].ID_Financing;
                        }
                        break;
                    case (int)EMaterialModel.Tow:
                        listColumnsToGet = new List<string>() { "F_Tow.PK_FT", Tow.ID_FinancingFullStr };
                        parameters = new Dictionary<string, object>();
                        parameters.Add("F_Tow.PK_FT", materialId);
                        List<Tow> towsLst = TowDao.GetByParams<Tow>(parcConn, listColumnsToGet, null, parameters, null, null);
                        if (towsLst != null && towsLst.Count > 0)
                        {
                            mReturnString = towsLst[0].ID_Financing;
                        }
                        break;
                    case (int)EMaterialModel.Chassis:
                        listColumnsToGet = new List<string>() { "F_Chassis.PK_FC", Chassis.ID_FinancingFullStr };
                        parameters = new Dictionary<string, object>();
                        parameters.Add("F_Chassis.PK_FC", materialId);
                        List<Chassis> chassisLst = ChassisDao.GetByParams<Chassis>(parcConn, listColumnsToGet, null, parameters, null, null);
                        if (chassisLst != null && chassisLst.Count > 0)
                        {
                            mReturnString = chassisLst[0].ID_Financing;
                        }
                        break;
                    case (int)EMaterialModel.Other:
                        // The other-equipment key column PK_OM is named both in the column list
                        // and in the filter key, so the two strings must change together.
                        listColumnsToGet = new List<string>() { "F_OtherEquipment.PK_OM", OtherEquipment.ID_FinancingFullStr };
                        parameters = new Dictionary<string, object>();
                        parameters.Add("F_OtherEquipment.PK_OM", materialId);
                        List<OtherEquipment> otherEquipmentLst = OtherEquipmentDao.GetByParams<OtherEquipment>(parcConn, listColumnsToGet, null, parameters, null, null);
                        if (otherEquipmentLst != null && otherEquipmentLst.Count > 0)
                        {
                            mReturnString = otherEquipmentLst[0].ID_Financing;
                        }
                        break;
                }
            }
            return mReturnString;
        }
        /// <summary>
        /// Converts the incoming IFinancing to a Financing, normalises its amounts and dates, saves
        /// it and returns its PkId. It returns an empty string when the conversion yields null or
        /// the save reports failure.
        /// </summary>
        public string SaveFinancingInDB(AppConnectionString parcConn, IFinancing financing)
        {
            string idstrReturn = string.Empty;
            bool bResSave = false;
            Financing financingTempo = ObjectConverter.GetOutObjectFromInObject<Financing, IFinancing>(financing);
            if (financingTempo != null)
            {
                // Each numeric field listed here is forced to 0 when it is below zero before
                // saving. For example, a PurchasePrice of -1500 is saved as 0, while 1500 is kept;
                // fields not in this list are saved as given.
                if (financingTempo.PurchasePrice < 0) financingTempo.PurchasePrice = 0;
                if (financingTempo.BorrowedAmount < 0) financingTempo.BorrowedAmount = 0;
                if (financingTempo.YearRate < 0) financingTempo.YearRate = 0;
                if (financingTempo.MonthlyNumber < 0) financingTempo.MonthlyNumber = 0;
                if (financingTempo.MonthAmount < 0) financingTempo.MonthAmount = 0;
                if (financingTempo.InitialOdometerKm < 0) financingTempo.InitialOdometerKm = 0;
                if (financingTempo.ResidualValue < 0) financingTempo.ResidualValue = 0;
                if (financingTempo.RentalMonthAmount < 0) financingTempo.RentalMonthAmount = 0;
                if (financingTempo.CompensationKm < 0) financingTempo.CompensationKm = 0;
                if (financingTempo.AdditionalCostKm < 0) financingTempo.AdditionalCostKm = 0;
                if (financingTempo.ContributionAmount < 0) financingTempo.ContributionAmount = 0;
                if (financingTempo.ResaleValue < 0) financingTempo.ResaleValue = 0;
                if (financingTempo.InitialConsumablesValue < 0) financingTempo.InitialConsumablesValue = 0;
                if (financingTempo.LifeDurationNbMonths < 0) financingTempo.LifeDurationNbMonths = 0;

                // The first-month dates, for both the loan and the rent pair, go through
                // Misc.ControlDateMin. The last-month dates of both pairs go through
                // Misc.ControlDateMax.
                financingTempo.FirstMonthDate = Misc.ControlDateMin(financingTempo.FirstMonthDate);
                financingTempo.FirstMonthDateRent = Misc.ControlDateMin(financingTempo.FirstMonthDateRent);
                financingTempo.LastMonthDate = Misc.ControlDateMax(financingTempo.LastMonthDate);
                financingTempo.LastMonthDateRent = Misc.ControlDateMax(financingTempo.LastMonthDateRent);

                // Save takes the object by ref, so PkId is read after the call from whatever
                // instance Save leaves in financingTempo.
                bResSave = FinancingDao.Save<Financing>(ref financingTempo, parcConn);
                if (bResSave)
                {
                    // The id is returned only when Save reports success; otherwise the empty
                    // default stays.
                    idstrReturn = financingTempo.PkId;
                }
            }
            return idstrReturn;
        }
        /// <summary>
        /// Static, unlike the methods around it, so it needs no instance. It deletes every row
        /// whose F_Financing.PK_FF equals idFinancing; a null or empty id returns false without
        /// calling the DAO.
        /// </summary>
        public static bool DeleteFinancingInDB(AppConnectionString parcConn, string idFinancing)
        {
            bool bResDel = false;
            if (!string.IsNullOrEmpty(idFinancing))
                bResDel = FinancingDao.DeleteAllByCriteria<Financing>(parcConn, "F_Financing.PK_FF", idFinancing);
            return bResDel;
        }
        #endregion
        #region gray card
        /// <summary>
        /// Loads every gray card, then sorts the list in memory by SerialNumber with the default
        /// string comparer, so the order the database returns plays no part.
        /// </summary>
        public List<GrayCard> GetAllGrayCardOfDb(AppConnectionString parcConn)
        {
            return GrayCardDao.GetAll<GrayCard>(parcConn).OrderBy(gc => gc.SerialNumber).ToList();
        }

        /// <summary>
        /// Returns full gray card rows whose primary key is in idLst, using the same escaped,
        /// quoted IN list as the material lookups. It returns null for a null or empty list, and no
        /// sort order is requested.
        /// </summary>
        public List<GrayCard> GetAllGrayCardByIdListOfDb(AppConnectionString parcConn, List<string> idLst)
        {
            List<GrayCard> gclst = null;
            if (idLst != null && idLst.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder sqlWhere = new StringBuilder();
                sqlWhere.Append(" where F_GrayCard.PK_FGC in ( ");
                string lSepINCriteria = string.Empty;
                foreach (string pkId in idLst)
                {
                    sqlWhere.Append(lSepINCriteria);
                    sqlWhere.Append("'");
                    sqlWhere.Append(EscapeSqlValue(pkId));
                    sqlWhere.Append("'");
                    if (string.IsNullOrEmpty(lSepINCriteria))
                    {
                        lSepINCriteria = ",";
                    }
                }
                sqlWhere.Append("_)_");
                parameters.Add(" where ", sqlWhere.ToString());
                gclst = GrayCardDao.GetByParams<GrayCard>(parcConn, null, null, parameters, null, null);
            }
            return gclst;
        }

        /// <summary>
        /// Runs the same IN-list query as GetAllGrayCardByIdListOfDb but selects only the key,
        /// identification number, serial number and brand id columns. The other GrayCard properties
        /// are not read from the database. It returns null for a null or empty list.
        /// </summary>
        public List<GrayCard> GetAllGrayCardPartialByIdListOfDb(AppConnectionString parcConn, List<string> idLst)
        {
            List<GrayCard> gclst = null;
            if (idLst != null && idLst.Count > 0)
            {
                List<string> listColumnsToGet = new List<string>() {
                    "F_GrayCard.PK_FGC",
                    GrayCard.IdentificationNumberMaterialFullStr,
                    GrayCard.SerialNumberFullStr,
                    GrayCard.ID_BrandFullStr
                };
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder sqlWhere = new StringBuilder();
                sqlWhere.Append(" where F_GrayCard.PK_FGC in ( ");
                string lSepINCriteria = string.Empty;
                foreach (string pkId in idLst)
                {
                    sqlWhere.Append(lSepINCriteria);
                    sqlWhere.Append("'");
                    sqlWhere.Append(EscapeSqlValue(pkId));
                    sqlWhere.Append("'");
                    if (string.IsNullOrEmpty(lSepINCriteria))
                    {
                        lSepINCriteria = ",";
                    }
                }
                sqlWhere.Append("_)_");
                parameters.Add(" where ", sqlWhere.ToString());
                gclst = GrayCardDao.GetByParams<GrayCard>(parcConn, listColumnsToGet, null, parameters, null, null);
            }
            return gclst;
        }

        /// <summary>
        /// Loads by primary key through GrayCardDao.GetById; the id is passed on unchecked.
        /// </summary>
        public GrayCard GetGrayCardById(AppConnectionString parcConn, string idGrayCard)
        {
            return GrayCardDao.GetById<GrayCard>(parcConn, idGrayCard);
        }

        /// <summary>
        /// Converts and saves a gray card and returns its PkId, or an empty string when the
        /// conversion returns null or the save fails.
        /// </summary>
        public string SaveGrayCardInDb(AppConnectionString parcConn, IGrayCard grayCard)
        {
            string idstrReturn = string.Empty;
            bool bResSave = false;
            GrayCard gryTempo = ObjectConverter.GetOutObjectFromInObject<GrayCard, IGrayCard>(grayCard);
            if (gryTempo != null)
            {
                // A null or empty SerialNumber is replaced by a single space, so the saved serial
                // is never empty. In GetAllGrayCardOfDb such cards sort with the other cards whose
                // serial is " ".
                if (string.IsNullOrEmpty(gryTempo.SerialNumber)) gryTempo.SerialNumber = " ";
                bResSave = GrayCardDao.Save<GrayCard>(ref gryTempo, parcConn);
                if (bResSave)
                {
                    idstrReturn = gryTempo.PkId;
                }
            }
            return idstrReturn;
        }
        /// <summary>
        /// Deletes by F_GrayCard.PK_FGC and returns the DAO result directly. This method has no
        /// empty-id check, whereas DeleteFinancingInDB and DeleteInsuranceInDb have one.
        /// </summary>
        public bool DeleteGrayCardInDb(AppConnectionString parcConn, string grayCardId)
        {
            return GrayCardDao.DeleteAllByCriteria<GrayCard>(parcConn, "F_GrayCard.PK_FGC", grayCardId);
        }
        #endregion
        #region Insurance management
        /// <summary>
        /// Returns every insurance, unfiltered, in the order the DAO returns them.
        /// </summary>
        public List<Insurance> GetAllInsuranceOfDb(AppConnectionString parcConn)
        {
            return InsuranceDao.GetAll<Insurance>(parcConn);
        }

        /// <summary>
        /// Filters with one equality criterion on the ID_Third column of the insurance.
        /// </summary>
        public List<Insurance> GetAllInsuranceOfThirdDb(AppConnectionString parcConn, string idThird)
        {
            return InsuranceDao.GetAllByCriteria<Insurance>(parcConn, Insurance.ID_ThirdFullStr, idThird);
        }

        /// <summary>
        /// Uses one list, { " between ", begin, end }, as the value for two keys: the contract
        /// begin date column, and a key made of "and (" plus the contract end date column. The
        /// results are ordered by contract begin date, ascending.
        /// </summary>
        public List<Insurance> GetAllInsuranceInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            // The same list instance backs both parameter entries, so both date columns are tested
            // against the same begin and end values.
            List<object> listDatesReturn = new List<object>() { " between ", begin, end };
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(Insurance.ContractBeginDateFullStr, listDatesReturn);
            parameters.Add("and (" + Insurance.ContractEndDateFullStr, listDatesReturn);
            List<string> listColumnOrder = new List<string>() { Insurance.ContractBeginDateFullStr + " asc" };
            return InsuranceDao.GetByParams<Insurance>(parcConn, null, null, parameters, null, listColumnOrder);
        }

        /// <summary>
        /// Filters with one equality criterion on the stored material model byte.
        /// </summary>
        public List<Insurance> GetAllInsuranceByMaterialModelOfDb(AppConnectionString parcConn, byte materialModel)
        {
            return InsuranceDao.GetAllByCriteria<Insurance>(parcConn, Insurance.MaterialModelFullStr, materialModel);
        }

        /// <summary>
        /// Filters with one equality criterion on the material id column; the id is passed on
        /// unchecked.
        /// </summary>
        public List<Insurance> GetAllInsuranceByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            return InsuranceDao.GetAllByCriteria<Insurance>(parcConn, Insurance.ID_MaterialFullStr, idMaterial);
        }

        /// <summary>
        /// Get all insurance, between 2 dates and for the specified material id.
        /// </summary>
        /// <param name="parcConn">App Connection string</param>
        /// <param name="idMaterial">The material id</param>
        /// <param name="begin">First date</param>
        /// <param name="end">Second date</param>
        /// <returns>List of insurance</returns>
        public List<Insurance> GetAllInsuranceByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {
            // Selects contracts that overlap the period for one material: the contract must end at
            // or after begin and start strictly before end. A contract that ends exactly at begin
            // is included; one that starts exactly at end is not. idMaterial gets no null or empty
            // check here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            StringBuilder sqlWhere = new StringBuilder();
            // Each DateTime is written in the yyyy-MM-dd HH:mm:ss pattern and wrapped in
            // CONVERT(DATETIME,'…',120); SQL Server style 120 reads that same pattern. The Replace
            // on {0} only splices the arguments into the CONVERT call.
            sqlWhere.Append(" where _(_" + Insurance.ContractEndDateFullStr + " >= " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_" + " and _(_" + Insurance.ContractBeginDateFullStr + " < " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
            // The material id is escaped and quoted like the IN-list ids, so a null id becomes ''.
            sqlWhere.Append("and " + "(" + Insurance.ID_MaterialFullStr + " = " + "'" + EscapeSqlValue(idMaterial) + "'" + "_)_");
            parameters.Add(" where ", sqlWhere.ToString());
            return InsuranceDao.GetByParams<Insurance>(parcConn, null, null, parameters, null, null);
        }

        /// <summary>
        /// Returns the insurances whose material id is in idMaterials, ordered by contract begin
        /// date, ascending. It returns null for a null or empty list.
        /// </summary>
        public List<Insurance> GetAllInsuranceByMaterialIdListOfDb(AppConnectionString parcConn, List<string> idMaterials)
        {
            List<Insurance> insurancelst = null;
            if (idMaterials != null && idMaterials.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder sqlWhere = new StringBuilder();
                sqlWhere.Append(" where " + Insurance.ID_MaterialFullStr + " in ( ");
                string lSepINCriteria = string.Empty;
                foreach (string pkId in idMaterials)
                {
                    sqlWhere.Append(lSepINCriteria);
                    sqlWhere.Append("'");
                    sqlWhere.Append(EscapeSqlValue(pkId));
                    sqlWhere.Append("'");
                    if (string.IsNullOrEmpty(lSepINCriteria))
                    {
                        lSepINCriteria = ",";
                    }
                }
                sqlWhere.Append("_)_");
                parameters.Add(" where ", sqlWhere.ToString());
                List<string> listColumnOrder = new List<string>() { Insurance.ContractBeginDateFullStr + " asc" };
                insurancelst = InsuranceDao.GetByParams<Insurance>(parcConn, null, null, parameters, null, listColumnOrder);
            }
            return insurancelst;
        }

        /// <summary>
        /// Returns the insurances whose own primary key F_Insurance.PK_FI is in idInsurance, with
        /// no sort order. It returns null for a null or empty list.
        /// </summary>
        public List<Insurance> GetInsuranceByIdListInDB(AppConnectionString parcConn, List<string> idInsurance)
        {
            List<Insurance> insurance = null;
            if (idInsurance != null && idInsurance.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder sqlWhere = new StringBuilder();
                sqlWhere.Append(" where F_Insurance.PK_FI in ( ");
                string lSepINCriteria = string.Empty;
                foreach (string pkId in idInsurance)
                {
                    sqlWhere.Append(lSepINCriteria);
                    sqlWhere.Append("'");
                    sqlWhere.Append(EscapeSqlValue(pkId));
                    sqlWhere.Append("'");
                    if (string.IsNullOrEmpty(lSepINCriteria))
                    {
                        lSepINCriteria = ",";
                    }
                }
                sqlWhere.Append("_)_");
                parameters.Add(" where ", sqlWhere.ToString());
                insurance = InsuranceDao.GetByParams<Insurance>(parcConn, null, null, parameters, null, null);
            }
            return insurance;
        }

        /// <summary>
        /// Loads one insurance by primary key through GetById; no material is checked, whatever the
        /// method name says.
        /// </summary>
        public Insurance GetInsuranceOfVehicleByIdInDB(AppConnectionString parcConn, string idInsurance)
        {
            return InsuranceDao.GetById<Insurance>(parcConn, idInsurance);
        }
        /// <summary>
        /// Converts and saves one insurance, then returns its PkId. It returns an empty string when
        /// the conversion gives null or the save fails.
        /// </summary>
        public string SaveInsuranceInDB(AppConnectionString parcConn, IInsurance insurance)
        {
            string idstrReturn = string.Empty;
            bool bResSave = false;
            Insurance insuranceTempo = ObjectConverter.GetOutObjectFromInObject<Insurance, IInsurance>(insurance);
            if (insuranceTempo != null)
            {
                bResSave = InsuranceDao.Save<Insurance>(ref insuranceTempo, parcConn);
                if (bResSave)
                {
                    idstrReturn = insuranceTempo.PkId;
                }
            }
            return idstrReturn;
        }
        /// <summary>
        /// Converts the whole list and saves it with a single SaveList call. On success it returns
        /// the PkIds in the order of the saved list. It returns an empty list, never null, when the
        /// conversion returns null or the save fails.
        /// </summary>
        public List<string> SaveInsuranceListInDb(AppConnectionString parcConn, List<IInsurance> insuranceLst)
        {
            List<string> idStrLstReturn = new List<string>();
            List<Insurance> insuranceOutLst = ObjectConverter.GetListObjectsOutListFromInList<Insurance, IInsurance>(insuranceLst);
            if (insuranceOutLst != null)
            {
                if (InsuranceDao.SaveList<Insurance>(parcConn, ref insuranceOutLst))
                {
                    idStrLstReturn = insuranceOutLst.Select(mc => mc.PkId).ToList();
                }
            }
            return idStrLstReturn;
        }
        /// <summary>
        /// Deletes by F_Insurance.PK_FI; a null or empty id returns false without calling the DAO.
        /// </summary>
        public bool DeleteInsuranceInDb(AppConnectionString parcConn, string idInsurance)
        {
            bool bResDel = false;
            if (!string.IsNullOrEmpty(idInsurance))
                bResDel = InsuranceDao.DeleteAllByCriteria<Insurance>(parcConn, "F_Insurance.PK_FI", idInsurance);
            return bResDel;
        }
        #endregion
        #region sql values
        /// <summary>
        /// Doubles each single quote so that a value can sit inside '…' in the where fragments
        /// built above; for example, AB'C becomes AB''C. Null returns null, which
        /// StringBuilder.Append and string concatenation both treat as empty, giving ''. No other
        /// character is changed.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
