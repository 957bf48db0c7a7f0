using System;
using System.Linq;
using System.Windows;

using SL_DAL;
using SL_IContainers;
using MisaFen;
using SL_Tools;

using SL_Business.Objects;
using SoltaRix.Objects;

using SL_IContainers.IObjectsDAL;

namespace BriveVan.Processes
{
#region TreatmentProcesses
    /// <summary>
    /// Provides methods to treat self processes between objects
    /// </summary>
    public partial class TreatmentProcesses:IDisposable
    {
        #region Maintenance
        /// <summary>
        /// Locates the id of the given the <see cref="Maintenance"/>
        /// </summary>
        /// <param name="obj"><see cref="Maintenance"/></param>
        /// <returns>The id</returns>
        private static String locateIdMaintenance_en(Maintenance obj) { return obj.PkId; }

        /// <summary>
        /// Locates the id of the given the <see cref="Maintenance"/>
        /// </summary>
        /// <param name="obj"><see cref="Maintenance"/></param>
        /// <returns>The id</returns>
        private static String locateIdMaintenance_en2(Maintenance obj) { return obj.PkId; }

        /// <summary>
        /// Locates the id of the given the <see cref="CMaintenance_FHardwareControl"/>
        /// </summary>
        /// <param name="obj"><see cref="CMaintenance_FHardwareControl"/></param>
        /// <returns>The id</returns>
        private static String locateIdMaintenanceHardwareControl_en(CMaintenance_FHardwareControl obj) { return obj.PkId; }
        #endregion

        #region RepairOrderLine
        /// <summary>
        /// Locates the id of the given the <see cref="RepairOrderLine"/>
        /// </summary>
        /// <param name="obj"><see cref="RepairOrderLine"/></param>
        /// <returns>The id</returns>
        private static String locateIdRepairOrderLine_en(RepairOrderLine obj) { return obj.PkId; }

        /// <summary>
        /// Locates the id of the given the <see cref="RRepairOrderLine"/>
        /// </summary>
        /// <param name="obj"><see cref="RRepairOrderLine"/></param>
        /// <returns>The id</returns>
        private static String locateIdRRepairOrderLine_en(RRepairOrderLine obj) { return obj.PkId; }
        #endregion

        #region RegionRateFR
        /// <summary>
        /// Does the given <see cref="RegionRateFR"/> have an id ?
        /// </summary>
        /// <param name="r"><see cref="RegionRateFR"/></param>
        /// <returns>true or false</returns>
        private static Boolean hasId_en(RegionRateFR r) { return !String.IsNullOrEmpty(r.PkId); }
        #endregion

        #region GateLine
        /// <summary>
        /// Locates the id of the given the <see cref="GateLine"/>
        /// </summary>
        /// <param name="obj"><see cref="GateLine"/></param>
        /// <returns>The id</returns>
        private static String locateIdGateLine_en(GateLine obj) { return obj.PkId; }

        /// <summary>
        /// Locates the id of the given the <see cref="GateLine"/>
        /// </summary>
        /// <param name="obj"><see cref="GateLine"/></param>
        /// <returns>The id</returns>
        private static String locateIdGateLine_en2(GateLine obj) { return obj.PkId; }
        #endregion

        #region TakingTimeFuelLine
        /// <summary>
        /// Locates the taking time of the <see cref="FuelLine"/>
        /// </summary>
        /// <param name="r"><see cref="FuelLine"/> object</param>
        /// <returns>The taking time</returns>
        private static DateTime locateTakingTime_en(FuelLine r)
        {
            // Returns the stored DateTime value exactly as held, with no rounding or time-zone
            // conversion. Callers that order or compare fuel lines use it as is.
            return r.TakingTime;
        }
        #endregion

        #region OdometerValueFuelLine
        /// <summary>
        /// Locates the odomoeter value of the <see cref="FuelLine"/>
        /// </summary>
        /// <param name="r"><see cref="FuelLine"/> object</param>
        /// <returns>The taking odometer value</returns>
        private static Int32 locateOdometerValue_en(FuelLine r)
        {
            // The odometer value is an Int32 and is returned unchanged, with no unit conversion or
            // range check.
            return r.OdometerValue;
        }
        #endregion

        #region IdFuelLine
        /// <summary>
        /// Locates the id of the given the <see cref="FuelLine"/>
        /// </summary>
        /// <param name="obj"><see cref="FuelLine"/></param>
        /// <returns>The id</returns>
        private static String locateIdFuelLine_en(FuelLine obj) { return obj.PkId; }

