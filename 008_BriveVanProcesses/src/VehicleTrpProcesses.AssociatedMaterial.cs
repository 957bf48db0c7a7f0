using System;
using System.Collections.Generic;
using System.Linq;

using SL_DAL;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_IContainers.IObjectsDAL;


namespace BriveVan.Processes
{
  /// <summary>
  /// The template Processes class of Transport
  /// </summary>
  public partial class VehicleTrpProcesses : IDisposable
	{
    // AssociatedMaterialDao and BusinessLineDao: built once, in VehicleTrpProcesses.cs

    #region Methods

    /// <summary>
    /// Sauvegarde le modèle et la marque sur les sytèmes :
    /// Base Locale Solid et la Base Parc
    /// </summary>
    /// <param name="solidConn">Chaine de connexion Solid, null pour ignorer la sauvegarde dans cette base</param>
    /// <param name="parcConn">Chaine de connexion Parc, null pour ignorer la sauvegarde dans cette base</param>
    /// <param name="vehicleId">Id du véhicule Solid</param>
    /// <param name="brandId">Id de la nouvelle marque</param>
    /// <param name="modelId">Id du nouveau modèle</param>
    public void SaveBrandModelVehicle(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId,
                                      string brandId, string modelId)
    {
      string strConnectionStringParc = string.Empty;
      string strConnectionStringSolid = string.Empty;

      F_GrayCard cardToUpdate = null;
      F_Vehicle vehicleToUpdate = null;

      try
      {
        // A null or empty vehicleId makes the method a no-op for both databases.
        if (!(string.IsNullOrEmpty(vehicleId)))
        {
          #region Sauvegarde dans la base PARC

          List<string> cardsIds;
          if (parcConn != null)
          {
            strConnectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
          }
          // A null parcConn leaves the connection string empty, so the Parc database is skipped
          // entirely.
          if (!string.IsNullOrEmpty(strConnectionStringParc))
          {
            using (DataClasses1SolidParcDB1DataContext context = new DataClasses1SolidParcDB1DataContext(strConnectionStringParc))
            {
              // Only the first gray card linked to the vehicle is updated, even when several
              // vehicle rows share this id.
              cardsIds = context.F_VehicleParcs.Where(v => v.PK_FV == vehicleId).Select(v => v.ID_GrayCard).ToList();

              if (cardsIds != null && cardsIds.Count > 0)
              {
                var idGraycard = cardsIds.First();
                if (!(string.IsNullOrEmpty(idGraycard)))
                {
                  cardToUpdate = context.F_GrayCards.SingleOrDefault(g => g.PK_FGC == idGraycard);
                  if (cardToUpdate != null)
                  {
                    cardToUpdate.ID_Brand = brandId;
                    cardToUpdate.ID_EquipmentModel = modelId;
                    // Changes are submitted inside the using block, while the context that tracks
                    // cardToUpdate is still alive.
                    context.SubmitChanges();
                  }
                }
              }
            }
          }

          #endregion

          #region Sauvegarde dans la base SOLID

          if (solidConn != null)
          {
            strConnectionStringSolid = DbConnectionManager.GetConnectionString(solidConn);
          }
          // The Solid block runs independently of the Parc result. A vehicle missing from Parc is
          // still processed in Solid, and the reverse also holds.
          if (!string.IsNullOrEmpty(strConnectionStringSolid))
          {
            using (DataClasses1SolidDB1DataContext context = new DataClasses1SolidDB1DataContext(strConnectionStringSolid))
            {
              vehicleToUpdate = context.F_Vehicles.SingleOrDefault(g => g.PK_FV == vehicleId);
              if (vehicleToUpdate != null)
              {
                // voir si modèle et marque différents
                if (vehicleToUpdate.ID_P_VehicleBrand != brandId)
                {
                  vehicleToUpdate.ID_P_VehicleBrand = brandId;
                }
                if (vehicleToUpdate.ID_VM != modelId)
                {
                  vehicleToUpdate.ID_VM = modelId;
                }
                context.SubmitChanges();
              }
            }
          }

          #endregion
        }
      }
      catch (Exception ex)
      {
        // Every exception from either database is logged here and not rethrown, so the caller
        // cannot tell a failed save from a skipped one.
        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }
    }

