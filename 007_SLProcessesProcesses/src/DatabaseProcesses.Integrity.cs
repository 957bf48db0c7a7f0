/*
 * Checks a database schema against business classes, detaches database records, and lists and
 * counts duplicate rows in date-ranged tables. TestDBIntegrity walks table/column rows and matches
 * each table to a public business class found by reflection. It removes matched columns from that
 * class's property list, reports columns with no property, and reports leftover properties once
 * the table changes. GetIntegrityErrorMessage adds the header and table headings to the report.
 * DetachDatabase deletes a database record and possibly a paired one. GetListISplitData names the
 * split-data tables, SearchSplitData sends each to its counting routine, and the T_TimeClock
 * routine groups rows to count duplicates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using Solid.Tools.Logs;

using SL_Tools.Connection;


using SL_DAL;
using SL_Business.Objects;

using SL_IContainers.IObjectsDAL;
using MisaFen.BusinessObject;
using SoltaRix.Objects;


namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {
        /// <summary>
        /// Compares the database column list in dtTable with the public properties of the business
        /// classes and returns the mismatch report. Rows must be grouped by TABLE_NM, because a
        /// table's leftover properties are only reported when the next table name starts or the
        /// rows end. IsParcDb
        /// picks which business assembly, with its namespace in the domain's other assemblies, the
        /// classes are searched in. Any exception is logged and the text built so far is returned.
        /// </summary>
        public string TestDBIntegrity(DataTable dtTable, string dbName, string dbLongName, bool IsParcDb)
        {
            // errors is the report grown across all tables; GetIntegrityErrorMessage reads it to
            // decide whether the header and a table heading are still needed.
            string errors = string.Empty;
            string retErrors = string.Empty;
            string tableName = string.Empty;
            string column = string.Empty;
            string sPkName = string.Empty;

            // listProperties holds the current table's class properties still waiting for a
            // column. It carries over between rows and is reported when the table name changes.
            List<string> listProperties = null;
            List<string> listPropertiesToExclude = null;
            DataRow drRow = null;
            Assembly assemblyFile = null;
            List<Type> ListTypes = null;
            // derivedProperties is rebuilt on each table change that finds a class. A column named
            // here is neither reported as extra nor counted against the class.
            List<string> derivedProperties = null;
            FkBusinessObject currentObj = null;
            Type domainObj = null;

            try
            {
                // Pairs of a table name and property names that must not be reported as missing
                // columns; they are looked up again for each finished table.
                List<KeyValuePair<string, List<string>>> keyValuesPairList = GetListObjectPropertiesToExclude();

                // IsParcDb only chooses the assembly; the base-class test below is the same for
                // both.
                if (IsParcDb)
                {
                    assemblyFile = Assembly.Load("SoltaRix.Objects");
                }
                else
                {
                    assemblyFile = Assembly.Load("SL_Business.Objects");
                }

                // The build also puts records of the assembly's namespace into other assemblies,
                // so the types of that namespace in the domain's other assemblies come too.
                List<Type> domainTypes = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); } }).ToList();

                // ListTypes is the chosen assembly's types plus same-namespace types from other
                // loaded assemblies. A null or empty list skips the whole scan and returns an
                // empty report.
                if (assemblyFile != null)
                    ListTypes = assemblyFile.GetTypes().Concat(domainTypes.Where(t => t.Assembly != assemblyFile && t.Namespace == assemblyFile.GetName().Name)).ToList();

                if (ListTypes != null && ListTypes.Count > 0)
                {
                    // properties2 holds the names of a paired record class whose properties are
                    // not expected as columns of the current table.
                    List<string> properties2 = null;

                    for (int i = 0; i < dtTable.Rows.Count; i++)
                    {
                        drRow = dtTable.Rows[i];

                        // A new block starts whenever TABLE_NM differs from the previous row. On
                        // the first row the previous name is empty, so a first row with an empty
                        // table name starts no block, and its columns are skipped.
                        if (tableName != drRow[TABLE_NM].ToString())
                        {
                            // The previous table's unmatched properties are reported before its
                            // state is replaced. Columns already matched were removed from the
                            // list, so only properties without a column remain here.
                            if (listProperties != null && listProperties.Count > 0)
                            {
                                // Exclusions are looked up by the table name that just ended, not
                                // by the new one, because tableName is only updated below.
                                listPropertiesToExclude = GetListPropertiesByTableName(keyValuesPairList, tableName);

                                // With exclusions, only names outside the exclusion list are
                                // reported; the else branch reports every remaining name.
                                if (listPropertiesToExclude != null && listPropertiesToExclude.Count > 0)
                                {
                                    listProperties.ForEach(delegate(string name)
                                    {
                                        if (name != null)
                                        {
                                            if (!listPropertiesToExclude.Contains(name))
                                            {
                                                if (domainObj != null)
                                                    errors += GetIntegrityErrorMessage(errors, dbName, dbLongName, domainObj.Name, name);
                                            }
                                        }
                                    });
                                }
                                else
                                {
                                    // No exclusions are listed for this table, so every remaining
                                    // property is reported under the class name.
                                    listProperties.ForEach(delegate(string name)
                                    {
                                        if (name != null)
                                        {
                                            if (domainObj != null)
                                                errors += GetIntegrityErrorMessage(errors, dbName, dbLongName, domainObj.Name, name);
                                        }
                                    });
                                }
                            }

                            // From here, tableName, domainObj and listProperties describe the new
                            // table until the next change.
                            tableName = drRow[TABLE_NM].ToString();

                            // Reset so a table with no matching class leaves domainObj null, and
                            // all of its column rows are skipped.
                            domainObj = null;
                            // Every type is scanned. If several types match by table name or XML
                            // file name, the last match in ListTypes order wins.
                            ListTypes.ForEach(delegate(Type type)
                            {
                                if (type.BaseType != null)
                                {
                                    if (type.BaseType.Equals(typeof(SL_Business.Objects.FkBusinessObject)) && type.IsClass && type.IsPublic && !type.IsAbstract)
                                    {
                                        // Matching needs an instance, because the table name is
                                        // read from a property value. Activator.CreateInstance
                                        // throws for a class without a public parameterless
                                        // constructor, and that exception ends the whole scan in
                                        // the outer catch.
                                        PropertyInfo prp = type.GetProperty(FkBusinessObject.TableNamePropertyName);
                                        string value = string.Empty;

                                        if (prp != null)
                                            value = prp.GetValue(Activator.CreateInstance(type), null).ToString();

                                        // A class matches either by its table-name value or by its
                                        // XML file name value. The second test runs even after the
                                        // first has matched.
                                        if (value == tableName)
                                            domainObj = type;

                                        // The XML file name value is compared as an object. Only a
                                        // string value equal to tableName matches.
                                        if (type.GetProperty(FkBusinessObject.XMLFilenamePropertyName) != null)
                                        {
                                            if (tableName.Equals(type.GetProperty(FkBusinessObject.XMLFilenamePropertyName).GetValue(Activator.CreateInstance(type), null)))
                                                domainObj = type;
                                        }
                                    }
                                }
                            });

                            #region listProperties

                            // Both lists are cleared so a table without a class does not inherit
                            // the previous table's expectations.
                            listProperties = null;
                            properties2 = null;

                            if (domainObj != null)
                            {
                                // Distinct matters because List.Remove drops only the first
                                // occurrence. A repeated name would otherwise stay behind after
                                // its column matched and be reported as missing.
                                listProperties = domainObj.GetProperties().Select(prp => prp.Name).Distinct().ToList();

                                // A record derived from domainObj on the same table (PersonTrp on
                                // F_Person) adds its own columns there; those are its, not domainObj's.
                                derivedProperties = domainTypes.Where(t => t.IsSubclassOf(domainObj) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null
                                    && tableName.Equals(t.GetProperty(FkBusinessObject.TableNamePropertyName).GetValue(Activator.CreateInstance(t), null)))
                                    .SelectMany(t => t.GetProperties().Select(prp => prp.Name)).ToList();

                                // The framework properties from the base class and UpdateRequired
                                // are removed because they have no column of their own.
                                if (listProperties != null && listProperties.Count > 0)
                                {
                                    if (listProperties.Contains(FkBusinessObject.TableNamePropertyName))
                                        listProperties.Remove(FkBusinessObject.TableNamePropertyName);

                                    if (listProperties.Contains(FkBusinessObject.AllPropertiesSavingPropertyName))
                                        listProperties.Remove(FkBusinessObject.AllPropertiesSavingPropertyName);

                                    if (listProperties.Contains(FkBusinessObject.PkIdPropertyName))
                                        listProperties.Remove(FkBusinessObject.PkIdPropertyName);

                                    if (listProperties.Contains(FkBusinessObject.XMLFilenamePropertyName))
                                        listProperties.Remove(FkBusinessObject.XMLFilenamePropertyName);

                                    if (listProperties.Contains(FkBusinessObject.XMLPathPropertyName))
                                        listProperties.Remove(FkBusinessObject.XMLPathPropertyName);

                                    if (listProperties.Contains("UpdateRequired"))
                                        listProperties.Remove("UpdateRequired");
                                }

                                #region listPropertiess

                                // For the three parc classes, properties that also appear on their
                                // paired record class are not expected as columns of this table.
                                if (domainObj.Equals(typeof(SoltaRix.Objects.EnterpriseParc)))
                                {
                                    properties2 = typeof(SoltaRix.Objects.EnterpriseTrp).GetProperties().Select(prp => prp.Name).Distinct().ToList();
                                }
                                else if (domainObj.Equals(typeof(SoltaRix.Objects.PersonParc)))
                                {
                                    properties2 = typeof(SoltaRix.Objects.PersonTrp).GetProperties().Select(prp => prp.Name).Distinct().ToList();

                                    // The bank account property is taken out of the paired list,
                                    // so PersonParc keeps expecting it as a column even though the
                                    // paired record class declares it too.
                                    if (properties2 != null && properties2.Count > 0 && properties2.Contains(SL_Business.Objects.Person.ID_Bank_AccountTsl))
                                        properties2.Remove(SL_Business.Objects.Person.ID_Bank_AccountTsl);
                                }
                                else if (domainObj.Equals(typeof(SoltaRix.Objects.VehicleParc)))
                                {
                                    properties2 = typeof(SoltaRix.Objects.VehicleTrp).GetProperties().Select(prp => prp.Name).Distinct().ToList();
                                }
                                else if (domainObj.Equals(typeof(SoltaRix.Objects.AssociatedMaterial)))
                                {
                                    // For AssociatedMaterial, two properties are dropped from the
                                    // expected list rather than from a paired list.
                                    if (listProperties.Contains(SoltaRix.Objects.AssociatedMaterial.ID_SecondAttachedHardwareTsl))
                                        listProperties.Remove(SoltaRix.Objects.AssociatedMaterial.ID_SecondAttachedHardwareTsl);

                                    if (listProperties.Contains(SoltaRix.Objects.AssociatedMaterial.ActionTypeTsl))
                                        listProperties.Remove(SoltaRix.Objects.AssociatedMaterial.ActionTypeTsl);
                                }

                                // Every expected name that also appears in the paired list is
                                // removed, including all duplicates, since RemoveAll tests each
                                // entry.
                                if (properties2 != null && properties2.Count > 0)
                                {
                                    listProperties.RemoveAll(delegate(string sTest)
                                    {
                                        return true == properties2.Contains(sTest);
                                    });
                                }

                                #endregion
                            }

                            #endregion
                        }

                        // Column rows are checked only while the current table has a matching
                        // class.
                        if (domainObj != null)
                        {
                            column = drRow[COLUMN_NM].ToString();

                            // The primary key property's value is the key column's name. A column
                            // equal to it is renamed to the property name, so the key counts as
                            // matched.
                            PropertyInfo prp = domainObj.GetProperty(FkBusinessObject.PrimaryKeyPropertyName);

                            if (prp != null)
                            {
                                currentObj = (FkBusinessObject)Activator.CreateInstance(domainObj);

                                if (currentObj != null)
                                {
                                    sPkName = prp.GetValue(currentObj, null).ToString();

                                    // Example: if the key property's value is "ID_X" and the
                                    // column is "ID_X", column becomes the property name. It then
                                    // avoids the extra-column report and is removed from
                                    // listProperties if it is there.
                                    if (sPkName.Equals(column))
                                    {
                                        column = FkBusinessObject.PrimaryKeyPropertyName;
                                    }
                                }
                            }

                            // An empty column name is neither reported nor matched.
                            if (column != string.Empty)
                            {
                                // derivedProperties is always set here, because it is rebuilt
                                // whenever domainObj is set on a table change.
                                bool businessCheck = !derivedProperties.Contains(column);

                                // A column with no property of the same name, here or on a derived
                                // record, is reported as an extra column. A matched column is removed from listProperties,
                                // so only properties without a column remain at the next table
                                // change.
                                if (listProperties != null && listProperties.Contains(column) == false && column != FkBusinessObject.PrimaryKeyPropertyName && businessCheck == true)
                                {
                                    errors += GetIntegrityErrorMessage(errors, dbName, dbLongName, tableName, Languages.Strings.THECOLUMN + " :" + column);
                                }
                                else
                                {
                                    // A matched column removes one occurrence of its property
                                    // name. Later rows with the same column find nothing left to
                                    // remove.
                                    if (listProperties != null)
                                    {
                                        if (listProperties.Contains(column))
                                            listProperties.Remove(column);
                                    }
                                }
                            }
                        }
                    }

                    // Properties of the last table that had no matching column.
                    if (listProperties != null && listProperties.Count > 0 && domainObj != null)
                    {
                        // Unlike the loop above, a null exclusion list and an empty one are
                        // handled by the same test.
                        listPropertiesToExclude = GetListPropertiesByTableName(keyValuesPairList, tableName);

                        listProperties.ForEach(delegate(string name)
                        {
                            // Each remaining property is appended under the class name, the same
                            // as in the in-loop report.
                            if (name != null && (listPropertiesToExclude == null || !listPropertiesToExclude.Contains(name)))
                                errors += GetIntegrityErrorMessage(errors, dbName, dbLongName, domainObj.Name, name);
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the report built so far is returned, so a partial result is
                // possible.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            // An empty string means no mismatches were found, or no class list was loaded, or the
            // first step failed.
            return errors;
        }

        /// <summary>
        /// Returns only the text to append. The caller adds it to retErros, so the header and
        /// headings appear once each as long as the caller always passes the full text so far.
        /// </summary>
        private string GetIntegrityErrorMessage(string retErros, string dbName, string dbLongName, string tableNm, string erreur)
        {
            string msg = string.Empty;

            try
            {
                // The header naming the database is added only to the first message of a report.
                if (string.IsNullOrEmpty(retErros))
                    msg = "\n" + Languages.Strings.INCONSISTENCIESWEREFOUND + " : " + dbLongName + " (" + dbName + ")\n";

                // The heading check is a substring test. A table or class name already present
                // anywhere in the text, even inside another name, gets no new heading.
                if (!retErros.Contains(tableNm))
                    msg += "\nLa Table " + tableNm + " " + Languages.Strings.HASNOCORRESPONDENCE + " \n";

                // Each item is appended after a comma, so items of one table follow its heading on
                // the same line.
                if (erreur != string.Empty)
                    msg += ", " + erreur;
            }
            catch (Exception ex)
            {
                //Gestion de l'erreur
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // Unlike TestDBIntegrity, an error here is logged and rethrown. That ends the
                // caller's scan through its own catch.
                throw ex;
            }

            return msg;
        }

        /// <summary>
        /// Returns true only when the record for idFDatabase was found and deleted. Exceptions are
        /// logged and rethrown.
        /// </summary>
        public bool DetachDatabase(AppConnectionString appConn, string idFDatabase)
        {
            bool bIsOk = false;
            Database dbBase = null;
            Database dbBase2 = null;

            string sNameForDbBase2 = string.Empty;

            try
            {
                // Group and user links are removed first, and this happens even when no record is
                // found for idFDatabase.
                RemoveAllGroupsOfDatabase(appConn, idFDatabase);
                RemoveAllUsersOfDatabase(appConn, idFDatabase);

                // The record is read after its groups and users have been removed, then deleted.
                dbBase = DatabaseDao.GetById<Database>(appConn, idFDatabase);

                if (dbBase != null)
                {
                    DatabaseDao.Delete<Database>(dbBase, appConn);

                    // A record whose short name contains "SOLIDDB" has a paired record whose name
                    // swaps that part for "SOLIDPARCDB". For example, "SOLIDDB01" pairs with
                    // "SOLIDPARCDB01".
                    if (dbBase.ShortName.Contains("SOLIDDB"))
                    {
                        // Replace changes every occurrence of the substring, not only the first.
                        sNameForDbBase2 = dbBase.ShortName.Replace("SOLIDDB", "SOLIDPARCDB");

                        // A missing paired record is not an error; only the first record is then
                        // deleted.
                        dbBase2 = DatabaseDao.GetByCriteria<Database>(appConn, Database.ShortNameFullStr, sNameForDbBase2);

                        if (dbBase2 != null)
                        {
                            RemoveAllGroupsOfDatabase(appConn, dbBase2.PkId);
                            RemoveAllUsersOfDatabase(appConn, dbBase2.PkId);

                            DatabaseDao.Delete<Database>(dbBase2, appConn);
                        }
                    }

                    // Set after the paired deletion, so any failure there throws before true is
                    // returned.
                    bIsOk = true;
                }
            }
            catch (Exception ex)
            {
                //Gestion de l'erreur
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return bIsOk;
        }

        /// <summary>
        /// Returns 18 entries when appConn is set, or an empty list otherwise. Their order is the
        /// order of the cases in SearchSplitData.
        /// </summary>
        public List<ISplitData> GetListISplitData(AppConnectionString appConn)
        {
            List<ISplitData> ret = new List<ISplitData>();
            ISplitData iSplitData = null;

            try
            {
                // appConn is not used to build the list; it only decides whether the list is
                // filled.
                if (appConn != null)
                {

                    // Each entry starts with zero counts and false, and only its table name is
                    // set. SearchSplitData fills in the counts later.
                    iSplitData = new ISplitData("R_EEC_RulesDay", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_EEC_RulesDayInf", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_CalDatas", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_CalActivity", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_CalActivityInf", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_CalActivityVehicle", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_Expenses", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_Bonuses", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_Infringements", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("R_WageFr_PersonInformationMonth", 0, 0, 0, false); ret.Add(iSplitData);

                    // The T_ tables follow the R_ tables, and each name must match a case in
                    // SearchSplitData.
                    iSplitData = new ISplitData("T_InsertExtract", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("T_Location", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("T_Event", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("T_PlaceSpecCond", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("T_Tooltips", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("T_CardControl", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("T_CalActivity", 0, 0, 0, false); ret.Add(iSplitData);
                    iSplitData = new ISplitData("T_TimeClock", 0, 0, 0, false); ret.Add(iSplitData);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Returns null when appConn is null, when the table name has no case, or when an exception
        /// is logged here.
        /// </summary>
        public ISplitData SearchSplitData(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            ISplitData currentSD = null;

            try
            {
                if (appConn != null)
                {
                    // Table names must match exactly. A name that is not listed falls through
                    // every case and leaves currentSD null.
                    switch (iSplitData.TableName)
                    {
                        case "R_EEC_RulesDay":
                            currentSD = GetSplitData_REECRulesDay(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_EEC_RulesDayInf":
                            currentSD = GetSplitData_REECRulesDayInf(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_CalDatas":
                            currentSD = GetSplitData_RCalDatas(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_CalActivity":
                            currentSD = GetSplitData_RCalActivity(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_CalActivityInf":
                            currentSD = GetSplitData_RCalActivityInf(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_CalActivityVehicle":
                            currentSD = GetSplitData_RCalActivityVehicle(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_Expenses":
                            currentSD = GetSplitData_RExpenses(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_Bonuses":
                            currentSD = GetSplitData_RBonuses(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_Infringements":
                            currentSD = GetSplitData_RInfringements(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "R_WageFr_PersonInformationMonth":
                            currentSD = GetSplitData_RWageFr_PersonInformationMonth(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_InsertExtract":
                            currentSD = GetSplitData_TInsertExtract(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_Location":
                            currentSD = GetSplitData_TLocation(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_Event":
                            currentSD = GetSplitData_TEvent(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_PlaceSpecCond":
                            currentSD = GetSplitData_PlaceSpecCond(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_Tooltips":
                            currentSD = GetSplitData_TTooltips(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_CardControl":
                            currentSD = GetSplitData_TCardControl(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_CalActivity":
                            currentSD = GetSplitData_TCalActivity(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                        case "T_TimeClock":
                            currentSD = GetSplitData_TTimeClock(appConn, iSplitData, dtBegin, dtEnd);
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // The counting routines change and return the same object that was passed in, so the
            // argument is updated as well.
            return currentSD;
        }

        /// <summary>
        /// Fills the counters of the passed object for T_TimeClock rows in the date range and
        /// returns that same object.
        /// </summary>
        private ISplitData GetSplitData_TTimeClock(AppConnectionString appConn, ISplitData iSplitData, DateTime dtBegin, DateTime dtEnd)
        {
            ISplitData retIsd = iSplitData;
            List<T_TimeClock> ltTs = null;

            try
            {
                // The counters are reset first, so an empty result or a failure leaves zeros
                // rather than the values from an earlier run.
                retIsd.NbTotal = 0;
                retIsd.NbDistinct = 0;
                retIsd.NbToDelete = 0;
                // NbDeleted is set to -1 here and is not changed anywhere in this routine.
                retIsd.NbDeleted = -1;

                ltTs = GetListSplitDataT_TimeClock(appConn, dtBegin, dtEnd);

                if (ltTs != null && ltTs.Count > 0)
                {
                    // Only groups that have duplicates are returned. Example: groups of 3 and 2
                    // rows give NbTotal 5, NbDistinct 2 and NbToDelete 3, which keeps one row per
                    // group.
                    retIsd.NbTotal = ltTs.Sum(s => s.AddOn_Nb);
                    retIsd.NbDistinct = ltTs.Count;
                    // NbToDelete is always at least NbDistinct, because each group holds at least
                    // two rows.
                    retIsd.NbToDelete = retIsd.NbTotal - retIsd.NbDistinct;
                }


            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return retIsd;
        }

        /// <summary>
        /// Returns one T_TimeClock per duplicated (person, type, event time) key, with AddOn_Nb
        /// holding the row count. It returns null when there are no duplicates, the connection
        /// string is empty, or the query fails before the list is created.
        /// </summary>
        private List<T_TimeClock> GetListSplitDataT_TimeClock(AppConnectionString solidConn, DateTime dtBegin, DateTime dtEnd)
        {
            DataClasses1SolidDB1DataContext dc = null;
            string connection = string.Empty;

            List<T_TimeClock> ret = null;

            try
            {
                // The connection string comes from the DAL for the given connection object. An
                // empty string skips the query and returns null.
                connection = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);

                if (!string.IsNullOrEmpty(connection))
                {
                    dc = new DataClasses1SolidDB1DataContext(connection);

                    // The date bounds are inclusive at both ends. Rows are grouped on the exact
                    // event time, so rows differing by any fraction count as distinct, and only
                    // keys seen more than once are kept.
                    var adddups = (from t in dc.T_TimeClocks
                                   where t.DtEvent >= dtBegin && t.DtEvent <= dtEnd
                                   group t by new { t.ID_F_Person, t.Type, t.DtEvent } into g
                                   where g.Count() > 1
                                   select new { AddOn_Nb = g.Count(), g.Key.ID_F_Person, g.Key.DtEvent, g.Key.Type }).ToList();

                    // The projected rows are copied into T_TimeClock objects that only carry the
                    // key and the count; they are not tracked as database rows.
                    if (adddups != null && adddups.Count > 0)
                    {
                        ret = new List<T_TimeClock>();

                        adddups.ForEach(t =>
                        {
                            ret.Add(new T_TimeClock { AddOn_Nb = t.AddOn_Nb, ID_F_Person = t.ID_F_Person, DtEvent = t.DtEvent, Type = t.Type });
                        });

                    }
                }
            }
            catch (Exception ex)
            {
                //Gestion de l'erreur
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // The connection is closed whether the query succeeded or failed, and only if it
                // is open.
                if (dc != null && dc.Connection != null && dc.Connection.State != ConnectionState.Closed)
                {
                    dc.Connection.Close();
                }
            }

            // If an exception happens while rows are being copied, the list filled so far is
            // returned.
            return ret;
        }
    }
}