        /// <summary>
        /// Locates the id of the given the <see cref="FuelLine"/>
        /// </summary>
        /// <param name="obj"><see cref="FuelLine"/></param>
        /// <returns>The id</returns>
        private static String locateIdFuelLine_en2(FuelLine obj) { return obj.PkId; }
        #endregion


        #region control
        /// <summary>
        /// Locates the id of the given the <see cref="HardwareControl"/>
        /// </summary>
        /// <param name="obj"><see cref="HardwareControl"/></param>
        /// <returns>The id</returns>
        private static String locateId_en(HardwareControl obj) { return obj.PkId; }
     
        /// <summary>
        /// Locates the parc id of the given the <see cref="HardwareControl"/>
        /// </summary>
        /// <param name="ctl"><see cref="HardwareControl"/></param>
        /// <returns>The id</returns>
        private static String locateIdParc_en(HardwareControl ctl) { return ctl.ID_ParcControl; }

        /// <summary>
        /// Does the given <see cref="HardwareControl"/> is component model ?
        /// </summary>
        /// <param name="ctl"><see cref="HardwareControl"/></param>
        /// <returns>true or false</returns>
        private static Boolean isComponentModel_en(HardwareControl ctl) { return ctl.MaterialModel == 0; }

        /// <summary>
        /// Locates the id hardware of the given the <see cref="HardwareControl"/>
        /// </summary>
        /// <param name="ctl">The HardwareControl</param>
        /// <returns>The id of the hardware</returns>
        private static String locateIdHardware_en(HardwareControl ctl) { return ctl.ID_Hardware; }

        /// <summary>
        /// Does the given <see cref="HardwareControl"/> is vehicle model ?
        /// </summary>
        /// <param name="ctl"><see cref="HardwareControl"/></param>
        /// <returns>true or false</returns>
        private static Boolean isVehicleModel_en(HardwareControl ctl) { return ctl.MaterialModel == 2; }

        /// <summary>
        /// Locates the id hardware of the given the <see cref="HardwareControl"/>
        /// </summary>
        /// <param name="ctl">The HardwareControl</param>
        /// <returns>The id of the hardware</returns>
        private static String locateIdHardware_en2(HardwareControl ctl) { return ctl.ID_Hardware; }
        
        /// <summary>
        /// Does the given <see cref="HardwareControl"/> is associated model ?
        /// </summary>
        /// <param name="ctl"><see cref="HardwareControl"/></param>
        /// <returns>true or false</returns>
        private static Boolean isAssociatedModel_en(HardwareControl ctl) { return ctl.MaterialModel == 1; }

        /// <summary>
        /// Locates the id hardware of the given the <see cref="HardwareControl"/>
        /// </summary>
        /// <param name="ctl">The HardwareControl</param>
        /// <returns>The id of the hardware</returns>
        private static String locateIdHardware_en3(HardwareControl ctl) { return ctl.ID_Hardware; }
        
        /// <summary>
        /// Does the given <see cref="HardwareControl"/> is hardware model ?
        /// </summary>
        /// <param name="ctl"><see cref="HardwareControl"/></param>
        /// <returns>true or false</returns>
        private static Boolean isHardwareModel_en(HardwareControl ctl) { return ctl.MaterialModel == 3; }

        /// <summary>
        /// Locates the id hardware of the given the <see cref="HardwareControl"/>
        /// </summary>
        /// <param name="ctl">The HardwareControl</param>
        /// <returns>The id of the hardware</returns>
        private static String locateIdHardware_en4(HardwareControl ctl) { return ctl.ID_Hardware; }

        /// <summary>
        /// Does the given <see cref="HardwareControl"/> have no rest days before provided ?
        /// </summary>
        /// <param name="ctlS"><see cref="HardwareControl"/></param>
        /// <returns>true or false</returns>
        private static Boolean isEmpty_en(HardwareControl ctlS) { return ctlS.RestDaysBeforeProvidedInPercent == 0D; }
        #endregion

        #region repair
        /// <summary>
        /// Locates the id of the given the <see cref="RepairOrder"/>
        /// </summary>
        /// <param name="or"><see cref="RepairOrder"/></param>
        /// <returns>The id</returns>
        private static String locateId_en2(RepairOrder or) { return or.PkId; }
        /// <summary>
        /// Locates the id repair order of the given the <see cref="OrderOfParcControl"/>
        /// </summary>
        /// <param name="ol"><see cref="OrderOfParcControl"/></param>
        /// <returns>The id</returns>
        private static String locateIdRepairOrder_en(OrderOfParcControl ol) { return ol.ID_RepairOrder; }
        #endregion
        