    #region AssociatedMaterial

    /// <summary>
    /// Renvoie la liste de tous les associations de matériels d'un véhicule de la base de données Parc
    /// </summary>
    /// <param name="parcConn">Chaine de connexion</param>
    /// <returns>La liste des associations d'un véhicule de la base de données Parc</returns>
    public List<AssociatedMaterial> GetAllAssociatedMaterialOfDb(AppConnectionString parcConn)
    {
      // The DAO result is sorted in memory by main hardware id.
      return AssociatedMaterialDao.GetAll<AssociatedMaterial>(parcConn).OrderBy(asm=>asm.ID_MainHardware).ToList();
    }

    /// <summary>
    /// Renvoie la liste de toutes les associations de matériels pendant une periode donnée.
    /// </summary>
    public List<AssociatedMaterial> GetAllAssociatedMaterialInPeriod(AppConnectionString parcConn,DateTime begin,DateTime end)
    {
      // The same value list feeds both criteria, so both the begin date and the end date are
      // tested against the same range.
      var periodOne = new List<object>() { " between ", begin, end };
      
      var criteriaParams = new Dictionary<string, object>();
      criteriaParams.Add(AssociatedMaterial.BeginDateFullStr, periodOne);
      // The "and (" prefix in the key makes this a second condition joined to the first.
      criteriaParams.Add("and (" + AssociatedMaterial.EndDateFullStr , periodOne);
      var orderByLst = new List<string> { AssociatedMaterial.BeginDateFullStr + " asc" };
      return AssociatedMaterialDao.GetByParams<AssociatedMaterial>(parcConn,null, null, criteriaParams, null,  orderByLst);
    }

    /// <summary>
    /// Renvoie la liste de toutes les associations de materiel dont le materiel associé a partir d'un Id de materiel donné.
    /// </summary>
    public List<AssociatedMaterial> GetAllAssociatedMaterialByIdHardwareInPeriod(AppConnectionString parcConn, string materialId, DateTime begin, DateTime end)
    {
      var criteriaParams = new Dictionary<string, object>();
      criteriaParams.Add(AssociatedMaterial.ID_MainHardwareFullStr, materialId);
      // This is an overlap test: an association matches when it starts no later than end and ends
      // no earlier than begin. For example, a 01-10 to 01-20 record matches a 01-15 to 01-31
      // period.
      criteriaParams.Add("and (" + AssociatedMaterial.BeginDateFullStr + " <= ", end);
      criteriaParams.Add("and (" + AssociatedMaterial.EndDateFullStr + " >= ", begin);
      return AssociatedMaterialDao.GetByParams<AssociatedMaterial>(parcConn,null, null, criteriaParams, null, null);
    }

    /// <summary>
    /// Renvoie la liste de toutes les associations de materiel dont le materiel attaché a partir d'un Id de materiel donné.
    /// </summary>
    public List<AssociatedMaterial> GetAllAssociatedMaterialByID_AttachedHardwareInPeriod(AppConnectionString parcConn, string materialId, DateTime begin, DateTime end)
    {
      var criteriaParams = new Dictionary<string, object>();
      criteriaParams.Add(AssociatedMaterial.ID_AttachedHardwareFullStr, materialId);
      // This uses the same overlap test as the main-hardware variant, but filters on the attached
      // hardware.
      criteriaParams.Add("and (" + AssociatedMaterial.BeginDateFullStr + " <= ", end);
      criteriaParams.Add("and (" + AssociatedMaterial.EndDateFullStr + " >= ", begin);
      return AssociatedMaterialDao.GetByParams<AssociatedMaterial>(parcConn,null, null, criteriaParams, null, null);
    }
    
