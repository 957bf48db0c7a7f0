/*
 * Deletes insurance records, finds vehicles, tows, chassis and other equipment by registration
 * number in lists already loaded, and works out the TIPP activated flag of vehicles. The find
 * methods are static and only read the lists they are given. The TIPP check takes gray card and
 * financing data either as objects or as ids, and loads from parcConn only when the object is
 * null. SetTIPPActivatedFromListVehicleID loads vehicles by id, runs the check on each with ids
 * only, and saves just the TIPPActivated column. Dispose drops the DAO references held in the
 * class's fields.
 */
#region Using Directives
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Misc;
using SL_ToolsSLV.Constants;
using SL_ToolsSLV.Time;
using System;
using System.Collections.Generic;

#endregion

namespace BriveVan.Processes
{
  /// <summary>
  /// Description of VehicleParcProcesses
  /// </summary>
  public partial class VehicleParcProcesses:IDisposable
  {
    #region Deletes

    public bool DeleteInsuranceListInDb(AppConnectionString parcConn, List<IInsurance> idInsuranceLst)
    {
      bool returnValue = false;
      // The interface list is converted to concrete Insurance objects; a null or empty result
      // skips the delete and the method returns false.
      List<Insurance> iLst = ObjectConverter.GetListObjectsOutListFromInList<Insurance, IInsurance>(idInsuranceLst);
      if (iLst != null && iLst.Count > 0)
      {
        returnValue = InsuranceDao.DeleteList<Insurance>(parcConn, ref iLst);
      }
      return returnValue;
    }
    #endregion
    #region Find existing

    /// <summary>
    /// Matches are tried in order VRN, then OldVRN, then VRNSinister, so a current-plate match
    /// anywhere in the list wins over an old-plate match on an earlier item. Null or empty lists
    /// and no match give null; exceptions are logged and rethrown.
    /// </summary>
    public static VehicleParc FindExistingVehicleByVRNAndOldVRN(string vrn, List<VehicleParc> listVehicleParc)
    {
      VehicleParc returnValue = null;
      try
      {
        // The input and the stored values are normalised before comparing.
        vrn = Misc.GetVRNToCompare(vrn);
        if (listVehicleParc != null && listVehicleParc.Count > 0)
        {
          // Within each pass, List.Find returns the first matching item in list order.
          returnValue = listVehicleParc.Find
            (
            vp => Misc.GetVRNToCompare(vp.VRN) == vrn
            );
          if (returnValue == null)
          {
            returnValue = listVehicleParc.Find
              (
              vp => Misc.GetVRNToCompare(vp.OldVRN) == vrn
              );
          }
          if (returnValue == null)
          {
            returnValue = listVehicleParc.Find
              (
              vp => Misc.GetVRNToCompare(vp.VRNSinister) == vrn
              );
          }
        }
      }
      catch (Exception ex)
      {
        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
        throw ex;
      }
      return returnValue;
    }
    
    /// <summary>
    /// Same three-pass search as for vehicles, but on Tow, whose old plate property is OldVrn.
    /// </summary>
    public static Tow FindExistingTowByVRNAndOldVRN(string vrn, List<Tow> listTow)
    {
      Tow returnValue = null;
      try
      {
        vrn = Misc.GetVRNToCompare(vrn);
        if (listTow != null && listTow.Count > 0)
        {
          returnValue = listTow.Find
            (
            t => Misc.GetVRNToCompare(t.VRN) == vrn
            );
          if (returnValue == null)
          {
            returnValue = listTow.Find
              (
              t => Misc.GetVRNToCompare(t.OldVrn) == vrn
              );
          }
          if (returnValue == null)
          {
            returnValue = listTow.Find
              (
              t => Misc.GetVRNToCompare(t.VRNSinister) == vrn
              );
          }
        }
      }
      catch (Exception ex)
      {
        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
        throw ex;
      }
      return returnValue;
    }