        #region cost
        /// <summary>
        /// Locates the id of the given the <see cref="KilometerCostCalcul"/>
        /// </summary>
        /// <param name="obj"><see cref="KilometerCostCalcul"/></param>
        /// <returns>The id</returns>
        private static String locateId_en3(KilometerCostCalcul obj) { return obj.PkId; }
        
        /// <summary>
        /// Locates the id of the given the <see cref="WorkingTimesCalcul"/>
        /// </summary>
        /// <param name="obj"><see cref="WorkingTimesCalcul"/></param>
        /// <returns>The id</returns>
        private static String locateId_en4(WorkingTimesCalcul obj) { return obj.PkId; }
        #endregion

        #region Other
        /// <summary>
        /// Locates the id of the given the <see cref="MisaFen.IObjects.IVehicleParc"/>
        /// </summary>
        /// <param name="veh"><see cref="MisaFen.IObjects.IVehicleParc"/></param>
        /// <returns>The id</returns>
        private static String locateId_en5(MisaFen.IObjects.IVehicleParc veh) { return veh.PkId; }
        #endregion

        #region Timer
        /// <summary>
        /// Locates the begin date/time of the TCalActivity
        /// </summary>
        /// <param name="tca">The TCalActivity</param>
        /// <returns>The begin</returns>
        private static DateTime locateBeginDate_en(TCalActivity tca) { return tca.BeginDate; }
        #endregion


        #region Expenses
        /// <summary>
        /// Does the given <see cref="RExpenses"/> is ?
        /// </summary>
        /// <param name="exp">The <see cref="RExpenses"/></param>
        /// <returns></returns>
        private static Boolean is_en(RExpenses exp) { return !exp.Manual && !((exp.State & 16) == 16); }
        /// <summary>
        /// Does the given <see cref="RExpenses"/> is ?
        /// </summary>
        /// <param name="exp">The <see cref="RExpenses"/></param>
        /// <returns></returns>
        private static Boolean is_en2(RExpenses exp) { return exp.PkId != String.Empty; }
        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="re">The <see cref="RExpenses"/></param>
        /// <returns></returns>
        private static void setDefaultValues_en(RExpenses re)
        {
            // Resets the amount to zero as a double literal. Only Amount and State are reset, and
            // every other field of the record is left as it was.
            re.Amount = 0D;
            // State goes back to zero, which clears every bit. That includes bit 16, which is_en
            // and is_not_en test, so after this call those checks depend only on the Manual flag.
            re.State = 0;
        }

        /// <summary>
        /// Does the given <see cref="RExpenses"/> is not ?
        /// </summary>
        /// <param name="exp">The <see cref="RExpenses"/></param>
        /// <returns></returns>
        private static Boolean is_not_en(RExpenses exp) { return !exp.Manual && !((exp.State & 16) == 16); }
        /// <summary>
        /// Does the given <see cref="RExpenses"/> is not ?
        /// </summary>
        /// <param name="exp">The <see cref="RExpenses"/></param>
        /// <returns></returns>
        private static Boolean is_not_en2(RExpenses exp) { return exp.PkId != String.Empty; }
        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="re">The <see cref="RExpenses"/></param>
        /// <returns></returns>
        private static void setDefaultValues_not_en(RExpenses re)
        {
            // Resets the amount to zero. Like setDefaultValues_en, this touches only Amount and
            // State.
            re.Amount = 0D;
            // Clearing State to zero also clears bit 16. After this, is_en and is_not_en return
            // true exactly when Manual is false.
            re.State = 0;
        }
        #endregion
        #region Bonus
        /// <summary>
        /// Does the given <see cref="RBonuses"/> is ?
        /// </summary>
        /// <param name="bon">The <see cref="RBonuses"/></param>
        /// <returns></returns>
        private static Boolean is_en3(RBonuses bon) { return !bon.Manual && bon.State != 0; }
        /// <summary>
        /// Does the given <see cref="RBonuses"/> is ?
        /// </summary>
        /// <param name="bon">The <see cref="RBonuses"/></param>
        /// <returns></returns>
        private static Boolean is_en4(RBonuses bon) { return bon.PkId != String.Empty; }
        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="rb">The <see cref="RBonuses"/></param>
        /// <returns></returns>
        private static void setDefaultValues_en2(RBonuses rb)
        {
            // Resets the bonus amount to zero. Unlike the expense reset, State is not changed
            // here.
            rb.Amount = 0D;
            // Manual is cleared, but State keeps its value. is_en3 and is_not_en2 then return true
            // whenever State is non-zero, because the Manual check no longer excludes the record.
            rb.Manual = false;
        }