    /// <summary>
    /// Renvoie la liste de tous les associations de matériels d'un matériel donné.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc</param>
    /// <param name="idhardware">Id du matériel</param>
    /// <returns>La liste des associations de matériels d'un matériel donné</returns>
    public List<AssociatedMaterial> GetAllAssociatedMaterialByIDHardware(AppConnectionString parcConn, string idhardware)
    {
      // The DAO result is re-sorted in memory by begin date.
      return AssociatedMaterialDao.GetAllByCriteria<AssociatedMaterial>(parcConn, AssociatedMaterial.ID_MainHardwareFullStr, idhardware).OrderBy(asm=>asm.BeginDate).ToList();
    }

    /// <summary>
    /// Renvoie la liste de tous les associations de matériels de niveau supérieur d'un matériel donné. (idhardware est l'idhardware attaché )
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc</param>
    /// <param name="idhardware">Id du matériel attaché</param>
    /// <returns>La liste des associations de matériels d'un matériel donné</returns>
    public List<AssociatedMaterial> GetAllMainAssociatedMaterialByIDHardware(AppConnectionString parcConn, string idhardware)
    {
      // This filters on the attached hardware, so the results are the associations in which
      // idhardware is the lower level.
      return AssociatedMaterialDao.GetAllByCriteria<AssociatedMaterial>(parcConn, AssociatedMaterial.ID_AttachedHardwareFullStr, idhardware).OrderBy(asm=>asm.BeginDate).ToList();
    }

    /// <summary>
    /// Renvoie la liste de tous les associations de materiel où le materiel est de niveau supérieur ou de niveau inférieur .
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc</param>
    /// <param name="idhardware">Id du materiel</param>
    /// <returns>La liste des associations de matériels d'un matériel donné</returns>
    public List<AssociatedMaterial> GetAllMainAndAttachedMaterialByIDHarware(AppConnectionString parcConn, string idhardware)
    {
      var criteriaParams = new Dictionary<string, object>();
      var idHardwareCriterion = new System.Text.StringBuilder();
      // Both ids go through EscapeSqlQuote because they are spliced between single quotes in the
      // criterion text. For example, O'Neil becomes O''Neil.
      idHardwareCriterion.Append(" where " + AssociatedMaterial.ID_MainHardwareFullStr + " = '" + EscapeSqlQuote(idhardware) + "' or (" + AssociatedMaterial.ID_AttachedHardwareFullStr + " = '" + EscapeSqlQuote(idhardware) + "'");
      idHardwareCriterion.Append("_)_");
      // The whole condition is passed as one " where " entry, so the DAO receives it as a prebuilt
      // clause rather than a column/value pair.
      criteriaParams.Add(" where ", idHardwareCriterion.ToString());
      return AssociatedMaterialDao.GetByParams<AssociatedMaterial>(parcConn,null, null, criteriaParams, null, null).OrderBy(asm=>asm.BeginDate).ToList();
    }