    /// <summary>
    /// Only the input is normalised here; stored VRN and OldVRN are compared as they stand, and
    /// there is no VRNSinister pass, so a match needs stored values already in normalised form.
    /// </summary>
    public static Chassis FindExistingChassisByVRNAndOldVRN(string vrn, List<Chassis> listChassis)
    {
      Chassis returnValue = null;
      try
      {
        vrn = Misc.GetVRNToCompare(vrn);
        if (listChassis != null && listChassis.Count > 0)
        {
          returnValue = listChassis.Find
            (
            c => c.VRN == vrn
            );
          if (returnValue == null)
          {
            returnValue = listChassis.Find
              (
              c => c.OldVRN == vrn
              );
          }
        }
      }
      catch (Exception ex)
      {
        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
        throw ex;
      }
      return returnValue;
    }

    /// <summary>
    /// A single pass on VRN, with the stored value compared without normalising.
    /// </summary>
    public static OtherEquipment FindExistingOtherEquipmentByVRNAndOldVRN(string vrn, List<OtherEquipment> listOtherEquipment)
    {
      OtherEquipment returnValue = null;
      try
      {
        vrn = Misc.GetVRNToCompare(vrn);
        if (listOtherEquipment != null && listOtherEquipment.Count > 0)
        {
          returnValue = listOtherEquipment.Find
            (
            oe => oe.VRN == vrn
            );
        }
      }
      catch (Exception ex)
      {
        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
        throw ex;
      }
      return returnValue;
    }

    #endregion
    #region For TIPP

    /// <summary>
    /// tIPPParameter 1 forces true and 2 forces false; any value other than 0, 1 or 2 returns
    /// false. With 0, the vehicle needs a PTAC of at least 7500, and then any financing found
    /// decides the result. Exceptions are logged without rethrow, and the value reached so far is
    /// returned.
    /// </summary>
    public bool IsVehicleTIPPActivated
      (
      AppConnectionString parcConn, DateTime dtBeginSemester, DateTime dtEndSemester,
      byte tIPPParameter,
      string iD_Financing, IFinancing iFinancing,
      string iD_GrayCard, IGrayCard iGrayCard)
    {
      bool returnValue = false;
      bool haveCredit = false;
      DateTime dtFirstMonthDateRent = EmptyValues.DATETIME;
      DateTime dtLastMonthDateRent = EmptyValues.DATETIME;
      // Stays at -1 when there is neither a gray card object nor an id, which fails the weight
      // test and yields false.
      int ptac = -1;
      Financing financing = null;
      try
      {
        if (tIPPParameter == 0)
        {
          if (iGrayCard == null)
          {
            if (!string.IsNullOrEmpty(iD_GrayCard))
            {
              ptac = GetPTACByGrayCardId(parcConn, iD_GrayCard);
            }
          }
          else
          {
            ptac = iGrayCard.PTAC;
          }
          // Example: a PTAC of 7500 passes, 7499 does not.
          if (ptac >= 7500)
          {
            returnValue = true;
          }
          if (returnValue)
          {
            if (iFinancing == null)
            {
              if (!string.IsNullOrEmpty(iD_Financing))
              {
                financing = GetFinancingOfVehicleByIdInDB(parcConn, iD_Financing);
                if (financing != null)
                {
                  haveCredit = financing.HaveCredit;
                  dtFirstMonthDateRent = financing.FirstMonthDateRent;
                  dtLastMonthDateRent = financing.LastMonthDateRent;
                }
              }
            }
            else
            {
              haveCredit = iFinancing.HaveCredit;
              dtFirstMonthDateRent = iFinancing.FirstMonthDateRent;
              dtLastMonthDateRent = iFinancing.LastMonthDateRent;
            }
            // When neither a financing object was given nor one was loaded, the result stays true
            // on weight alone; once financing exists, the result is reset and must be earned
            // again.
            if (iFinancing != null || financing != null)
            {
              returnValue = false;
              // Financing with credit is enough; without credit, the rent dates must span at least
              // 24 months.
              if (!haveCredit)
              {
                int mNUM;
                // A first rent date not later than EmptyValues.DATETIME leaves the result false.
                if (dtFirstMonthDateRent.Date.Ticks > EmptyValues.DATETIME.Ticks)
                {
                  if (dtLastMonthDateRent.Date.Ticks > dtFirstMonthDateRent.Date.Ticks)
                  {
                    // The first rent date is moved to 23:59:59 of its day before the month count
                    // with the last rent date.
                    mNUM = GMT.GetMonthNumberBetweenDates(dtFirstMonthDateRent.Date.AddDays(1).AddSeconds(-1), dtLastMonthDateRent.Date);
                    if (mNUM >= 24)
                    {
                      returnValue = true;
                    }
                  }
                  else
                  {
                    // When the last rent date is not after the first, the count instead runs from
                    // the semester start, moved to 23:59:59, against the first rent date, and only
                    // if the semester starts on or after that date.
                    if (dtBeginSemester.Date.Ticks >= dtFirstMonthDateRent.Date.Ticks)
                    {
                      mNUM = GMT.GetMonthNumberBetweenDates(dtBeginSemester.Date.AddDays(1).AddSeconds(-1), dtFirstMonthDateRent.Date);
                      if (mNUM >= 24)
                      {
                        returnValue = true;
                      }
                    }
                  }
                }
              }
              else
              {
                returnValue = true;
              }
            }
          }
        }
        else if (tIPPParameter == 2)
        {
          returnValue = false;
        }
        else if (tIPPParameter == 1)
        {
          returnValue = true;
        }
      }
      catch (Exception ex)
      {
        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }
      return returnValue;
    }