        /// <summary>
        /// Does the given <see cref="RBonuses"/> is not ?
        /// </summary>
        /// <param name="bon">The <see cref="RBonuses"/></param>
        /// <returns></returns>
        private static Boolean is_not_en2(RBonuses bon) { return !bon.Manual && bon.State != 0; }
        /// <summary>
        /// Does the given <see cref="RBonuses"/> is not ?
        /// </summary>
        /// <param name="bon">The <see cref="RBonuses"/></param>
        /// <returns></returns>
        private static Boolean is_not_en3(RBonuses bon) { return bon.PkId != String.Empty; }
        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="rb">The <see cref="RBonuses"/></param>
        /// <returns></returns>
        private static void setDefaultValues_not_en2(RBonuses rb)
        {
            // Resets the bonus amount to zero. State is not changed, same as in
            // setDefaultValues_en2.
            rb.Amount = 0D;
            // After Manual is set to false, a bonus with a non-zero State satisfies is_en3 and
            // is_not_en2.
            rb.Manual = false;
        }
        #endregion

        #region Delete_RecapDailyCalc
        /// <summary>
        /// Locates the ID of the person from a <see cref="RBonuses"/>
        /// </summary>
        /// <param name="rcd">The <see cref="RBonuses"/></param>
        /// <returns>The ID of the person</returns>
        private static String locateId_en2(RBonuses rcd) { return rcd.ID_Person; }
        /// <summary>
        /// Locates the ID of the person from a <see cref="RBonuses"/>
        /// </summary>
        /// <param name="e">The <see cref="RBonuses"/></param>
        /// <returns>The ID of the person</returns>
        private static String locateId_en3(RBonuses e) { return e.ID_Person; }
        /// <summary>
        /// Locates the foc date from a <see cref="RBonuses"/>
        /// </summary>
        /// <param name="rcd">The <see cref="RBonuses"/></param>
        /// <returns>The FOC date</returns>
        private static DateTime locateDate_en2(RBonuses rcd) { return rcd.Day; }
        /// <summary>
        /// Locates the foc date from a <see cref="RBonuses"/>
        /// </summary>
        /// <param name="e">The <see cref="RBonuses"/></param>
        /// <returns>The FOC date</returns>
        private static DateTime locateDate_en3(RBonuses e) { return e.Day; }
        #endregion
        /// <summary>
        /// Does the given <see cref="RCalDatas"/> is default ?
        /// </summary>
        /// <param name="rc">The RCalDatas</param>
        /// <returns>True if it's default</returns>
        private static Boolean isDefault_en(RCalDatas rc)
        {
            // A record counts as default only when every bonus, expense, overtime, absence and
            // rest figure is zero or negative, every absence short label is null or empty, and the
            // ControledDay and ReturnedDisk flags are both false. One set flag, one positive
            // amount or one non-empty short label is enough to return false. Negative values are
            // treated the same as zero, so a record holding only negative amounts still counts as
            // default. VaccationNb uses the same test written as "not greater than zero", so zero
            // and negative counts both pass. If a new field is added to RCalDatas, it must be
            // added here too. Otherwise, records that differ only in that field are still reported
            // as default.
            return rc.Bonus_Auto <= 0D && rc.Bonus_Manuel <= 0D && !rc.ControledDay
                && rc.EXP_EveningInternational <= 0D && rc.EXP_EveningNational <= 0D && rc.EXP_EveningUniqueMeal <= 0D
                && rc.EXP_Manual <= 0D
                && rc.EXP_MorningInternational <= 0D && rc.EXP_MorningNational <= 0D && rc.EXP_MorningUniqueMeal <= 0D
                && rc.EXP_Night <= 0D && rc.EXP_NightNational <= 0D && rc.EXP_NightInternational <= 0D
                && rc.EXP_StillInternational <= 0D && rc.EXP_StillNational <= 0D && rc.EXP_StillUniqueMeal <= 0D
                && rc.OT_001_Duration <= 0 && rc.OT_002_Duration <= 0 && rc.OT_003_Duration <= 0 && rc.OT_004_Duration <= 0 && rc.OT_005_Duration <= 0
                && rc.OT_006_Duration <= 0 && rc.OT_007_Duration <= 0 && rc.OT_008_Duration <= 0 && rc.OT_009_Duration <= 0 && rc.OT_010_Duration <= 0
                && rc.OT_011_Duration <= 0 && rc.OT_012_Duration <= 0 && rc.OT_013_Duration <= 0 && rc.OT_014_Duration <= 0 && rc.OT_015_Duration <= 0
                && rc.OT_016_Duration <= 0 && rc.OT_017_Duration <= 0 && rc.OT_018_Duration <= 0 && rc.OT_019_Duration <= 0 && rc.OT_020_Duration <= 0
                && rc.OT_021_Duration <= 0 && rc.OT_022_Duration <= 0 && rc.OT_023_Duration <= 0 && rc.OT_024_Duration <= 0 && rc.OT_025_Duration <= 0
                && rc.OT_026_Duration <= 0 && rc.OT_027_Duration <= 0 && rc.OT_028_Duration <= 0 && rc.OT_029_Duration <= 0 && rc.OT_030_Duration <= 0
                && rc.OT_031_Duration <= 0 && rc.OT_032_Duration <= 0 && rc.OT_033_Duration <= 0 && rc.OT_034_Duration <= 0 && rc.OT_035_Duration <= 0
                && rc.OT_036_Duration <= 0 && rc.OT_037_Duration <= 0 && rc.OT_038_Duration <= 0 && rc.OT_039_Duration <= 0 && rc.OT_040_Duration <= 0
                && rc.OT_041_Duration <= 0 && rc.OT_042_Duration <= 0 && rc.OT_043_Duration <= 0 && rc.OT_044_Duration <= 0 && rc.OT_045_Duration <= 0
                && rc.OT_046_Duration <= 0 && rc.OT_047_Duration <= 0 && rc.OT_048_Duration <= 0 && rc.OT_049_Duration <= 0 && rc.OT_050_Duration <= 0
                && rc.OT_CompensatoryRest <= 0
                && rc.OT_Duration_Additional1 <= 0 && rc.OT_Duration_Additional2 <= 0 && rc.OT_Duration_Additional3 <= 0 && rc.OT_Duration_Additional4 <= 0
                && rc.OT_ID_ATO_Additional1 <= 0 && rc.OT_ID_ATO_Additional2 <= 0 && rc.OT_ID_ATO_Additional3 <= 0 && rc.OT_ID_ATO_Additional4 <= 0
                && String.IsNullOrEmpty(rc.OT_ID_ATO_Additional1StrShort) && String.IsNullOrEmpty(rc.OT_ID_ATO_Additional2StrShort)
                && String.IsNullOrEmpty(rc.OT_ID_ATO_Additional3StrShort) && String.IsNullOrEmpty(rc.OT_ID_ATO_Additional4StrShort)
                && rc.OT_ID_ATO_Afternoon <= 0 && rc.OT_ID_ATO_AfternoonDuration <= 0 && String.IsNullOrEmpty(rc.OT_ID_ATO_AfternoonStrShort)
                && rc.OT_ID_ATO_CompleteDay <= 0 && rc.OT_ID_ATO_CompleteDayDuration <= 0 && String.IsNullOrEmpty(rc.OT_ID_ATO_CompleteDayStrShort)
                && rc.OT_ID_ATO_Morning <= 0 && rc.OT_ID_ATO_MorningDuration <= 0 && String.IsNullOrEmpty(rc.OT_ID_ATO_MorningStrShort)
                && rc.OT_NotPaid <= 0 && rc.OT_Overtimes <= 0 && rc.OT_OvertimesQuota <= 0 && rc.OT_Paid <= 0 && rc.OT_RecuperationRest <= 0
                && !rc.ReturnedDisk && rc.ServiceDurationInAddition <= 0 && !(rc.VaccationNb > 0);
        }

