using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Linq;

using SL_Tools.Connection;
using SL_Tools.Conversion;

using SoltaRix.Objects;

using SL_DAL;

using SL_Business.Objects;


using MisaFen.IObjects;

using Languages;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {

    #region ParcActionProcesses Members

    #region Select Methods

    /// <summary>
    /// Gets all list of parc faimiles activated from the database
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <param name="activate">Is the family required ? activated or desactivated</param>
    /// <returns></returns>
    public List<ParcFamily> GetAllParcFamilyActivatedOfDb(AppConnectionString parcConn, bool activate)
    {
        // The active flag is compared against the bool value. The result is sorted by label in
        // memory after it has been fetched.
        List<ParcFamily> parcFams = ParcFamilyDao.GetAllByCriteria<ParcFamily>(parcConn, ParcFamily.IsActiveFullStr, activate)
                                .OrderBy(pct => pct.Label)
                                .ToList();
        return parcFams;
    }

    /// <summary>
    /// Gets all list of parc faimiles containing (false) or not (true) the labels with tire type from the database
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <param name="takeTireFamilies">Taking only the family types with tire (false) or without tire (true) ?</param>
    /// <returns></returns>
    public List<ParcFamily> GetAllParcFamilyWithOrWithoutTireOfDb(AppConnectionString parcConn, bool takeTireFamilies)
    {
        // True and false select opposite sets, as described in the summary above. The result is
        // sorted by label in memory.
        List<ParcFamily> parcFams = ParcFamilyDao.GetAllByCriteria<ParcFamily>(parcConn, ParcFamily.IsTireFamilyFullStr, takeTireFamilies).OrderBy(pfam => pfam.Label).ToList();
        return parcFams;
    }

    /// <summary>
    /// Gets all list of parc faimiles with a specific material
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <param name="familyMaterial">byte of material to search</param>
    /// <returns>list of family object</returns>
    public List<ParcFamily> GetAllParcFamilyByFamilyMaterialOfDb(AppConnectionString parcConn, byte familyMaterial)
    {
        List<ParcFamily> parcFams = ParcFamilyDao.GetAllByCriteria<ParcFamily>(parcConn, ParcFamily.FamilyMaterialFullStr, familyMaterial)
                                .OrderBy(pfam => pfam.Label)
                                .ToList();
        return parcFams;
    }

    /// <summary>
    /// Gets the first parc family with a specific material
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <param name="familyMaterial">byte of material to search</param>
    /// <returns>family object</returns>
    public ParcFamily GetParcFamilyByFamilyMaterialOfDb(AppConnectionString parcConn, byte familyMaterial)
    {
        ParcFamily Family = null;

        List<ParcFamily> parcFams = ParcFamilyDao.GetAllByCriteria<ParcFamily>(parcConn, ParcFamily.FamilyMaterialFullStr, familyMaterial)
                                .OrderBy(pfam => pfam.Label)
                                .ToList();
        // Rows are sorted by label before the first one is taken, so this returns the family whose
        // label sorts lowest. It returns null when there is no match.
        if (parcFams != null && parcFams.Count > 0)
        {
            Family = parcFams[0];
        }
        return Family;
    }

    /// <summary>
    /// Gets all parc family with a specific material and an activate state 
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <param name="familyMaterial">byte of material to search</param>
    /// <param name="activate">bool of state number for activate     true = activate</param>
    /// <returns>list of parc family</returns>
    public List<ParcFamily> GetAllParcFamilyByFamilyMaterialAndActivateStateOfDb(AppConnectionString parcConn, byte familyMaterial, bool activate)
    {
        Dictionary<string, object> param = new Dictionary<string, object>();
        param.Add(ParcFamily.FamilyMaterialFullStr, familyMaterial);
        // The key opens a bracket with "and (". The DAO is relied on to treat it as an extra
        // condition joined by AND and to close the bracket. The first entry must stay first so
        // that the "and" follows it.
        param.Add("and (" + ParcFamily.IsActiveFullStr, activate);
        // This ordering list is built but never passed on, so the result is not sorted by label.
        List<string> order = new List<string>() { ParcFamily.LabelFullStr + " asc" };

        // Both filters go through the param dictionary. The nulls leave every other option of
        // GetByParams unset.
        return ParcFamilyDao.GetByParams<ParcFamily>(parcConn, null, null, param, null, null);
    }

    /// <summary>
    /// Gets specific parc family by id
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="familyId">string of family id to search</param>
    public ParcFamily GetParcFamilyByIdOfDb(AppConnectionString appConn, string familyId)
    {
        ParcFamily parcFamily = null;
        parcFamily = ParcFamilyDao.GetById<ParcFamily>(appConn, familyId);

        return parcFamily;
    }

    /// <summary>
    /// Gets all list of parc sub faimiles from the database
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <returns></returns>
    public List<ParcSubFamily> GetAllParcSubFamilyOfDb(AppConnectionString parcConn)
    {
        List<ParcSubFamily> parcSubFams = ParcSubFamilyDao.GetAll<ParcSubFamily>(parcConn)
                                .OrderBy(pct => pct.Label)
                                .ToList();
        return parcSubFams;
    }

    /// <summary>
    /// Gets nb entities of parc SubFamily in Db
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <returns>number entities in Database</returns>
    public int GetParcSubFamilyCountOfDb(AppConnectionString appConn)
    {
        // The column is named as a literal, not through a FullStr constant. It has to match the
        // table and key names.
        return ParcSubFamilyDao.GetCountByColumn<ParcSubFamily>(appConn, "P_SubFamily.PK_PSF");
    }

    /// <summary>
    /// Gets all parc sub family in the Database
    /// </summary>
    /// <returns>list parc sub family</returns>
    public List<ParcSubFamily> GetAllParcSubFamilyOfDb_FromDtLastLoading(AppConnectionString parcConn, DateTime dtLastLoading)
    {
        List<ParcSubFamily> parcSubFamilys = null;
        Dictionary<string, object> param = new Dictionary<string, object>();
        // The comparison operator is part of the key. Rows whose audit stamp is equal to
        // dtLastLoading are included.
        param.Add(ParcSubFamily.AuditTimeStampFullStr + " >= " , dtLastLoading);

        parcSubFamilys = ParcSubFamilyDao.GetByParams<ParcSubFamily>(parcConn, null, null, param, null, null);

        return parcSubFamilys;
    }

    /// <summary>
    /// Gets all list of parc units from the database
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <returns></returns>
    public List<ParcUnit> GetAllParcUnitOfDb(AppConnectionString parcConn)
    {
        List<ParcUnit> parcUnit = ParcUnitDao.GetAll<ParcUnit>(parcConn)
                                .OrderBy(pct => pct.Label)
                                .ToList();
        return parcUnit;
    }

    /// <summary>
    /// Gets nb entities of parc unit in Db
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <returns>number entities in Database</returns>
    public int GetParcUnitCountOfDb(AppConnectionString appConn)
    {
        // The column is named as a literal "Table.Column" string. If the schema changes, this must
        // change with it.
        return ParcUnitDao.GetCountByColumn<ParcUnit>(appConn, "P_Unit.PK_PU");
    }

    /// <summary>
    /// Gets all parc unit in the Database
    /// </summary>
    /// <returns>list parc unit</returns>
    public List<ParcUnit> GetAllParcUnitOfDb_FromDtLastLoading(AppConnectionString parcConn, DateTime dtLastLoading)
    {
        List<ParcUnit> parcUnit = null;
        Dictionary<string, object> param = new Dictionary<string, object>();
        // The ">=" is part of the key, so units changed exactly at dtLastLoading are loaded again.
        param.Add(ParcUnit.AuditTimeStampFullStr + " >= ", dtLastLoading);

        parcUnit = ParcUnitDao.GetByParams<ParcUnit>(parcConn, null, null, param, null, null);

        return parcUnit;
    }

    /// <summary>
    /// Gets all list of parc sub faimiles by family id from the database
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <param name="family">string of family id parent</param>
    /// <returns></returns>
    public List<ParcSubFamily> GetAllParcSubFamilyByFamilyOfDb(AppConnectionString parcConn, string family)
    {
        // Unlike the other list getters, this one is not sorted. Rows come back in whatever order
        // the DAO returns them.
        List<ParcSubFamily> parcSubFams = ParcSubFamilyDao.GetAllByCriteria<ParcSubFamily>(parcConn, ParcSubFamily.ID_FamilyFullStr, family);
        return parcSubFams;
    }

    /// <summary>
    /// Gets specific parc sub family by subfamily id
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="subFamilyId">string of subfamily id to search</param>
    public ParcSubFamily GetParcSubFamilyByIdOfDb(AppConnectionString appConn, string subFamilyId)
    {
        ParcSubFamily parcSubFamily = null;
        parcSubFamily = ParcSubFamilyDao.GetById<ParcSubFamily>(appConn, subFamilyId);

        return parcSubFamily;
    }

    /// <summary>
    /// Gets all list of parc units by parent id from the database
    /// </summary>
    /// <param name="parcConn">object with database connection info</param>
    /// <param name="parent">string of parent id</param>
    /// <returns></returns>
    public List<ParcUnit> GetAllParcUnitByParentOfDb(AppConnectionString parcConn, string parent)
    {
        List<ParcUnit> parcUnits = ParcUnitDao.GetAllByCriteria<ParcUnit>(parcConn, ParcUnit.ID_ParentFullStr, parent);
        return parcUnits;
    }

    /// <summary>
    /// Gets all parc unit with id parent and/or an activate state 
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="parent">string of id parent to search</param>
    /// <param name="activate">bool of state number for activate     true = activate</param>
    /// <returns>list of parc unit</returns>
    public List<ParcUnit> GetAllParcUnitByParentAndActivateStateOfDb(AppConnectionString appConn, string parent, bool activate)
    {
        Dictionary<string, object> param = new Dictionary<string, object>();
        param.Add(ParcUnit.ID_ParentFullStr, parent);
        // This works the same way as the family version: the "and (" key joins the active flag to
        // the parent filter, so the order of insertion matters.
        param.Add("and (" + ParcUnit.IsActiveFullStr, activate);

        return ParcUnitDao.GetByParams<ParcUnit>(appConn, null, null, param, null, null);
    }

    /// <summary>
    /// Gets all list of parc sub faimiles by a list of family id from the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="families">string list of family id parent</param>
    /// <returns></returns>
    public List<ParcSubFamily> GetAllParcSubFamilyByFamiliesOfDb(AppConnectionString appConn, List<string> families)
    {
        // The result stays null when the list is null or empty. In that case no query is run, so
        // callers must handle null as well as an empty list.
        List<ParcSubFamily> parcSubFams = null;

        if (families != null && families.Count > 0)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            StringBuilder sbParam = new StringBuilder();

            // Only lists with at least one id reach this point, so the IN list is never empty.
            sbParam.Append(" where " + ParcSubFamily.ID_FamilyFullStr + " in ( ");
            string separator = string.Empty;
            foreach (string famid in families)
            {
                sbParam.Append(separator);
                sbParam.Append("'");
                // Each id goes between single quotes in the query text, so any quote inside it is
                // doubled first; an id such as O'B becomes 'O''B'. A null id leaves the quotes
                // empty, giving ''.
                sbParam.Append(EscapeSqlLiteral(famid));
                sbParam.Append("'");
                // The comma is set only after the first id has been written, so the ids come out
                // as 'a','b','c' with no leading or trailing comma.
                if (string.IsNullOrEmpty(separator))
                {
                    separator = ",";
                }
            }
            // The "_)_" marker closes the IN list that was opened with "in ( " above. It is
            // written as a literal here, not as a plain ")", so the DAO must turn it back into a
            // closing bracket. Keep the same marker in every builder in this file.
            sbParam.Append("_)_");
            // The key " where " carries a whole ready-made condition, not a column name. The built
            // text looks like " where X in ( 'a','b'_)_" and is passed to GetByParams as it
            // stands.
            param.Add(" where ", sbParam.ToString());

            parcSubFams = ParcSubFamilyDao.GetByParams<ParcSubFamily>(appConn, null, null, param, null, null);

        }
        return parcSubFams;
    }

    /// <summary>
    ///Gets all parc subFamily with a list of family id and an activate state 
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="families">string list of family id parent to search</param>
    /// <param name="activate">bool of state number for activate     true = activate</param>
    /// <returns>list of parc subFamily</returns>
    public List<ParcSubFamily> GetAllParcSubFamilyByFamiliesAndActivateStateOfDb(AppConnectionString appConn, List<string> families, bool activate)
    {
        List<ParcSubFamily> parcSubFams = null;

        if (families != null && families.Count > 0)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();

            string separator = string.Empty;
            // A bool is turned into a byte flag here: true becomes 1 and false becomes 0.
            byte actifIndic = 0;
            if (activate)
            {
                actifIndic = 1;
            }

            StringBuilder sbParam = new StringBuilder();

            sbParam.Append(" where " + ParcSubFamily.ID_FamilyFullStr + " in ( ");
            foreach (string famid in families)
            {
                sbParam.Append(separator);
                sbParam.Append("'");
                sbParam.Append(EscapeSqlLiteral(famid));
                sbParam.Append("'");
                if (string.IsNullOrEmpty(separator))
                {
                    separator = ",";
                }
            }

            sbParam.Append("_)_");
            // The active flag is written into the text as 0 or 1, not as a bool. It is added after
            // the IN block has been closed, so the result reads "... in ( 'a'_)_and (Active =
            // 1_)_".
            sbParam.Append("and (" + ParcSubFamily.IsActiveFullStr + " = " + actifIndic + "_)_");
            param.Add(" where ", sbParam.ToString());

            parcSubFams = ParcSubFamilyDao.GetByParams<ParcSubFamily>(appConn, null, null, param, null, null);
        }
        return parcSubFams;
    }

    /// <summary>
    /// Gets all list of parc sub faimiles by a list of sub family id from the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="subFamilyIdLst">string list of subfamily id</param>
    /// <returns>all subfamily from subFamilyIdLst</returns>
    public List<ParcSubFamily> GetAllParcSubFamilyByFamiliesFromIdListOfDb(AppConnectionString appConn, List<string> subFamilyIdLst)
    {
        List<ParcSubFamily> parcSubFams = null;

        if (subFamilyIdLst != null && subFamilyIdLst.Count > 0)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            StringBuilder sbParam = new StringBuilder();

            // This filters on the sub-family's own key, not on its parent family.
            sbParam.Append(" where " + ParcSubFamily.PkIdFullStr + " in ( ");
            string separator = string.Empty;
            foreach (string famid in subFamilyIdLst)
            {
                sbParam.Append(separator);
                sbParam.Append("'");
                sbParam.Append(EscapeSqlLiteral(famid));
                sbParam.Append("'");
                if (string.IsNullOrEmpty(separator))
                {
                    separator = ",";
                }
            }
            sbParam.Append("_)_");
            param.Add(" where ", sbParam.ToString());

            parcSubFams = ParcSubFamilyDao.GetByParams<ParcSubFamily>(appConn, null, null, param, null, null);

        }
        return parcSubFams;
    }

    /// <summary>
    /// Gets all list of parc unit by a list of parent id from the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="parents">string list of parent id</param>
    /// <returns></returns>
    public List<ParcUnit> GetAllParcUnitByParentsOfDb(AppConnectionString appConn, List<string> parents)
    {
        List<ParcUnit> parcUnits = null;

        if (parents != null && parents.Count > 0)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            StringBuilder sbParam = new StringBuilder();

            sbParam.Append(" where " + ParcUnit.ID_ParentFullStr + " in ( ");
            string separator = string.Empty;
            foreach (string parent in parents)
            {
                sbParam.Append(separator);
                sbParam.Append("'");
                sbParam.Append(EscapeSqlLiteral(parent));
                sbParam.Append("'");
                if (string.IsNullOrEmpty(separator))
                {
                    separator = ",";
                }
            }
            sbParam.Append("_)_");
            param.Add(" where ", sbParam.ToString());

            parcUnits = ParcUnitDao.GetByParams<ParcUnit>(appConn, null, null, param, null, null);

        }
        return parcUnits;
    }

    /// <summary>
    ///Gets all parc unit with a list of parent id and an activate state 
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="parents">string list of id parent to search</param>
    /// <param name="activate">bool of state number for activate     true = activate</param>
    /// <returns>list of parc unit</returns>
    public List<ParcUnit> GetAllParcUnitByParentsAndActivateStateOfDb(AppConnectionString appConn, List<string> parents, bool activate)
    {
        List<ParcUnit> parcUnits = null;

        if (parents != null && parents.Count > 0)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();

            string separator = string.Empty;
            byte actifIndic = 0;
            if (activate)
            {
                actifIndic = 1;
            }

            StringBuilder sbParam = new StringBuilder();

            sbParam.Append(" where " + ParcUnit.ID_ParentFullStr + " in ( ");
            foreach (string parent in parents)
            {
                sbParam.Append(separator);
                sbParam.Append("'");
                sbParam.Append(EscapeSqlLiteral(parent));
                sbParam.Append("'");
                if (string.IsNullOrEmpty(separator))
                {
                    separator = ",";
                }
            }

            sbParam.Append("_)_");
            sbParam.Append("and (" + ParcUnit.IsActiveFullStr + " = " + actifIndic + "_)_");
            param.Add(" where ", sbParam.ToString());

            parcUnits = ParcUnitDao.GetByParams<ParcUnit>(appConn, null, null, param, null, null);
        }
        return parcUnits;
    }

    /// <summary>
    /// Gets specific parc unit by unit id
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="unitId">string of unit id to search</param>
    public ParcUnit GetParcUnitByIdOfDb(AppConnectionString appConn, string unitId)
    {
        ParcUnit parcUnit = null;
        parcUnit = ParcUnitDao.GetById<ParcUnit>(appConn, unitId);

        return parcUnit;
    }

    /// <summary>
    /// Escapes a value placed between single quotes in a query text
    /// </summary>
    /// <param name="value">value to escape</param>
    /// <returns>escaped value</returns>
    private static string EscapeSqlLiteral(string value)
    {
        // A null value stays null instead of throwing. Only the single quote is doubled.
        return value == null ? null : value.Replace("'", "''");
    }

    #endregion

    #region Save And Update Methods

    /// <summary>
    /// Save parc family in the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="family">parc family to save (insert or update)</param>
    /// <returns>string : Id of the parc family</returns>
    public string SaveParcFamilyInDb(AppConnectionString appConn, IParcFamily family)
    {
        string idFamily = string.Empty;
        // If the conversion gives null, nothing is saved and an empty string is returned.
        ParcFamily outObj = ObjectConverter.GetOutObjectFromInObject<ParcFamily, IParcFamily>(family);

        if (outObj != null)
        {
            // Save takes the object by ref. The id is read after the save, so an insert can return
            // its new key. If the save fails, the result is an empty string.
            if (ParcFamilyDao.Save<ParcFamily>(ref outObj, appConn))
            {
                idFamily = outObj.PkId;
            }
        }

        return idFamily;
    }

    /// <summary>
    /// Save parc sub family in the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="subFamily">parc sub family to save (insert or update)</param>
    /// <returns>string : Id of the parc sub family</returns>
    public string SaveParcSubFamilyInDb(AppConnectionString appConn, IParcSubFamily subFamily)
    {
        string idSubFamily = string.Empty;
        ParcSubFamily outObj = ObjectConverter.GetOutObjectFromInObject<ParcSubFamily, IParcSubFamily>(subFamily);

        if (outObj != null)
        {
            if (ParcSubFamilyDao.Save<ParcSubFamily>(ref outObj, appConn))
            {
                idSubFamily = outObj.PkId;
            }
        }

        return idSubFamily;
    }

    /// <summary>
    /// Save list parc sub family in the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="subFamilyLst">parc sub family to save (insert or update)</param>
    /// <returns>list string : Id of the parc sub family</returns>
    public List<string> SaveParcSubFamilyListInDb(AppConnectionString appConn, List<IParcSubFamily> subFamilyLst)
    {
        // The result is null when the conversion fails or the save fails. It is a list of ids only
        // when the save succeeds.
        List<string> idSubFamilyLst = null;
        List<ParcSubFamily> outLst = ObjectConverter.GetListObjectsOutListFromInList<ParcSubFamily, IParcSubFamily>(subFamilyLst);

        if (outLst != null)
        {
            if(ParcSubFamilyDao.SaveList<ParcSubFamily>(appConn, ref outLst))
            {
                // The ids are read from the list that SaveList passed back by ref, in the same
                // order as that list.
                idSubFamilyLst = outLst.Select(sfs => sfs.PkId).ToList();
            }
        }

        return idSubFamilyLst;
    }

    /// <summary>
    /// Save parc unit in the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="unit">parc unit to save (insert or update)</param>
    /// <returns>string : Id of the parc unit</returns>
    public string SaveParcUnitInDb(AppConnectionString appConn, IParcUnit unit)
    {
        string idUnit = string.Empty;
        ParcUnit outObj = ObjectConverter.GetOutObjectFromInObject<ParcUnit, IParcUnit>(unit);

        if (outObj != null)
        {
            if (ParcUnitDao.Save<ParcUnit>(ref outObj, appConn))
            {
                idUnit = outObj.PkId;
            }
        }

        return idUnit;
    }

    /// <summary>
    /// Save list parc unit in the database
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="unitLst">parc unit to save (insert or update)</param>
    /// <returns>list string : Id of the parc unit</returns>
    public List<string> SaveParcUnitListInDb(AppConnectionString appConn, List<IParcUnit> unitLst)
    {
        List<string> idUnitLst = null;
        List<ParcUnit> outLst = ObjectConverter.GetListObjectsOutListFromInList<ParcUnit, IParcUnit>(unitLst);

        if (outLst != null)
        {
            if (ParcUnitDao.SaveList<ParcUnit>(appConn, ref outLst))
            {
                idUnitLst = outLst.Select(un => un.PkId).ToList();
            }
        }

        return idUnitLst;
    }

    #endregion

    #region Delete Methods

    /// <summary>/
    /// Delete Parc Family if exist in Data Base (Logical deletion of data)
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="familyId">string of parc family id to delete</param>
    /// <returns>bool</returns>
    public bool DeleteParcFamilyInDb(AppConnectionString appConn, string familyId)
    {
        bool isDeleted = false;

        // Check input.
        if (!string.IsNullOrEmpty(familyId))
        {
            // The key column is given as a literal. Only this family's own row is passed to the
            // delete; its sub-families are handled by DeleteAllParcSubFamilyByIdFamilyInDb.
            isDeleted = ParcFamilyDao.DeleteAllByCriteria<ParcFamily>(appConn, "P_Family.PK_PF", familyId);
        }

        return isDeleted;
    }

    /// <summary>
    /// Delete Sub Family if exist in Data Base (Logical deletion of data)
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="subFamilyId">string of parc sub family id to delete</param>
    /// <returns>bool</returns>
    public bool DeleteParcSubFamilyInDb(AppConnectionString appConn, string subFamilyId)
    {
        bool isDeleted = false;

        // Check input.
        if (!string.IsNullOrEmpty(subFamilyId))
        {
            isDeleted = ParcSubFamilyDao.DeleteAllByCriteria<ParcSubFamily>(appConn, "P_SubFamily.PK_PSF", subFamilyId);
            
        }

        return isDeleted;
    }

    /// <summary>
    /// Delete list Sub Family if exist in Data Base (Logical deletion of data)
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="subFamilyLst">list subfamily to delete</param>
    /// <returns>bool</returns>
    public bool DeleteParcSubFamilyListInDb(AppConnectionString appConn, List<IParcSubFamily> subFamilyLst)
    {
        bool isDeleted = false;

        List<ParcSubFamily> subLst = ObjectConverter.GetListObjectsOutListFromInList<ParcSubFamily, IParcSubFamily>(subFamilyLst);
        // Check input.
        if (subLst != null && subLst.Count > 0)
        {
            isDeleted = ParcSubFamilyDao.DeleteList<ParcSubFamily>(appConn, ref subLst);

        }

        return isDeleted;
    }

    /// <summary>
    /// Delete all subfamily by family id if exist in Data Base (Logical deletion of data)
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="familyId">string of parc family id</param>
    /// <returns>bool</returns>
    public bool DeleteAllParcSubFamilyByIdFamilyInDb(AppConnectionString appConn, string familyId)
    {
        bool isDeleted = false;

        // Check input.
        if (!string.IsNullOrEmpty(familyId))
        {
            // This deletes every sub-family whose parent family id matches the given id.
            isDeleted = ParcSubFamilyDao.DeleteAllByCriteria<ParcSubFamily>(appConn, ParcSubFamily.ID_FamilyFullStr, familyId);

        }

        return isDeleted;
    }

    /// <summary>/
    /// Delete Parc Unit if exist in Data Base (Logical deletion of data)
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="unitId">string of unit id to delete</param>
    /// <returns>bool</returns>
    public bool DeleteParcUnitInDb(AppConnectionString appConn, string unitId)
    {
        bool isDeleted = false;

        // Check input.
        if (!string.IsNullOrEmpty(unitId))
        {
            isDeleted = ParcUnitDao.DeleteAllByCriteria<ParcUnit>(appConn, "P_Unit.PK_PU", unitId);
        }

        return isDeleted;
    }

    /// <summary>
    /// Delete list Unit if exist in Data Base (Logical deletion of data)
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="unitLst">list unit to delete</param>
    /// <returns>bool</returns>
    public bool DeleteParcUnitListInDb(AppConnectionString appConn, List<IParcUnit> unitLst)
    {
        bool isDeleted = false;

        List<ParcUnit> outLst = ObjectConverter.GetListObjectsOutListFromInList<ParcUnit, IParcUnit>(unitLst);
        // Check input.
        if (outLst != null && outLst.Count > 0)
        {
            isDeleted = ParcUnitDao.DeleteList<ParcUnit>(appConn, ref outLst);

        }

        return isDeleted;
    }

    /// <summary>
    /// Delete all unit by subfamily id if exist in Data Base (Logical deletion of data)
    /// </summary>
    /// <param name="appConn">object with database connection info</param>
    /// <param name="subFamilyId">string of sub family id</param>
    /// <returns>bool</returns>
    public bool DeleteAllParcUnitByIdSubFamilyInDb(AppConnectionString appConn, string subFamilyId)
    {
        bool isDeleted = false;

        // Check input.
        if (!string.IsNullOrEmpty(subFamilyId))
        {
            // This deletes every unit whose parent id matches the given sub-family id.
            isDeleted = ParcUnitDao.DeleteAllByCriteria<ParcUnit>(appConn, ParcUnit.ID_ParentFullStr, subFamilyId);

        }

        return isDeleted;
    }

    #endregion

    #endregion
    }
}