    /// <summary>
    /// Loads only the PTAC property of gray cards whose F_GrayCard.PK_FGC equals the id and returns
    /// the first one's value. An empty id, no row or a logged exception gives 0, which also fails
    /// the caller's 7500 test.
    /// </summary>
    private int GetPTACByGrayCardId(AppConnectionString parcConn, string iD_GrayCard)
    {
      int returnValue = 0;
      List<GrayCard> gclst = null;
      try
      {
        if (!string.IsNullOrEmpty(iD_GrayCard))
        {
          //Params
          List<string> propToFill = new List<string> { GrayCard.PTACFullStr };
          Dictionary<string, object> dicParams = new Dictionary<string, object>();
          dicParams.Add("F_GrayCard.PK_FGC", iD_GrayCard);
          gclst = GrayCardDao.GetByParams<GrayCard>(parcConn, propToFill,
                                  (List<string>)null,
                                  dicParams,
                                  (List<string>)null, (List<string>)null);
          if (gclst != null && gclst.Count > 0)
          {
            returnValue = gclst[0].PTAC;
          }
        }
      }
      catch (Exception ex)
      {
        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }
      return returnValue;
    }

    /// <summary>
    /// Each vehicle is checked with null objects, so every check reads its gray card and financing
    /// from the database by id. Exceptions are logged and swallowed; one thrown inside the loop
    /// skips the save for the whole list.
    /// </summary>
    public void SetTIPPActivatedFromListVehicleID(AppConnectionString parcConn, DateTime dtBeginSemester, DateTime dtEndSemester, List<string> listVehicleID)
    {
      List<VehicleParc> iLst = null;
      try
      {
        if (listVehicleID != null && listVehicleID.Count > 0)
        {
          // Loads the vehicles with the TIPP parameter, financing id and gray card id that the
          // check needs.
          iLst = this.GetAllVehicleParcOfDbWithProperties_TIPPParameter_iDFinancing_iDGrayCard(parcConn, listVehicleID);
          if (iLst != null && iLst.Count > 0)
          {
            for (int i = 0; i < iLst.Count; i++)
            {
              iLst[i].TIPPActivated = IsVehicleTIPPActivated(parcConn, dtBeginSemester, dtEndSemester, iLst[i].TIPPParameter, iLst[i].ID_Financing, null, iLst[i].ID_GrayCard, null);
              // Each item is flagged for update before the list is saved.
              iLst[i].UpdateRequired = true;
            }
          }
          // Only the TIPPActivated column is written back.
          List<string> propToFill = new List<string> { VehicleParc.TIPPActivatedTsl };
          VehicleParcDao.SaveListWithParams<VehicleParc>(ref iLst, parcConn, propToFill);
        }
      }
      catch (Exception ex)
      {
        LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }
    }

    #endregion

    /// <summary>
    /// Sets the DAO fields to null without calling anything on them.
    /// </summary>
    public void Dispose()
    {
      _vehicleDao = null;
      _vehicleParcDao = null;
      _hardwareCtrlDao = null;
      _sinisterDao = null;
      _financingDao = null;
    }
  }
}