        #region Calcul informations
        /// <summary>
        /// Locates the begin date of the <see cref="REECRulesDay"/>
        /// </summary>
        /// <param name="reec">The <see cref="REECRulesDay"/></param>
        /// <returns>The begin date</returns>
        private static DateTime locateBeginDate_en(REECRulesDay reec) { return reec.DateBegin; }
        /// <summary>
        /// Locates the end date of the <see cref="REECRulesDay"/>
        /// </summary>
        /// <param name="reec">The <see cref="REECRulesDay"/></param>
        /// <returns>The end date</returns>
        private static DateTime locateEndDate_en(REECRulesDay reec) { return reec.DateEnd; }
        /// <summary>
        /// Locates the begin date of the <see cref="REECRulesDay"/>
        /// </summary>
        /// <param name="reec">The <see cref="REECRulesDay"/></param>
        /// <returns>The begin date</returns>
        private static DateTime locateBeginDate_en2(REECRulesDay reec) { return reec.DateBegin; }
        /// <summary>
        /// Locates the end date of the <see cref="REECRulesDay"/>
        /// </summary>
        /// <param name="reec">The <see cref="REECRulesDay"/></param>
        /// <returns>The end date</returns>
        private static DateTime locateEndDate_en2(REECRulesDay reec) { return reec.DateEnd; }
        /// <summary>
        /// Locates the begin date of the <see cref="REECRulesDay"/>
        /// </summary>
        /// <param name="reec">The <see cref="REECRulesDay"/></param>
        /// <returns>The begin date</returns>
        private static DateTime locateBeginDate_en3(REECRulesDay reec) { return reec.DateBegin; }
        /// <summary>
        /// Locates the end date of the <see cref="REECRulesDay"/>
        /// </summary>
        /// <param name="reec">The <see cref="REECRulesDay"/></param>
        /// <returns>The end date</returns>
        private static DateTime locateEndDate_en3(REECRulesDay reec) { return reec.DateEnd; }
        #endregion