    /// <summary>
    /// Renvoie la liste de tous les associations de matériels d'une liste de identifiants de matériel donnée( avec EndDate egale a null et InputTypeSource egale a inputSource).
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc</param>
    /// <param name="idhardwareLst">Liste d'ids du matériel</param>
    /// <returns>La liste des associations de matériels d'un matériel donné</returns>
    public List<AssociatedMaterial> GetAllAssociatedMaterialByIDHardwareListWithoutEndDateAndInputSourceType(AppConnectionString parcConn, List<string> idhardwareLst,byte inputSource)
    {
      List<AssociatedMaterial> toR = null;
      // A null or empty list returns null, not an empty list, so callers must test for null.
      if (idhardwareLst != null && idhardwareLst.Count > 0)
      {
        var criteriaParams = new Dictionary<string, object>();
        var idHardwareCriterion = new System.Text.StringBuilder();
        idHardwareCriterion.Append(" where " + AssociatedMaterial.ID_MainHardwareFullStr + " in ( ");
        string comma = string.Empty;
        // Ids are joined with commas and none precedes the first. For example, a list of A, B and
        // C gives 'A','B','C'.
        foreach (var id in idhardwareLst)
        {
          idHardwareCriterion.Append(comma);
          idHardwareCriterion.Append("'");
          idHardwareCriterion.Append(EscapeSqlQuote(id));
          idHardwareCriterion.Append("'");
          if (string.IsNullOrEmpty(comma))
          {
            comma = ",";
          }
        }
        idHardwareCriterion.Append("_)_");
        idHardwareCriterion.Append("and (" + AssociatedMaterial.EndDateFullStr + " is NULL _)_");
        // inputSource is a byte and is appended as its number, so it needs no quoting or escaping.
        idHardwareCriterion.Append("and (" + AssociatedMaterial.InputTypeSourceFullStr + " = "+ inputSource + "_)_");
        criteriaParams.Add(" where ", idHardwareCriterion.ToString());
        toR = AssociatedMaterialDao.GetByParams<AssociatedMaterial>(parcConn,null, null, criteriaParams, null, null);
      }
      return toR;
    }

    /// <summary>
    /// Sauvegarde une association d'un matériel dans la base de données du Parc.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="associatedMaterial">association de matériel à sauvegarder</param>
    /// <returns>L'Id de l'association de matériel si la sauvegarde est OK, sinon null</returns>
    public string SaveAssociatedMaterialInDb(AppConnectionString parcConn, IAssociatedMaterial associatedMaterial)
    {
      // An empty string, not null, is returned when the save fails.
      string toR = string.Empty;
      bool isOk = false;

      // The conversion runs before the null check, so it also receives a null input.
      AssociatedMaterial inAssociatedMaterial = ObjectConverter.GetOutObjectFromInObject<AssociatedMaterial, IAssociatedMaterial>(associatedMaterial);
      // With a null input, the method returns an empty string, not null.
      if (associatedMaterial != null)
      {
        isOk = AssociatedMaterialDao.Save<AssociatedMaterial>(ref inAssociatedMaterial, parcConn);
        if (isOk)
        {
          // PkId is read after Save because the object is passed by ref and may come back with its
          // generated id.
          toR = inAssociatedMaterial.PkId;
        }
      }
      return toR;
    }

    /// <summary>
    /// Supprime une association de materiel de la base de données du parc terminal.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="associatedMaterialId">Id de l'association a supprimer</param>
    /// <returns>Vrai si la suppression est OK, sinon Faux</returns>
    public bool DeleteAssociatedMaterialInDb(AppConnectionString parcConn, string associatedMaterialId)
    {
      // This deletes by primary key column, so at most the one association with this id is
      // targeted.
      return AssociatedMaterialDao.DeleteAllByCriteria<AssociatedMaterial>(parcConn, "C_AssociatedMaterial.PK_CAM", associatedMaterialId);
    }

    /// <summary>
    /// Supprime une association de materiel de la base de données du parc terminal par l'id du matériel.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="materialId">Id du matériel dont toutes les associations sont à supprimer</param>
    /// <returns>Vrai si la suppression est OK, sinon Faux</returns>
    public bool DeleteAssociatedMaterialForMaterialIdInDb(AppConnectionString parcConn, string materialId)
    {
      // This removes every association where the material is the main hardware. Associations where
      // it is only attached are left in place.
      return AssociatedMaterialDao.DeleteAllByCriteria<AssociatedMaterial>(parcConn, AssociatedMaterial.ID_MainHardwareFullStr, materialId);
    }

