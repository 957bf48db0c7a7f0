/*
 * Writes one date value, chosen by an ESSDataFieldVehicle value, onto a vehicle record kept in one
 * of two databases and returns an EResultProcess code as an int. The method builds a LINQ to SQL
 * data context for each connection it is given and loads the F_Vehicle or F_VehicleParc row that
 * the field belongs to. For gray card and financing fields it also loads the related record
 * through GetGrayCardByMaterialId or GetFFinancingByMaterialId. A second switch then sets the
 * field, or updates or inserts a control row, stamps AuditTimeStamp and marks the change, after
 * which SubmitChanges runs on each context whose records were loaded. Any exception is logged and
 * mapped to ErrorExecuting, and the finally block closes both connections.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Linq.Expressions;
using SL_IContainers.IObjectsDAL;
using SL_DAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;
using SL_ToolsSLV;


namespace BriveVan.Processes
{
  /// <summary>
  /// Matériel traitement transporteur
  /// </summary>
  public partial class VehicleTrpProcesses : IDisposable
  {
    /// <summary>
    /// Méthode pour mettre à jour une date
    /// </summary>
    /// <param name="dataFieldInfo">dataFieldInfo nécessite d'être fourni si : ESSDataFieldVehicle.ControlDateSolid ou ESSDataFieldVehicle.ControlDateParc</param>
    public int SetDataTypeFileInfoVehicle(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, DateTime value, string dataFieldInfo)
    {
      // Result code returned to the caller. It starts at 0 and is overwritten only by ErrorType,
      // Person_Select, PersonFieldData_ErrorFormatedData_Save or ErrorExecuting, so 0 comes back
      // when the update is saved or when the guard below skips all work.
      int r = 0;
      DataClasses1SolidParcDB1DataContext parcDB1DataContext = null;
      DataClasses1SolidDB1DataContext solidDB1DataContext = null;
      string parcConStr = String.Empty;
      string solidConStr = String.Empty;
      F_Vehicle f_Vehicle = null;
      F_VehicleParc f_VehicleParc = null;
      F_GrayCard f_GrayCard = null;
      // isSolid and isParc record which database the field lives in, as chosen by the first
      // switch. isUpdated is set only when a write branch changed or inserted a row, and it
      // decides whether anything is submitted.
      bool isSolid = false;
      bool isParc = false;
      bool isUpdated = false;
      F_VehicleControl pFVC = null;
      F_HardwareControl pFHC = null;
      P_ParcControl pParcControl = null;
      F_Financing pFinancing = null;
      // Holds the control label number parsed from dataFieldInfo for ControlDateSolid. For example
      // "12" parses to 12, while "300" or "abc" fail byte.TryParse and leave the field unchanged.
      byte dataFieldInfoNum = 0;

      try
      {
        // on met minDate par défaut si on renseigne une valeur inférieure
        if (value.Ticks < EmptyValues.DATETIME.Ticks)
          value = EmptyValues.DATETIME;

        // After the clamp above, the lower bound always holds, so this guard only rejects an empty
        // vehicleId or a value past EmptyValues.DATETIMEMAX. In both cases nothing is read or
        // written and r stays 0.
        if (!String.IsNullOrEmpty(vehicleId) && value.Ticks >= EmptyValues.DATETIME.Ticks && value.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
        {
          // A context is created only for a connection that was supplied and resolves to a
          // non-empty string. A field whose database has no context leaves its lookup record null
          // and ends as Person_Select.
          if (solidConn != null)
            solidConStr = DbConnectionManager.GetConnectionString(solidConn);
          if (parcConn != null)
            parcConStr = DbConnectionManager.GetConnectionString(parcConn);
          if (!String.IsNullOrEmpty(solidConStr))
            solidDB1DataContext = new DataClasses1SolidDB1DataContext(solidConStr);
          if (!String.IsNullOrEmpty(parcConStr))
            parcDB1DataContext = new DataClasses1SolidParcDB1DataContext(parcConStr);
          // Picks the database side for the field and loads the vehicle row from it. An unhandled
          // field value loads nothing and sets ErrorType, which keeps the write block below from
          // running; the else branch then replaces it with Person_Select.
          switch (eSSDataFieldVehicle)
          {
            case ESSDataFieldVehicle.DateLastReadingTachy:
            case ESSDataFieldVehicle.DateUpdateOdometer:
            // ControlDateSolid is routed here so that f_Vehicle gets loaded. The value
            // itself is written to F_VehicleControls, not to F_Vehicle.
            case ESSDataFieldVehicle.ControlDateSolid:
            case ESSDataFieldVehicle.DateEntry:
            case ESSDataFieldVehicle.DateLeave:
            case ESSDataFieldVehicle.DateOldVRN:
              isSolid = true;
              if (solidDB1DataContext != null)
              {
                // Single() throws when no row or several rows match the id. That is caught below
                // and returned as EResultProcess.ErrorExecuting, not NoFileFound.
                f_Vehicle = (from fP in solidDB1DataContext.F_Vehicles where fP.PK_FV == vehicleId select fP).Single();
              }
              break;
            case ESSDataFieldVehicle.DateUpdateUsingHour:
            // ControlDateParc needs f_VehicleParc to pass the check below, but it writes to
            // F_HardwareControls.
            case ESSDataFieldVehicle.ControlDateParc:
            case ESSDataFieldVehicle.GCAcquisitionDate:
            case ESSDataFieldVehicle.GCFirstReleaseDate:
            case ESSDataFieldVehicle.Financing_FirstMonthDate:
            case ESSDataFieldVehicle.Financing_LastMonthDate:
              isParc = true;
              if (parcDB1DataContext != null)
              {
                // The same Single() rule applies as in the solid lookup: a missing or duplicated
                // PK_FV throws and the method returns ErrorExecuting.
                f_VehicleParc = (from fP in parcDB1DataContext.F_VehicleParcs where fP.PK_FV == vehicleId select fP).Single();
              }
              break;
            default:
              r = (int)EResultProcess.ErrorType;
              break;
          }
          switch (eSSDataFieldVehicle)
          {
            case ESSDataFieldVehicle.GCAcquisitionDate:
            case ESSDataFieldVehicle.GCFirstReleaseDate:
              // The gray card is read only for these two fields. A null result makes their update
              // branch skip, which ends as EResultProcess.PersonFieldData_ErrorFormatedData_Save.
              f_GrayCard = GetGrayCardByMaterialId(parcDB1DataContext, solidDB1DataContext, vehicleId, true, false, true);
              break;
          }
          switch (eSSDataFieldVehicle)
          {
            case ESSDataFieldVehicle.Financing_FirstMonthDate:
            case ESSDataFieldVehicle.Financing_LastMonthDate:
              // Only the financing fields load the F_Financing record. A null result skips their
              // write branch and ends as PersonFieldData_ErrorFormatedData_Save.
              pFinancing = GetFFinancingByMaterialId(parcDB1DataContext, vehicleId, true, false);
              break;
          }

          // Only runs when the field was recognised: r still equals EResultProcess.Ok only if the
          // default branch was not hit, which assumes EResultProcess.Ok is the initial value 0. The
          // lookup record matching the chosen side must also have been found.
          if ((r == (int)EResultProcess.Ok) && ((isSolid && f_Vehicle != null) || isParc && f_VehicleParc != null))
          {
            // Each branch changes one field on a record loaded above, stamps AuditTimeStamp with
            // local time and sets isUpdated. A branch whose required record or input is missing
            // leaves isUpdated false.
            switch (eSSDataFieldVehicle)
            {
              case ESSDataFieldVehicle.DateLastReadingTachy:
                f_Vehicle.DateLastReadingTachy = value;
                isUpdated = true;
                f_Vehicle.AuditTimeStamp = DateTime.Now;
                break;
              case ESSDataFieldVehicle.DateUpdateOdometer:
                f_Vehicle.DateUpdateOdometer = value;
                isUpdated = true;
                f_Vehicle.AuditTimeStamp = DateTime.Now;
                break;
              case ESSDataFieldVehicle.DateEntry:
                f_Vehicle.DateEntry = value;
                isUpdated = true;
                f_Vehicle.AuditTimeStamp = DateTime.Now;
                break;
              case ESSDataFieldVehicle.DateLeave:
                f_Vehicle.DateLeave = value;
                isUpdated = true;
                f_Vehicle.AuditTimeStamp = DateTime.Now;
                break;
              case ESSDataFieldVehicle.DateOldVRN:
                f_Vehicle.OldVRNDate = value;
                isUpdated = true;
                f_Vehicle.AuditTimeStamp = DateTime.Now;
                break;
              case ESSDataFieldVehicle.DateUpdateUsingHour:
                f_VehicleParc.DateUpdateUsingHour = value;
                isUpdated = true;
                f_VehicleParc.AuditTimeStamp = DateTime.Now;
                break;
              case ESSDataFieldVehicle.ControlDateSolid:
                // An empty or non-numeric dataFieldInfo skips this branch without raising an
                // error, so the call ends as PersonFieldData_ErrorFormatedData_Save.
                if (!String.IsNullOrEmpty(dataFieldInfo))
                {
                  if (byte.TryParse(dataFieldInfo, out dataFieldInfoNum))
                  {
                    // recherche de pDatesControls
                    var pDatesControlsPK_PDC = (from pDatesControls in solidDB1DataContext.P_DatesControls where pDatesControls.LabelID == dataFieldInfoNum && pDatesControls.Type == (byte)DatesControlType.Vehicle select pDatesControls.PK_PDC).SingleOrDefault();
                    // pDatesControlsPK_PDC is empty when no P_DatesControls row has this LabelID
                    // with the vehicle type. SingleOrDefault throws if several rows match, and the
                    // catch turns that into ErrorExecuting.
                    if (!String.IsNullOrEmpty(pDatesControlsPK_PDC))
                    {
                      // recup fVehicleControl s'il existe
                      pFVC = (from fPC in solidDB1DataContext.F_VehicleControls where fPC.ID_PDC_DatesControl == pDatesControlsPK_PDC && fPC.ID_Vehicle == vehicleId select fPC).SingleOrDefault();
                      // An existing control row takes any value in range, including
                      // EmptyValues.DATETIME, which the insert path below refuses.
                      if (pFVC != null && !String.IsNullOrEmpty(pFVC.PK_FVC)) // si existe on le met à jour
                      {
                        isUpdated = true;
                        pFVC.DateControl = value;
                        pFVC.AuditTimeStamp = DateTime.Now;
                      }
                      else // sinon on l'insert
                      {
                        // A new row is inserted only for a value strictly between
                        // EmptyValues.DATETIME and EmptyValues.DATETIMEMAX. Sending the empty date
                        // for a control that has no row therefore leaves isUpdated false and
                        // returns the save error code.
                        if (value.Ticks > EmptyValues.DATETIME.Ticks && value.Ticks < EmptyValues.DATETIMEMAX.Ticks)
                        {
                          isUpdated = true;
                          pFVC = new F_VehicleControl();
                          pFVC.PK_FVC = Guid.NewGuid().ToString();
                          pFVC.AuditTimeStamp = DateTime.Now;
                          pFVC.DateControl = value;
                          pFVC.KmControl = 0;
                          pFVC.ID_PDC_DatesControl = pDatesControlsPK_PDC;
                          pFVC.ID_Vehicle = vehicleId;
                          // The queued insert is written by the solid SubmitChanges below, which
                          // runs because f_Vehicle was loaded for this field.
                          solidDB1DataContext.F_VehicleControls.InsertOnSubmit(pFVC);
                        }
                      }
                    }
                  }
                }
                break;
              case ESSDataFieldVehicle.ControlDateParc:
                if (!String.IsNullOrEmpty(dataFieldInfo))
                {
                  // The parc control is found by its code together with a time-based alert type
                  // and a motor or all target. Several matches make SingleOrDefault throw, and the
                  // call returns ErrorExecuting.
                  pParcControl = (from pParcControls in parcDB1DataContext.P_ParcControls
                                  where
                                   pParcControls.Code == dataFieldInfo // infos de la requête (CodeMateriel le plus souvent)
                                   &&
                                   (
                                   pParcControls.AlertType == (int)EAlertType.TimeAlert
                                   ||
                                   pParcControls.AlertType == (int)EAlertType.KilometerAndTimeAlert
                                   )
                                   &&
                                   (
                                   pParcControls.ControlTargetType == (int)EControlTargetType.Motor
                                   ||
                                   pParcControls.ControlTargetType == (int)EControlTargetType.All
                                   )
                                  select pParcControls
                                ).SingleOrDefault();
                  if (pParcControl != null && !String.IsNullOrEmpty(pParcControl.PK_PC))
                  {
                    pFHC = (from fHC in parcDB1DataContext.F_HardwareControls where fHC.ID_ParcControl == pParcControl.PK_PC && fHC.ID_Hardware == vehicleId select fHC).SingleOrDefault();
                    // Only an existing F_HardwareControl for this vehicle is updated. Unlike the
                    // solid control, no row is inserted here, so a missing row returns
                    // PersonFieldData_ErrorFormatedData_Save.
                    if (pFHC != null && !String.IsNullOrEmpty(pFHC.PK_HC)) // si existe on le met à jour
                    {
                      isUpdated = true;
                      pFHC.ProvidedDate = value;
                      pFHC.StartDate = value;
                      // StartDate moves back from ProvidedDate by AlertDaysBefore days; for
                      // example, with AlertDaysBefore at 15 it lands 15 days earlier. A null or
                      // zero value leaves both dates equal.
                      if (pParcControl.AlertDaysBefore != null && pParcControl.AlertDaysBefore > 0)
                        pFHC.StartDate = pFHC.StartDate.Value.AddDays(-1 * pParcControl.AlertDaysBefore.Value);
                      pFHC.AuditTimeStamp = DateTime.Now;
                    }
                  }
                }
                break;
              case ESSDataFieldVehicle.GCAcquisitionDate:
                // isParc is always true here because this field is routed to the parc side, so the
                // gray card lookup is the check that decides the outcome.
                if (isParc && f_GrayCard != null)
                {
                  f_GrayCard.AcquisitionDate = value;
                  isUpdated = true;
                  f_GrayCard.AuditTimeStamp = DateTime.Now;
                }
                break;
              case ESSDataFieldVehicle.GCFirstReleaseDate:
                if (isParc && f_GrayCard != null)
                {
                  f_GrayCard.FirstReleaseDate = value;
                  isUpdated = true;
                  f_GrayCard.AuditTimeStamp = DateTime.Now;
                }
                break;
              case ESSDataFieldVehicle.Financing_FirstMonthDate:
                if (isParc && f_VehicleParc != null && pFinancing != null)
                {
                  // The financing month date and its rent counterpart receive the same value;
                  // Financing_LastMonthDate below does the same for the last month.
                  pFinancing.FirstMonthDate = value;
                  pFinancing.FirstMonthDateRent = value;
                  pFinancing.AuditTimeStamp = DateTime.Now;
                  isUpdated = true;
                }
                break;
              case ESSDataFieldVehicle.Financing_LastMonthDate:
                if (isParc && f_VehicleParc != null && pFinancing != null)
                {
                  pFinancing.LastMonthDate = value;
                  pFinancing.LastMonthDateRent = value;
                  pFinancing.AuditTimeStamp = DateTime.Now;
                  isUpdated = true;
                }
                break;
            }

            // Which context is submitted depends on which records were loaded, not on which one
            // changed.
            if (isUpdated) // mise à jour des enregistrements 
            {
              // For solid fields, including an inserted F_VehicleControl, saving depends on
              // f_Vehicle having been loaded.
              if (f_Vehicle != null)
                solidDB1DataContext.SubmitChanges(); // il peux y avoir mise à jour de plusieurs tables
              // Parc fields always load f_VehicleParc, so this runs for every parc field and also
              // saves the hardware control, gray card and financing changes tracked by this
              // context.
              if (f_VehicleParc != null || f_GrayCard != null || pFinancing != null)
                parcDB1DataContext.SubmitChanges();
            }
            else // erreur
            {
              // Reached when the field was recognised and its record found, but no branch made a
              // change.
              r = (int)EResultProcess.PersonFieldData_ErrorFormatedData_Save;
            }
          }
          else // aucun fichier trouvé pas de mise à jour
          {
            // Reached for an unknown field or when the lookup record is null, for example when its
            // connection was not supplied.
            r = (int)EResultProcess.Person_Select;
          }
        }
      }
      catch (Exception e)
      {
        // The log entry joins the failing method's declaring type, its name, the message and the
        // stack trace before the error code is set.
        LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
        r = (int)EResultProcess.ErrorExecuting;
      }
      finally
      {
        // Each connection that is not already closed is closed here, on success and failure alike.
        if (parcDB1DataContext != null)
        {
          if (parcDB1DataContext.Connection != null)
          {
            if (parcDB1DataContext.Connection.State != ConnectionState.Closed)
            {
              parcDB1DataContext.Connection.Close();
            }
          }
        }
        if (solidDB1DataContext != null)
        {
          if (solidDB1DataContext.Connection != null)
          {
            if (solidDB1DataContext.Connection.State != ConnectionState.Closed)
            {
              solidDB1DataContext.Connection.Close();
            }
          }
        }
      }
      // Returns 0 on success or skip, otherwise an EResultProcess error value cast to int.
      return r;
    }
  }
}