        #region Booking/Immobilization
        /// <summary>
        /// Locates the id of the given the <see cref="OrderOfParcControl"/>
        /// </summary>
        /// <param name="obj"><see cref="OrderOfParcControl"/></param>
        /// <returns>The id</returns>
        private static String locateId_en6(OrderOfParcControl obj) { return obj.PkId; }
        #endregion

        #region Km Calculation

        /// <summary>
        /// Locates the id of the given the <see cref="RPeriodKilometerData"/>
        /// </summary>
        /// <param name="obj"><see cref="RPeriodKilometerData"/></param>
        /// <returns>The id</returns>
        private static String locateId_en7(RPeriodKilometerData obj) { return obj.PkId; }
        #endregion

        #region MaterialImmob
        /// <summary>
        /// Locates the id of the given the <see cref="RImmobilization"/>
        /// </summary>
        /// <param name="mc"><see cref="RImmobilization"/></param>
        /// <returns>The id</returns>
        private static String locateId_en8(RImmobilization mc) { return mc.PkId; }

        /// <summary>
        /// Locates the id of the given the <see cref="RCalDatasMaterial"/>
        /// </summary>
        /// <param name="mc"><see cref="RCalDatasMaterial"/></param>
        /// <returns>The id</returns>
        private static String locateId_en9(RCalDatasMaterial mc) { return mc.PkId; }
        #endregion

        #region Plan immob
        /// <summary>
        /// Locates the id of the given the <see cref="PImmobilization"/>
        /// </summary>
        /// <param name="mc"><see cref="PImmobilization"/></param>
        /// <returns>The id</returns>
        private static String locateId_en10(PImmobilization mc) { return mc.PkId; }
        #endregion

        #region Maintenance Group / Cause
        /// <summary>
        /// Locates the id of the given the <see cref="RMaintenanceGroup"/>
        /// </summary>
        /// <param name="mc"><see cref="RMaintenanceGroup"/></param>
        /// <returns>The id</returns>
        private static String locateId_en11(RMaintenanceGroup mc) { return mc.PkId; }
        /// <summary>
        /// Locates the id of the given the <see cref="CMaintenanceGroupLinks"/>
        /// </summary>
        /// <param name="mc"><see cref="CMaintenanceGroupLinks"/></param>
        /// <returns>The id</returns>
        private static String locateId_en12(CMaintenanceGroupLinks mc) { return mc.PkId; }
        /// <summary>
        /// Locates the id of the given the <see cref="RMaintenanceCause"/>
        /// </summary>
        /// <param name="mc"><see cref="RMaintenanceCause"/></param>
        /// <returns>The id</returns>
        private static String locateId_en13(RMaintenanceCause mc) { return mc.PkId; }
        #endregion

        #region MechanicianPlanning
        /// <summary>
        /// Locates the id of the given the <see cref="MechanicianPlanning"/>
        /// </summary>
        /// <param name="obj"><see cref="MechanicianPlanning"/></param>
        /// <returns>The id</returns>
        private static String locateId_en14(MechanicianPlanning obj) { return obj.PkId; }
        #endregion