    /// <summary>
    /// Sauvegarde une liste d'associations de matériel dans la base de données du Parc.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="associatedMaterialsLst">Liste des Association de matériel à sauvegarder</param>
    /// <returns>La liste des Ids des associations de matériel si la sauvegarde est OK, sinon une liste vide</returns>
    public List<string> SaveAssociatedMaterialListInDb(AppConnectionString parcConn, List<IAssociatedMaterial> associatedMaterialsLst)
    {
      List<string> toR = new List<string>();

      var outAssMatLst = ObjectConverter.GetListObjectsOutListFromInList<AssociatedMaterial, IAssociatedMaterial>(associatedMaterialsLst);
      // When the conversion yields null, or SaveList fails, the result is an empty list, never
      // null.
      if (outAssMatLst != null)
      {
        var isOk = AssociatedMaterialDao.SaveList<AssociatedMaterial>(parcConn, ref outAssMatLst);
        if (isOk)
        {
          // The ids come back in the same order as the saved list.
          toR = outAssMatLst.Select(assmat => assmat.PkId).ToList();
        }
      }
      return toR;
    }

    #endregion

    #region BusinessLine

    /// <summary>
    /// Renvoie la liste de toutes les lignes métiers de la base de données Parc
    /// </summary>
    /// <param name="parConn">Chaine de connexion</param>
    /// <returns>La liste des lignes métiers de la base de données Parc</returns>
    public List<BusinessLine> GetAllBusinessLineOfDb(AppConnectionString parConn)
    {
      // The DAO result is sorted in memory by hardware id.
      return BusinessLineDao.GetAll<BusinessLine>(parConn).OrderBy(bus=>bus.ID_Hardware).ToList();
    }

    /// <summary>
    /// Renvoie la liste de toutes les lignes métiers d'un matériel donné.
    /// </summary>
    /// <param name="parConn">Chaine de connexion terminal</param>
    /// <param name="idhardware">Id du matériel donné</param>
    /// <returns>La liste des lignes métiers d'un matériel donné</returns>
    public List<BusinessLine> GetAllBusinessLineByIdHardwareOfDb(AppConnectionString parConn, string idhardware)
    {
      // All rows share the same hardware id, so this ordering keeps the DAO's relative order.
      return BusinessLineDao.GetAllByCriteria<BusinessLine>(parConn, BusinessLine.ID_HardwareFullStr, idhardware).OrderBy(bus=>bus.ID_Hardware).ToList();
    }

    /// <summary>
    /// Renvoie la liste de toutes les lignes métiers d'un matériel donné et pour une année de 'BusinessDate' donnée.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc</param>
    /// <param name="idhardware">Id du matériel donné</param>
    /// <returns>La liste des lignes métiers d'un matériel donné</returns>
    public List<BusinessLine> GetAllBusinessLineByIdHardwareAndYearOfDb(AppConnectionString parcConn, string idhardware,int year)
    {
      var criteriaParams = new Dictionary<string, object>();
      var idHardwareCriterion = new System.Text.StringBuilder();

      // The year is an int concatenated directly, and only idhardware needs escaping.
      idHardwareCriterion.Append(" where " + BusinessLine.ID_HardwareFullStr +" = '"+EscapeSqlQuote(idhardware)+ "' and ( YEAR (" + BusinessLine.BusinessDateFullStr + "_)_ = "+ year);
      idHardwareCriterion.Append("_)_");

      criteriaParams.Add(" where ", idHardwareCriterion.ToString());
      return BusinessLineDao.GetByParams<BusinessLine>(parcConn,null, null, criteriaParams, null, null).OrderBy(bus=>bus.ID_Hardware).ToList();
    }

    /// <summary>
    /// Sauvegarde une ligne métier de la base de données du Parc.
    /// </summary>
    /// <param name="parConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="businessLine">Ligne métier à sauvegarder</param>
    /// <returns>L'Id de la ligne métier si la sauvegarde est OK, sinon null</returns>
    public string SaveBusinessLineInDb(AppConnectionString parConn, IBusinessLine businessLine)
    {
      string toR = string.Empty;
      bool isOk = false;

      BusinessLine inBusinessLine = ObjectConverter.GetOutObjectFromInObject<BusinessLine, IBusinessLine>(businessLine);
      // With a null input, the method returns an empty string, not null.
      if (businessLine != null)
      {
        isOk = BusinessLineDao.Save<BusinessLine>(ref inBusinessLine, parConn);
        if (isOk)
        {
          // PkId is read after Save because the object is passed by ref and may come back with its
          // generated id.
          toR = inBusinessLine.PkId;
        }
      }
      return toR;
    }

