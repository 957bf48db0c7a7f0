/*
 * Reads, searches, saves and deletes gate companies, gates, fuels, third parties and the address,
 * category, contact and bank link records of third parties, each time through a DAO call that
 * takes the connection the caller passes in. Search and id-list reads build a where-clause string,
 * escape each user value put into it with EscapeSqlLiteral, and pass it to GetByParams under the
 * key " where "; other reads use GetAll, GetById, GetByCriteria or GetWithJoin. Save methods
 * convert the incoming MisaFen interface objects to the concrete types, save them by ref and
 * return the primary keys read back from the saved objects. The methods here keep no state of
 * their own between calls.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using SL_Business.Objects;
using SL_Tools.Connection;
using SoltaRix.Objects;
using SL_Tools.Conversion;
using SL_DAL;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
     {               
          // EscapeSqlLiteral: one copy, in ApplicationParcProcesses.ParcFamilies.cs
          
          #region Gate
          		
		public List<GateCompany> GetAllGateCompanyOfDb(AppConnectionString parcConn)
		{
			// Starts as null so that any failure in the DAO call, which the empty catch below
			// swallows, reaches the caller as a null list rather than an exception.
			List<GateCompany> lstGateCompany = null;
			try 
		    {
			    lstGateCompany = GateCompanyDao.GetAll<GateCompany>(parcConn);		        
		    }
		    catch
		    {
			}
			return lstGateCompany;
		}

        /// <summary>
        /// Returns the primary key of the saved company, read from the object after Save has run on
        /// it by ref, or an empty string when Save reports failure.
        /// </summary>
        public string SaveGateCompanyOfDb(AppConnectionString parcConn, GateCompany gateCompany)
		{
            string pkIdSaved = string.Empty;
            if (GateCompanyDao.Save(ref gateCompany, parcConn))
            {
                pkIdSaved = gateCompany.PkId;
            }
            return pkIdSaved;
        }  
        
        /// <summary>
        /// Sorted by Label in memory after loading all gates; an exception from the DAO is not
        /// caught here, unlike the search method below.
        /// </summary>
        public List<Gate> GetAllGateOfDb(AppConnectionString parcConn)
		{
		       return GateDao.GetAll<Gate>(parcConn).OrderBy(pct => pct.Label).ToList();
		}
		
		/// <summary>
		/// With a non-empty label, loads only gates whose label contains it; with a null or empty
		/// label, loads every gate unsorted.
		/// </summary>
		public List<Gate> GetAllGateBySearchOfDb(AppConnectionString parcConn, string label)
		{
            // Created up front so that a logged exception still leaves the caller an empty list
            // rather than null.
            List<Gate> lstGate = new List<Gate>();
            Dictionary<string, object> dicParamValue = new Dictionary<string, object>();
            string linkCal = string.Empty;
            try
		    {
                //VERIF PARAM
                if (!string.IsNullOrEmpty(label))
                {
                    // The opening token and the closing tokens added below are passed to the DAO
                    // exactly as written. For label "abc" the clause becomes " where _(_ _(_" +
                    // LabelFullStr + " like '%abc%'_)__)_".
                    linkCal = "_(_";
                    StringBuilder sbWhereClause = new StringBuilder();
                    sbWhereClause.Append(" where _(_ ");
                    // Always true here, since the outer test already requires a label; it keeps
                    // the same clause-building shape as the third-party search below.
                    if (!string.IsNullOrEmpty(label))
                    {
                        // The label goes inside a quoted like pattern, so EscapeSqlLiteral must
                        // run on it before it is joined into the string.
                        sbWhereClause.Append(linkCal + SoltaRix.Objects.Gate.LabelFullStr + " like '%" + EscapeSqlLiteral(label) + "%'_)_");
                        linkCal = "and (";
                    }
                    sbWhereClause.Append("_)_");
                    // The key " where " marks the value as a ready-made where clause for
                    // GetByParams, in place of a column-and-value pair.
                    dicParamValue.Add(" where ", sbWhereClause.ToString());

                    lstGate = GateDao.GetByParams<SoltaRix.Objects.Gate>(parcConn, null, null, dicParamValue);
                }
                else
                {
                    lstGate = GateDao.GetAll<Gate>(parcConn);
                }
		    }
		    catch(Exception ex){
                // Logs the declaring type, method name, message and stack trace of the failing
                // call, then falls through to return whatever list was last assigned.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + 
                   ex.TargetSite.Name + "() " + ex.Message +" "+ ex.StackTrace, true);
            }
			return lstGate;
		}
          
          #endregion Gate
                    
          #region Fuel
                            
          /// <summary>
          /// Converts the interface object to a concrete Fuel first; when that conversion yields
          /// null, nothing is saved and an empty string is returned.
          /// </summary>
          public string SaveFuelInDb(AppConnectionString appConn, MisaFen.IObjects.IFuel fuel)
		{
            string pkIdSaved = string.Empty;
            Fuel fuelIn = fuel.GetOutObjectFromInObject<Fuel, MisaFen.IObjects.IFuel>();
            if (fuelIn != null)
            {
                if (FuelDao.Save(ref fuelIn, appConn))
                {
                    pkIdSaved = fuelIn.PkId;
                }
            }
            return pkIdSaved;
        }	   
        
        /// <summary>
        /// Saves all converted gates in one SaveList call. On success it returns their primary keys
        /// in list order; on failure or a null conversion it returns an empty list, not null.
        /// </summary>
        public List<string> SaveGateListInDb(AppConnectionString appConn, List<MisaFen.IObjects.IGate> gateLst)
		{
            List<string> PkIdSaved = new List<string>();
            List<Gate> gateIn = gateLst.GetListObjectsOutListFromInList<Gate, MisaFen.IObjects.IGate>(); 
            if (gateIn != null)
            {
                if (GateDao.SaveList(appConn, ref gateIn))
                {
                    PkIdSaved = gateIn.Select(gate => gate.PkId).ToList();
                }
            }
            return PkIdSaved;
        }	   
        
        /// <summary>
        /// A null or empty id returns false without reaching the DAO; otherwise every fuel row
        /// whose P_Fuel.PK_PF equals the id is deleted.
        /// </summary>
        public bool DeleteFuelInDb(AppConnectionString parcConn, string FuelId)
		{
            bool isDelete = false;
            if (!string.IsNullOrEmpty(FuelId))
            {
                 isDelete = FuelDao.DeleteAllByCriteria<Fuel>(parcConn, "P_Fuel.PK_PF", FuelId);
            }
            return isDelete;
        }   
        
        public List<Fuel> GetAllFuelOfDb(AppConnectionString parcConn)
		{
		        return FuelDao.GetAll<Fuel>(parcConn).OrderBy(pct => pct.Label).ToList();
		}     
		
		/// <summary>
		/// Looks up a single fuel by matching the Id column against the given number.
		/// </summary>
		public Fuel GetFuelOfDbById(AppConnectionString parcConn, int Id)
		{
            Dictionary<string, object> dicWhereClause = new Dictionary<string, object>();
            dicWhereClause.Add(Fuel.IdFullStr, Id);
		    return FuelDao.GetByCriteria<Fuel>(parcConn, Fuel.IdFullStr, Id);
		}    
        
         #endregion Fuel 
          			          
          #region Third
                      
          /// <summary>
          /// Each non-empty argument adds its own like condition on name or reference; with both
          /// null or empty, every third party is loaded instead.
          /// </summary>
          public List<Third> GetAllThirdBySearchOfDb(AppConnectionString parcConn, string description, string reference)
		{
		    List<Third> lstThird = new List<Third>();
            Dictionary<string, object> dicParamValue = new Dictionary<string, object>();
            string linkCal = string.Empty;
            try
		    {
                //VERIF PARAM
                if (!string.IsNullOrEmpty(description) || !string.IsNullOrEmpty(reference))
                {
                    // The first condition added opens with this token; once a condition is
                    // appended, any following one opens with "and (" instead.
                    linkCal = "_(_";
                    StringBuilder sbWhereClause = new StringBuilder();
                    sbWhereClause.Append(" where _(_ ");
                    if (!string.IsNullOrEmpty(description))
                    {                       
                        // For description "abc" and no reference, the finished clause is " where
                        // _(_ _(_" + ThirdNameFullStr + " like '%abc%'_)__)_".
                        sbWhereClause.Append(linkCal + SoltaRix.Objects.Third.ThirdNameFullStr + " like '%" + EscapeSqlLiteral(description) + "%'_)_");
                        linkCal = "and (";
                    }
                    if (!string.IsNullOrEmpty(reference))
                    {
                        // With both values given, this condition follows the name one and so
                        // begins with "and (" set above.
                        sbWhereClause.Append(linkCal + SoltaRix.Objects.Third.ReferenceFullStr + " like '%" + EscapeSqlLiteral(reference) + "%'_)_");
                        linkCal = "and (";
                    }                    
                    
                    sbWhereClause.Append("_)_");
                    dicParamValue.Add(" where ", sbWhereClause.ToString());

                    lstThird = ThirdDao.GetByParams<SoltaRix.Objects.Third>(parcConn, null, null, dicParamValue);
                }
                else
                {
                    // The unfiltered branch returns rows in DAO order, without the name sort that
                    // GetAllThirdOfDb applies.
                    lstThird = ThirdDao.GetAll<Third>(parcConn);
                }
		    }
		    catch(Exception ex){
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + 
                   ex.TargetSite.Name + "() " + ex.Message +" "+ ex.StackTrace, true);
            }
			return lstThird;
		}
		
		public List<Third> GetAllThirdOfDb(AppConnectionString appConn)
		{
		        return ThirdDao.GetAll<Third>(appConn).OrderBy(th => th.ThirdName).ToList();
		}
		
		/// <summary>
		/// Returns third parties whose audit timestamp is on or after dtLastLoading. The comparison
		/// operator travels inside the dictionary key, so the key must keep its trailing " &gt;= ".
		/// </summary>
		public List<Third> GetAllThirdOfDb_FromDtLastLoading(AppConnectionString appConn, DateTime dtLastLoading)
		{
		    List<Third> lstThird = null;	
    		Dictionary<string, object> dNameValue = new Dictionary<string, object>();            
            dNameValue.Add(Third.AuditTimeStampFullStr + " >= ", dtLastLoading);		    
		    lstThird = ThirdDao.GetByParams<Third>(appConn, null, null, dNameValue);
			return lstThird;
		}
		
		/// <summary>
		/// Counts third parties through the DAO's count on the F_Third.PK_FT column.
		/// </summary>
		public int GetThirdCountOfDb(AppConnectionString appConn)
		{
		        return ThirdDao.GetCountByColumn<Third>(appConn, "F_Third.PK_FT");
		}
		
		/// <summary>
		/// Requests only the name, SIREN and image columns, sorted by name ascending on the
		/// database side, so other fields of the returned objects are not loaded by this query.
		/// </summary>
		public List<Third> GetAllThirdWithNameAndSIRENOfDb(AppConnectionString appConn)
		{
            List<string> colName = new List<string>() { Third.ThirdNameFullStr, Third.SIRENFullStr, Third.ThirdImgFullStr };
            List<string> lstOrderBy = new List<string>() { Third.ThirdNameFullStr + " asc" };
            return ThirdDao.GetByParams<Third>(appConn, colName, null, null, null, lstOrderBy, false).ToList();
		}
		
		/// <summary>
		/// A null or empty id list returns null without any query, so callers must check for null
		/// as well as for an empty result.
		/// </summary>
		public List<Third> GetAllThirdFromIdListOfDb(AppConnectionString appConn, List<string> idList)
		{
		    List<Third> lstResult = null;
            if (idList != null && idList.Count > 0)
            {
                //LST E -> LST O
                Dictionary<string, object> dNameValue = new Dictionary<string, object>();
                StringBuilder sbIn = new StringBuilder();
                // For ids "a" and "b" the loop builds " where F_Third.PK_FT in ( 'a','b'_)_", with
                // each id escaped and single-quoted.
                sbIn.Append(" where F_Third.PK_FT in ( ");
                string subQuote = string.Empty;
                foreach (string id in idList)
                {
                    sbIn.Append(subQuote);
                    sbIn.Append("'");
                    sbIn.Append(EscapeSqlLiteral(id));
                    sbIn.Append("'");
                    // The separator is empty for the first id and a comma from then on, so no
                    // leading or trailing comma ever appears.
                    if (string.IsNullOrEmpty(subQuote)) { subQuote = ","; }
                }
                sbIn.Append("_)_");
                dNameValue.Add(" where ", sbIn.ToString());
                lstResult = ThirdDao.GetByParams<Third>(appConn, null, null, dNameValue);
            }		    
            return lstResult;
		}
		
		/// <summary>
		/// Uses the same escaped in-list as GetAllThirdFromIdListOfDb but fetches only the primary
		/// key and name columns.
		/// </summary>
		public List<Third> GetAllThirdWithNameFromIdListOfDb(AppConnectionString appConn, List<string> idList)
		{
		    List<Third> lstResult = null;
            if (idList != null && idList.Count > 0)
            {
                List<string> colName = new List<string>() { "F_Third.PK_FT", Third.ThirdNameFullStr };                
                //LST E -> LST O
                Dictionary<string, object> dNameValue = new Dictionary<string, object>();
                StringBuilder sbIn = new StringBuilder();
                sbIn.Append(" where F_Third.PK_FT in ( ");
                string subQuote = string.Empty;
                foreach (string id in idList)
                {
                    sbIn.Append(subQuote);
                    sbIn.Append("'");
                    sbIn.Append(EscapeSqlLiteral(id));
                    sbIn.Append("'");
                    if (string.IsNullOrEmpty(subQuote)) { subQuote = ","; }
                }
                sbIn.Append("_)_");
                dNameValue.Add(" where ", sbIn.ToString());
                lstResult = ThirdDao.GetByParams<Third>(appConn, colName, null, dNameValue);
            }		    
            return lstResult;
		}
		
		public Third GetThirdById(AppConnectionString appConn, string idThird)
		{
            return ThirdDao.GetById<Third>(appConn, idThird);
		}

        /// <summary>
        /// Returns the primary key of the third party the criteria lookup finds by exact name, or
        /// an empty string when none is found.
        /// </summary>
        public string GetThirdIdByName(AppConnectionString appConn, string thirdName)
        {
            string idTh = string.Empty;
            Third th =  ThirdDao.GetByCriteria<Third>(appConn, Third.ThirdNameFullStr, thirdName);
            if (th == null)
            {
                return idTh;
            }
            else
                return th.PkId;
        }
		
		/// <summary>
		/// Fetches one third party by primary key, loading only its name column.
		/// </summary>
		public Third GetThirdByIdWithName(AppConnectionString appConn, string idThird)
		{
		    List<string> colName = new List<string>();
		    colName.Add(Third.ThirdNameFullStr);
            return ThirdDao.GetByCriteria<Third>(appConn, "F_Third.PK_FT", idThird, colName);
		}

        /// <summary>
        /// Joins third parties to the contact link table on third id and keeps the rows whose link
        /// points at idContact, loading only the name; a contact linked to several third parties
        /// yields several results.
        /// </summary>
        public List<Third> GetThirdByContactIdWithName(AppConnectionString appConn, string idContact)
		{
		    List<string> colName = new List<string>();
		    colName.Add(Third.ThirdNameFullStr);
            
            Dictionary<string, string> tableJoinAnd = new Dictionary<string, string>();
            // The join dictionary maps the third party's key column to the comparison text that
            // follows it, so the value must begin with " = ".
            tableJoinAnd.Add("F_Third.PK_FT", " = " + ThirdContactsLinks.ID_ThirdFullStr);
            Dictionary<string, object> tableJoinWhere = new Dictionary<string, object>();
            tableJoinWhere.Add(ThirdContactsLinks.ID_ContactFullStr, idContact);
            
            return ThirdDao.GetWithJoin<Third>(appConn, colName, tableJoinAnd, tableJoinWhere);
		}
		
		/// <summary>
		/// Works like the contact version, joining through the address link table and filtering on
		/// the address id.
		/// </summary>
		public List<Third> GetThirdByAddressIdWithName(AppConnectionString appConn, string idAddress)
		{
		    List<string> colName = new List<string>();
		    colName.Add(Third.ThirdNameFullStr);
            
            Dictionary<string, string> tableJoinAnd = new Dictionary<string, string>();
            tableJoinAnd.Add("F_Third.PK_FT", " = " + ThirdAddressLinks.ID_ThirdFullStr);
            Dictionary<string, object> tableJoinWhere = new Dictionary<string, object>();
            tableJoinWhere.Add(ThirdAddressLinks.ID_AddressFullStr, idAddress);
            
            return ThirdDao.GetWithJoin<Third>(appConn, colName, tableJoinAnd, tableJoinWhere);
		}		
		
		public List<ThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdThirdOfDb(AppConnectionString appConn, string idThird)
		{
            return CategoriesLinkedDao.GetAllByCriteria<ThirdCategoriesLinks>(appConn, ThirdCategoriesLinks.ID_ThirdFullStr, idThird);
		}
		
		/// <summary>
		/// Filters link rows by their third-party id column; a null or empty id list returns null
		/// without a query.
		/// </summary>
		public List<ThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdThirdListOfDb(AppConnectionString appConn, List<string> idThList)
		{
		    List<ThirdCategoriesLinks> lstResult = null;
            if (idThList != null && idThList.Count > 0)
            {
                //LST E -> LST O
                Dictionary<string, object> dNameValue = new Dictionary<string, object>();
                StringBuilder sbIn = new StringBuilder();
                sbIn.Append(" where " + ThirdCategoriesLinks.ID_ThirdFullStr + " in ( ");
                string subQuote = string.Empty;
                foreach (string id in idThList)
                {
                    sbIn.Append(subQuote);
                    sbIn.Append("'");
                    sbIn.Append(EscapeSqlLiteral(id));
                    sbIn.Append("'");
                    if (string.IsNullOrEmpty(subQuote)) { subQuote = ","; }
                }
                sbIn.Append("_)_");
                dNameValue.Add(" where ", sbIn.ToString());
                lstResult = CategoriesLinkedDao.GetByParams<ThirdCategoriesLinks>(appConn, null, null, dNameValue);
            }		    
            return lstResult;
		}
		
		/// <summary>
		/// Unlike the method above, this matches the given ids against the category id column of
		/// the link rows, not the third-party id.
		/// </summary>
		public List<ThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdListOfDb(AppConnectionString appConn, List<string> idList)
		{
		    List<ThirdCategoriesLinks> lstResult = null;
            if (idList != null && idList.Count > 0)
            {
                //LST E -> LST O
                Dictionary<string, object> dNameValue = new Dictionary<string, object>();
                StringBuilder sbIn = new StringBuilder();
                sbIn.Append(" where " + ThirdCategoriesLinks.ID_CategoryFullStr + " in ( ");
                string subQuote = string.Empty;
                foreach (string id in idList)
                {
                    sbIn.Append(subQuote);
                    sbIn.Append("'");
                    sbIn.Append(EscapeSqlLiteral(id));
                    sbIn.Append("'");
                    if (string.IsNullOrEmpty(subQuote)) { subQuote = ","; }
                }
                sbIn.Append("_)_");
                dNameValue.Add(" where ", sbIn.ToString());
                lstResult = CategoriesLinkedDao.GetByParams<ThirdCategoriesLinks>(appConn, null, null, dNameValue);
            }		    
            return lstResult;
		}

  		public ThirdCategoriesLinks GetThirdCategoriesLinksFromIdOfDb(AppConnectionString appConn, string id)
		{
		       return CategoriesLinkedDao.GetById<ThirdCategoriesLinks>(appConn, id);
		}

		/// <summary>
		/// Returns the saved third party's primary key, or an empty string when conversion yields
		/// null or Save fails.
		/// </summary>
		public string SaveThirdInDb(AppConnectionString parcConn, MisaFen.IObjects.IThird third)
		{
            string pkIdSaved = string.Empty;
            Third thirdIn = third.GetOutObjectFromInObject<Third, MisaFen.IObjects.IThird>();
            if (thirdIn != null)
            {
                if (ThirdDao.Save(ref thirdIn, parcConn))
                {
                    pkIdSaved = thirdIn.PkId;
                }
            }
            return pkIdSaved;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when conversion yields null or SaveList fails; on
        /// success the keys follow the order of the input list.
        /// </summary>
        public List<string> SaveThirdListInDb(AppConnectionString parcConn, List<MisaFen.IObjects.IThird> thirdList)
		{
            List<string> pkIdSaved = null;
            List<Third> thirdIn = thirdList.GetListObjectsOutListFromInList<Third, MisaFen.IObjects.IThird>(); 
            if (thirdIn != null)
            {
                if (ThirdDao.SaveList<Third>(parcConn, ref thirdIn))
                {
                    pkIdSaved = thirdIn.Select(oth => oth.PkId).ToList();                    
                }
            }
            return pkIdSaved;
        }
        
        /// <summary>
        /// A null or empty id returns false without calling the DAO; otherwise the rows whose
        /// F_Third.PK_FT equals the id are deleted.
        /// </summary>
        public bool DeleteThirdInDb(AppConnectionString parcConn, string thirdId)
		{
            bool isDelete = false;
            if (!string.IsNullOrEmpty(thirdId))
            {
                 isDelete = ThirdDao.DeleteAllByCriteria<Third>(parcConn, "F_Third.PK_FT", thirdId);           
            }
            return isDelete;
        }
		
		/// <summary>
		/// Saves every address link in one call and returns their keys in list order, or an empty
		/// list on failure; the category, contact and bank link saves below follow the same
		/// pattern.
		/// </summary>
		public List<string> SaveThirdAddressLinksInDb(AppConnectionString parcConn, List<MisaFen.IObjects.IThirdAddressLinks> adrThirdLst)
		{
            List<string> PkIdSaved = new List<string>();
            List<ThirdAddressLinks> adrThirdIn = adrThirdLst.GetListObjectsOutListFromInList<ThirdAddressLinks, MisaFen.IObjects.IThirdAddressLinks>(); 
            if (adrThirdIn != null)
            {
                if (AddressLinkedDao.SaveList(parcConn, ref adrThirdIn))
                {
                    PkIdSaved = adrThirdIn.Select(thirdAdr => thirdAdr.PkId).ToList();
                }
            }
            return PkIdSaved;
        }	   
        
        /// <summary>
        /// Removes every address link whose third-party id column matches, not a single link; the
        /// other link deletes below likewise match on the third-party id.
        /// </summary>
        public bool DeleteThirdAddressLinksInDb(AppConnectionString parcConn, string thirdId)
		{
            bool isDelete = false;
            if (!string.IsNullOrEmpty(thirdId))
            {
                 isDelete = AddressLinkedDao.DeleteAllByCriteria<ThirdAddressLinks>(parcConn, ThirdAddressLinks.ID_ThirdFullStr, thirdId);
            }
            return isDelete;
        }
		
		public List<string> SaveThirdCategoriesLinksInDb(AppConnectionString parcConn, List<MisaFen.IObjects.IThirdCategoriesLinks> catThirdLst)
		{
            List<string> PkIdSaved = new List<string>();
            List<ThirdCategoriesLinks> catThirdIn = catThirdLst.GetListObjectsOutListFromInList<ThirdCategoriesLinks, MisaFen.IObjects.IThirdCategoriesLinks>(); 
            if (catThirdIn != null)
            {
                if (CategoriesLinkedDao.SaveList(parcConn, ref catThirdIn))
                {
                    PkIdSaved = catThirdIn.Select(thirdCat => thirdCat.PkId).ToList();
                }
            }
            return PkIdSaved;
        }	   
        
        public bool DeleteThirdCategoriesLinksInDb(AppConnectionString parcConn, string thirdId)
		{
            bool isDelete = false;
            if (!string.IsNullOrEmpty(thirdId))
            {
                 isDelete = CategoriesLinkedDao.DeleteAllByCriteria<ThirdCategoriesLinks>(parcConn, ThirdCategoriesLinks.ID_ThirdFullStr, thirdId);
            }
            return isDelete;
        }	
		
		public List<string> SaveThirdContactsLinksInDb(AppConnectionString parcConn, List<MisaFen.IObjects.IThirdContactsLinks> contThirdLst)
		{
            List<string> PkIdSaved = new List<string>();
            List<ThirdContactsLinks> contThirdIn = contThirdLst.GetListObjectsOutListFromInList<ThirdContactsLinks, MisaFen.IObjects.IThirdContactsLinks>(); 
            if (contThirdIn != null)
            {
                if (ContactsLinkedDao.SaveList(parcConn, ref contThirdIn))
                {
                    PkIdSaved = contThirdIn.Select(thirdCont => thirdCont.PkId).ToList();
                }
            }
            return PkIdSaved;
        }	   
        
        public bool DeleteThirdContactsLinksInDb(AppConnectionString parcConn, string thirdId)
		{
            bool isDelete = false;
            if (!string.IsNullOrEmpty(thirdId))
            {
                 isDelete = ContactsLinkedDao.DeleteAllByCriteria<ThirdContactsLinks>(parcConn, ThirdContactsLinks.ID_ThirdFullStr, thirdId);
            }
            return isDelete;
        }
		
		public List<string> SaveThirdBankLinksInDb(AppConnectionString parcConn, List<MisaFen.IObjects.IThirdBankLinks> bankThirdLst)
		{
            List<string> PkIdSaved = new List<string>();
            List<ThirdBankLinks> bankThirdIn = bankThirdLst.GetListObjectsOutListFromInList<ThirdBankLinks, MisaFen.IObjects.IThirdBankLinks>(); 
            if (bankThirdIn != null)
            {
                if (BanksLinkedDao.SaveList(parcConn, ref bankThirdIn))
                {
                    PkIdSaved = bankThirdIn.Select(thirdBank => thirdBank.PkId).ToList();
                }
            }
            return PkIdSaved;
        }	   
        
        public bool DeleteThirdBankLinksInDb(AppConnectionString parcConn, string thirdId)
		{
            bool isDelete = false;
            if (!string.IsNullOrEmpty(thirdId))
            {
                 isDelete = BanksLinkedDao.DeleteAllByCriteria<ThirdBankLinks>(parcConn, ThirdBankLinks.ID_ThirdFullStr, thirdId);
            }
            return isDelete;
        }                  

          #endregion Third
     }
}