        #region PUnavailability
        /// <summary>
        /// Locates the id of the given the <see cref="PUnavailability"/>
        /// </summary>
        /// <param name="obj"><see cref="PUnavailability"/></param>
        /// <returns>The id</returns>
        private static String locateId_en15(PUnavailability obj) { return obj.PkId; }
        #endregion

        #region DuplicateAddress
        /// <summary>
        /// Locates date entry of the given <see cref="C_VehicleInOut"/>
        /// </summary>
        /// <param name="pio">The <see cref="C_VehicleInOut"/></param>
        /// <returns>The date entry</returns>
        private static DateTime locateDateEntry_en(C_VehicleInOut pio) { return pio.DateEntry; }

        /// <summary>
        /// Locates date entry of the given <see cref="C_TowInOut"/>
        /// </summary>
        /// <param name="pio">The <see cref="C_TowInOut"/></param>
        /// <returns>The date entry</returns>
        private static DateTime locateDateEntry_en2(C_TowInOut pio) { return pio.DateEntry; }
        #endregion

        #region FkBusinessObjectDao Members
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RInvoiception"/>
        /// </summary>
        private static FkBusinessObjectDao _adminStatusDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="ROperationStatus"/>
        /// </summary>
        private static FkBusinessObjectDao _operationStatusDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="MaintenanceCnt"/>
        /// </summary>
        private static FkBusinessObjectDao _maintenanceCntDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="Maintenance"/>
        /// </summary>
        private static FkBusinessObjectDao _maintenanceDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="CMaintenance_FHardwareControl"/>
        /// </summary>
        private static FkBusinessObjectDao _CMaintenance_FHardwareControlDao = null;

        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="MechanicianPlanning"/>
        /// </summary>
        private static FkBusinessObjectDao _MechanicianPlanningDao = null;

        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RepairOrder"/>
        /// </summary>
        private static FkBusinessObjectDao _repairOrderDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RepairOrderLine"/>
        /// </summary>
        private static FkBusinessObjectDao _repairOrderLineDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RRepairOrderLine"/>
        /// </summary>
        private static FkBusinessObjectDao _RRepairOrderLineDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="Fuel"/>
        /// </summary>
        private static FkBusinessObjectDao _fuelDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="FuelStation"/>
        /// </summary>
        private static FkBusinessObjectDao _fuelStationDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="FreeField"/>
        /// </summary>
        private static FkBusinessObjectDao _freeFieldDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="FreeField_S"/>
        /// </summary>
        private static FkBusinessObjectDao _freeFieldSDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RMaterialRequest"/>
        /// </summary>
        private static FkBusinessObjectDao _RMaterialRequestDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="CheckListRepairOrder"/>
        /// </summary>
        private static FkBusinessObjectDao _checkListRepairOrderDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="FreeFieldTheme"/>
        /// </summary>
        private static FkBusinessObjectDao _freeFieldThemeDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RFreeField"/>
        /// </summary>
        private static FkBusinessObjectDao _rFreeFieldDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="FreeFieldTheme_S"/>
        /// </summary>
        private static FkBusinessObjectDao _freeFieldThemeSDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RFreeField_S"/>
        /// </summary>
        private static FkBusinessObjectDao _rFreeFieldSDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RegionRateFR"/>
        /// </summary>
        private static FkBusinessObjectDao _regionRateFRDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="Gate"/>
        /// </summary>
        private static FkBusinessObjectDao _gateDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RegionFR"/>
        /// </summary>
        private static FkBusinessObjectDao _regionFRDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="PVAT"/>
        /// </summary>
        private static FkBusinessObjectDao _pVATDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="PVATRates"/>
        /// </summary>
        private static FkBusinessObjectDao _pVATRatesDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="GateLine"/>
        /// </summary>
        private static FkBusinessObjectDao _gateLineDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="FuelLine"/>
        /// </summary>
        private static FkBusinessObjectDao _fuelLineDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="VehicleTrp"/>
        /// </summary>
        private static VehicleTrpProcesses _vehicleTrDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="HardwareCtrl"/>
        /// </summary>
        private static FkBusinessObjectDao _hardwareCtrlDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KilometerCost"/>
        /// </summary>
        private static FkBusinessObjectDao _kilometerCostDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_DistributionKeys"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_DistributionKeysDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_AdditionalKmCost"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_AdditionalKmCostDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_AssosiatedMaterial"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_AssosiatedMaterialDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_CostStructure"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_CostStructureDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_DriverCost"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_DriverCostDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_Financing"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_FinancingDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_Fuel"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_FuelDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_Gates"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_GatesDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_Insurance"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_InsuranceDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_Maintenance"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_MaintenanceDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_MaintenanceContract"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_MaintenanceContractDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_OtherExpenses"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_OtherExpensesDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="KCC_Sinisters"/>
        /// </summary>
        private static FkBusinessObjectDao _KCC_SinistersDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="ParamKilometerCost"/>
        /// </summary>
        private static FkBusinessObjectDao _paramKilometerCostDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="VehicleParc"/>
        /// </summary>
        private static VehicleParcProcesses _vehicleParcDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="TConsent"/>
        /// </summary>
        private static FkBusinessObjectDao _tConsentDao = null;

        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="TCalActivity"/>
        /// </summary>
        private static FkBusinessObjectDao _tcalActivityDao = null;

        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="TInsertExtract"/>
        /// </summary>
        private static FkBusinessObjectDao _tInsertExtractDao = null;

        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="TLocation"/>
        /// </summary>
        private static FkBusinessObjectDao _tLocationDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="ApplicationParc"/>
        /// </summary>
        private static ApplicationParcProcesses _appParcDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="WorkingTimesCalcul"/>
        /// </summary>
        private static FkBusinessObjectDao _workingTimesDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="OrderOfParcControl"/>
        /// </summary>
        private static FkBusinessObjectDao _orderOfParcControlDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RInvoice"/>
        /// </summary>
        private static FkBusinessObjectDao _invoiceDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="Sinister"/>
        /// </summary>
        private static FkBusinessObjectDao _sinisterDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="PeriodKmData"/>
        /// </summary>
        private static FkBusinessObjectDao _periodKmDataDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="Immobilization"/>
        /// </summary>
        private static FkBusinessObjectDao _immobilizationDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RCalDatasMaterial"/>
        /// </summary>
        private static FkBusinessObjectDao _RCalDatasMaterialDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="PPeriodImmobilisation"/>
        /// </summary>
        private static FkBusinessObjectDao _PImmobilizationDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="MaintenanceGroup"/>
        /// </summary>
        private static FkBusinessObjectDao _maintGroupDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="MaintenanceGroupLinks"/>
        /// </summary>
        private static FkBusinessObjectDao _maintGroupLinksDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="MaintenanceCause"/>
        /// </summary>
        private static FkBusinessObjectDao _maintCauseDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="PUnavailability"/>
        /// </summary>
        private static FkBusinessObjectDao _pUnavailabilityDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="Address"/>
        /// </summary>
        private static FkBusinessObjectDao _AddressDao;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="AddressLinks"/>
        /// </summary>
        private static FkBusinessObjectDao _AddressLinksEntCondDao;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="ThirdAddressLinks"/>
        /// </summary>
        private static FkBusinessObjectDao _AddressLinksThirdDao;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="ContactAddress"/>
        /// </summary>
        private static FkBusinessObjectDao _contactAddressDaoo;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RREECRulesDayInformation"/>
        /// </summary>
        private static FkBusinessObjectDao _REECRulesDayInfDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="FCard"/>
        /// </summary>
        private static FkBusinessObjectDao _FCardDao;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="REECRulesDay"/>
        /// </summary>
        private static FkBusinessObjectDao _REECRulesDayDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RCalActivity"/>
        /// </summary>
        private static FkBusinessObjectDao _RCalActivityDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="DSourceData"/>
        /// </summary>
        private static FkBusinessObjectDao _DSourceDataDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="DDiskData"/>
        /// </summary>
        private static FkBusinessObjectDao _DDiskDataDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="DMDTPData"/>
        /// </summary>
        private static FkBusinessObjectDao _DMDTPDataDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="TCardControl"/>
        /// </summary>
        private static FkBusinessObjectDao _TCardControlDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="DCardData"/>
        /// </summary>
        private static FkBusinessObjectDao _DCardDataDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RExpenses"/>
        /// </summary>
        private static FkBusinessObjectDao _RExpensesDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RBonuses"/>
        /// </summary>
        private static FkBusinessObjectDao _RBonusesDao = null;

        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="RCalDatas"/>
        /// </summary>
        private static FkBusinessObjectDao _RCalDatasDao = null;

        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="SelectedMaterial"/>
        /// </summary>
        private static FkBusinessObjectDao _SelectedMaterialDao = null;
        /// <summary>
        /// <see cref="FkBusinessObjectDao"/> for <see cref="PInfringements"/>
        /// </summary>
        private static FkBusinessObjectDao _PInfringementsDao = null;
        #endregion
    }
#endregion
}