    /// <summary>
    /// Sauvegarde une ligne métier de la base de données du Parc.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="businessLinesList">Liste des lignes métiers à sauvegarder</param>
    /// <returns>La liste des Ids des lignes métier si la sauvegarde est OK, sinon une liste vide</returns>
    public List<string> SaveBusinessLineListInDb(AppConnectionString parcConn, List<IBusinessLine> businessLinesList)
    {
      List<string> toR = new List<string>();

      List<BusinessLine> outBusLinesLst = ObjectConverter.GetListObjectsOutListFromInList<BusinessLine, IBusinessLine>(businessLinesList);
      // When the conversion yields null, or SaveList fails, the result is an empty list.
      if (outBusLinesLst != null)
      {
        var isOk = BusinessLineDao.SaveList<BusinessLine>(parcConn, ref outBusLinesLst);
        if (isOk)
        {
          toR = outBusLinesLst.Select(business => business.PkId).ToList();
        }
      }
      return toR;
    }

    /// <summary>
    /// Supprime une ligne métier de la base de données du Parc.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="businessLineId">Id de la ligne métier a supprimer</param>
    /// <returns>Vrai si la suppression est OK, sinon Faux</returns>
    public bool DeleteBusinessLineInDb(AppConnectionString parcConn, string businessLineId)
    {
      // This deletes by primary key column, so only the line with this id is targeted.
      return BusinessLineDao.DeleteAllByCriteria<BusinessLine>(parcConn, "R_BusinessLine.PK_RBL", businessLineId);
    }

    /// <summary>
    /// Supprime une ligne métier de la base de données du Parc.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="businessLinesList">Liste des lignes métiers a supprimer</param>
    /// <returns>Vrai si la suppression est OK, sinon Faux</returns>
    public bool DeleteBusinessLineListInDb(AppConnectionString parcConn, List<IBusinessLine> businessLinesList)
    {
      bool isOk = false;

      var outBusLinesLst = ObjectConverter.GetListObjectsOutListFromInList<BusinessLine, IBusinessLine>(businessLinesList);
      // A null or empty list returns false without calling the DAO.
      if (outBusLinesLst != null && outBusLinesLst.Count > 0)
      {
         isOk = BusinessLineDao.DeleteList<BusinessLine>(parcConn, ref outBusLinesLst);
      }
      return isOk;
    }

    /// <summary>
    /// Supprime une ligne métier de la base de données du parc terminal par l'id du matériel.
    /// </summary>
    /// <param name="parcConn">Chaine de connexion terminal parc pour le parc Global</param>
    /// <param name="materialId">Id du matériel dont toutes les lignes métiers sont à supprimer</param>
    /// <returns>Vrai si la suppression est OK, sinon Faux</returns>
    public bool DeleteBusinessLineForMaterialIdInDb(AppConnectionString parcConn, string materialId)
    {
      // This removes every business line of the material, whatever its date.
      return BusinessLineDao.DeleteAllByCriteria<BusinessLine>(parcConn, BusinessLine.ID_HardwareFullStr, materialId);
    }

    #endregion

    /// <summary>
    /// Double les apostrophes d'une valeur insérée dans un critère SQL.
    /// </summary>
    /// <param name="value">Valeur à protéger</param>
    /// <returns>La valeur protégée, ou null si la valeur est null</returns>
    private static string EscapeSqlQuote(string value)
    {
      // A null value stays null. Otherwise each single quote is doubled.
      return value == null ? null : value.Replace("'", "''");
    }

    #endregion

	}
}
