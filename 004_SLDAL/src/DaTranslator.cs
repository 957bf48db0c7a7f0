/*
 * Converts between ADO.NET DataTable rows and FkBusinessObject subclasses using reflection, and
 * passes queries, counts, aggregates, saves and deletes on to DaRequester. On reads, DaRequester
 * returns a DataTable, and GetListOfDomainObject or GetListOfBusinessObj turn its rows into
 * objects through GetBusinessObject. GetBusinessObject matches column names to writable properties
 * and converts each cell with GetValueOfProperty, which substitutes EmptyValues defaults for
 * DBNull. On writes, GetHashTableOfDomainObject builds a name-to-value Hashtable from the
 * properties listed for saving, giving the object a new GUID id first when it has none;
 * GetDictionaryOfDomainObject pairs one such table per object with an insert flag for list saves.
 * Mapping errors are logged through LogsTool and swallowed, so callers get partial or empty
 * results instead of exceptions.
 */
namespace SL_DAL
{
   using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Collections;
    using SL_Business.Objects;
    using System.Data;
    using System.Linq;
    using SL_ToolsSLV.Constants;
    using SL_Tools.Connection;
    
    /// <summary>
    /// Holds no state. The constructor calls InitDaTranslator and Dispose, and both have empty
    /// bodies. All conversion and data access goes through the static methods.
    /// </summary>
    public class DaTranslator : IDisposable
    {
        /// <summary>
        /// Name of the property, found by reflection, that lists the property names an object
        /// saves. Save, Insert and GetDictionaryOfDomainObject read it, and
        /// GetHashTableOfDomainObject never writes it as a column.
        /// </summary>
        const string AllSavingPropertiesListProperty = "AllPropertiesSaving";
        /// <summary>
        /// A property with this name is added to the saving Hashtable even when the saving list
        /// leaves it out. Its converted value becomes the entry's key, and obj.PkId becomes the
        /// entry's value.
        /// </summary>
        const string PrimaryKeyProperty = "PrimaryKey";
        /// <summary>
        /// A property with this name is always left out of the saving Hashtable, together with PkId
        /// and the saving-list property.
        /// </summary>
        const string TableNameProperty = "TableName";

        public DaTranslator()
        {
            InitDaTranslator();
        }

        /// <summary>
        /// Get business object list from database table list
        /// </summary>
        /// <param name="table"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static List<T> GetListOfBusinessObj<T>(DataTable table, string tableName) where T : FkBusinessObject
        {
            List<T> listToReturn = new List<T>();

            // A null table or a table with zero rows skips all mapping and returns the empty list,
            // never null.
            if (table != null && table.Rows != null && table.Rows.Count != 0)
            {
                Dictionary<string, List<DataColumn>> AllLinkedColumns;
                string exceptionMessage;

                try
                {
                    // Groups the columns once per table and reuses the grouping for every row. For
                    // example, columns "Client@Name", "Client@PK_Client", "Order@Date" and "Total"
                    // with tableName "Order" give two groups: Client holds Name and PK_Client, and
                    // Order holds Date and Total.
                    AllLinkedColumns = GetAllObjectWithAssociatedCols(table.Columns, tableName);

                    foreach (DataRow row in table.Rows)
                    {
                        // Each row adds one object per column group, so the two-group example
                        // above with 3 rows returns 6 objects. Every group is mapped onto the same
                        // type T, and columns with no matching property on T are skipped.
                        listToReturn.AddRange(GetAllBusinessObjInRow<T>(row, AllLinkedColumns));
                    }
                }
                catch (Exception ex)
                {
                    // An exception here stops the loop. The objects already added are still
                    // returned, and the failure is logged only when the exception has a message.
                    if (ex != null && !string.IsNullOrEmpty(ex.Message))
                    {
                        exceptionMessage = "DaTranslator.GetListOfBusinessObj: " + "\n Message : " + ex.Message;

                        if (ex.InnerException != null)
                        {
                            exceptionMessage += ", InnerEx: " + ex.InnerException.ToString();
                        }

                        Solid.Tools.Logs.LogsTool.New(exceptionMessage);
                    }
                }
            }

            return listToReturn;
        }


        /// <summary>
        /// Get dictionnary of business object and their columns
        /// </summary>
        /// <param name="dataCols"></param>
        /// <returns></returns>
        private static Dictionary<string, List<DataColumn>> GetAllObjectWithAssociatedCols(DataColumnCollection dataCols, string tableName)
        {
            Dictionary<string, List<DataColumn>> objectWithCols = new Dictionary<string, List<DataColumn>>();

            if (dataCols != null)
            {
                foreach (DataColumn col in dataCols)
                {
                    if (!string.IsNullOrEmpty(col.ColumnName))
                    {
                        // Only the first '@' segment is the group key, so "A@B@C" splits into 3
                        // parts and is grouped under "A". GetBusinessObject later maps it to
                        // property "B".
                        string[] strArray = col.ColumnName.Split('@');

                        if (strArray != null && strArray.Count() >= 2)
                        {
                            if (objectWithCols.ContainsKey(strArray[0]))
                            {
                                objectWithCols[strArray[0]].Add(col);
                            }
                            else
                            {
                                objectWithCols.Add(strArray[0], new List<DataColumn>() { col });
                            }
                        }
                        else
                        {
                            // Columns without '@' are grouped under tableName. When tableName is
                            // null or empty, those columns are dropped from every object.
                            if (!string.IsNullOrEmpty(tableName))
                            {
                                if (objectWithCols.ContainsKey(tableName))
                                {
                                    objectWithCols[tableName].Add(col);
                                }
                                else
                                {
                                    objectWithCols.Add(tableName, new List<DataColumn>() { col });
                                }
                            }
                        }
                    }
                }
            }

            return objectWithCols;
        }

        /// <summary>
        /// Get list of all business objects in the concerned rows
        /// </summary>
        /// <param name="row"></param>
        /// <param name="objectWithCols"></param>
        /// <returns></returns>
        private static List<T> GetAllBusinessObjInRow<T>(DataRow row, Dictionary<string, List<DataColumn>> objectWithCols) where T : FkBusinessObject
        {
            List<T> listToReturn = new List<T>();

            // With no column groups, each row contributes nothing, so GetListOfBusinessObj gets an
            // empty list back for it.
            if (row != null && objectWithCols != null && objectWithCols.Count != 0)
            {
                DataColumn foundColumn;

                foreach (string key in objectWithCols.Keys)
                {
                    var list = objectWithCols[key];

                    // Picks the first column in the group whose name contains "PK" anywhere. The
                    // match is case-sensitive, so "Client@PK_Client" or "ID_PK" qualify and
                    // "pk_id" does not. The full column name is passed on, including any '@'
                    // prefix.
                    foundColumn = list.Find(col => col.ColumnName.Contains("PK"));

                    if (foundColumn != null)
                    {
                        listToReturn.Add(GetBusinessObject<T>(row, objectWithCols[key], foundColumn.ColumnName));
                    }
                    else
                    {
                        // With no PK column, string.Empty is passed. A non-empty column name never
                        // equals it, so no column of this group is written to the PkId property by
                        // the key rule.
                        listToReturn.Add(GetBusinessObject<T>(row, objectWithCols[key], string.Empty));
                    }
                }
            }

            return listToReturn;
        }

        /// <summary>
        /// Get business object which match with id parameter
        /// </summary>
        /// <param name="row"></param>
        /// <param name="list"></param>
        /// <param name="pk_column"></param>
        /// <returns></returns>
        private static T GetBusinessObject<T>(DataRow row, List<DataColumn> list, string pk_column) where T : FkBusinessObject
        {
            // Stays null when the row is null or the column list is null or empty, so callers can
            // receive null entries.
            T returnedObject = null;

            if (row != null && list != null && list.Count != 0)
            {
                PropertyInfo propertyMetaData = null;
                string[] tabOfProperty;
                string pkColumnName = string.Empty;
                Exception ex;
                string exceptionMessage;

                try
                {
                    // Requires T to have a public parameterless constructor; every property starts
                    // at the value that constructor gives it.
                    returnedObject = Activator.CreateInstance<T>();

                    if (returnedObject != null)
                    {
                        // A key name of the form "Table.Column" is reduced to its last part, e.g.
                        // "Client.PK_Client" becomes "PK_Client". Names with no dot or with more
                        // than one dot are compared unchanged.
                        if (!string.IsNullOrEmpty(pk_column) && pk_column.Contains('.') && pk_column.Split('.') != null && pk_column.Split('.').Length == 2)
                        { //if is like Table.Column, take only "column" which is the datacolumn name
                            pkColumnName = pk_column.Split('.').Last();
                        }
                        else
                        {
                            pkColumnName = pk_column;
                        }

                        foreach (DataColumn col in list)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(col.ColumnName))
                                {
                                    // The key column's value always goes to the property named by
                                    // FkBusinessObject.PkIdPropertyName, whatever the column is
                                    // called. This relies on the exact, case-sensitive name match
                                    // above.
                                    if (col.ColumnName.Equals(pkColumnName) && returnedObject.GetType() != null)
                                    {
                                        propertyMetaData = returnedObject.GetType().GetProperty(FkBusinessObject.PkIdPropertyName);
                                    }
                                    else
                                    {
                                        // "Client@Name" maps to property "Name", and a plain
                                        // "Name" column maps to "Name" too. GetProperty is
                                        // case-sensitive and returns null for unknown names, so
                                        // unmatched columns are skipped silently.
                                        tabOfProperty = col.ColumnName.Split('@');
                                        if (tabOfProperty != null && tabOfProperty.Count() >= 2)
                                        {
                                            propertyMetaData = returnedObject.GetType().GetProperty(tabOfProperty[1]);
                                        }
                                        else
                                        {
                                            propertyMetaData = returnedObject.GetType().GetProperty(col.ColumnName);
                                        }
                                    }

                                    if (propertyMetaData != null)
                                    {
                                        // Read-only properties are skipped without logging, so a
                                        // column matching only a getter leaves that property at
                                        // its constructor value.
                                        if (propertyMetaData.CanWrite)
                                        {
                                            // Each cell is converted to the property's declared
                                            // type before assignment, and DBNull becomes the
                                            // EmptyValues default (see GetValueOfProperty).
                                            propertyMetaData.SetValue(returnedObject, GetValueOfProperty(row[col], propertyMetaData.PropertyType), null);
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                ex = e;

                                if (ex != null)
                                {
                                    exceptionMessage = "DaTranslator.GetBusinessObject: " + "\n" + returnedObject.ToString() + "\n Message : " + ex.Message;

                                    if (ex.InnerException != null)
                                    {
                                        exceptionMessage += ", InnerEx: " + ex.InnerException.ToString();
                                    }

                                    Solid.Tools.Logs.LogsTool.New(exceptionMessage);
                                }
                            }
                        }
                    }
                }
                catch (Exception exeption)
                {
                    ex = exeption;

                    if (ex != null)
                    {
                        exceptionMessage = "DaTranslator.GetBusinessObject: " + "\n" + returnedObject.ToString() + "\n Message : " + ex.Message;

                        if (ex.InnerException != null)
                        {
                            exceptionMessage += ", InnerEx: " + ex.InnerException.ToString();
                        }

                        Solid.Tools.Logs.LogsTool.New(exceptionMessage);
                    }
                }
            }

            return returnedObject;
        }

        /// <summary>
        /// Get list of business objects, one for each row of the table
        /// </summary>
        /// <param name="table"></param>
        /// <param name="pk_column"></param>
        /// <returns></returns>
        public static List<T> GetListOfDomainObject<T>(DataTable table, string pk_column) where T : FkBusinessObject
        {
            // Unlike GetListOfBusinessObj, every column of the table goes to one object per row,
            // with no grouping by '@' prefix. The '@' prefix is still stripped when looking up the
            // property name.
            List<T> listToReturn = new List<T>();

            // A null table returns the empty list. A table with zero rows also returns an empty
            // list, because the loop does not run.
            if (table != null && table.Columns != null)
            {
                string exceptionMessage;

                try
                {
                    foreach (DataRow row in table.Rows)
                    {
                        // pk_column is the caller's key column name, possibly "Table.Column". It
                        // is matched against every column of each row to decide which one fills
                        // PkId.
                        listToReturn.Add(GetBusinessObject<T>(row, table.Columns.Cast<DataColumn>().ToList(), pk_column));
                    }
                }
                catch (Exception ex)
                {
                    if (ex != null)
                    {
                        exceptionMessage = "DaTranslator.GetListOfBusinessObj: " + "\n Message : " + ex.Message;

                        if (ex.InnerException != null)
                        {
                            exceptionMessage += ", InnerEx: " + ex.InnerException.ToString();
                        }

                        Solid.Tools.Logs.LogsTool.New(exceptionMessage);
                    }
                }
            }

            return listToReturn;
        }

        /// <summary>
        /// Get the type converted value corresponding to the table's Datarow value
        /// </summary>
        /// <param name="valueOfRow"></param>
        /// <param name="propertyType"></param>
        /// <returns></returns>
        private static object GetValueOfProperty(object valueOfRow, Type propertyType)
        {
            object value = null;

            if (propertyType != null)
            {
                // A database null arrives as DBNull.Value. Any other value must be convertible by
                // Convert.ChangeType to the property type, such as int, decimal, string or
                // DateTime. Otherwise the exception is logged per column in GetBusinessObject and
                // the property is left unset.
                if (!valueOfRow.Equals(DBNull.Value))
                {
                    value = Convert.ChangeType(valueOfRow, propertyType);
                }
                else
                {
                    //Get default value for each type
                    string typeName = propertyType.Name.ToUpper();

                    // Builds the EmptyValues property name from the upper-cased type name: Int32
                    // becomes "INT32", String becomes "STRING", and Byte[] becomes "BYTE_TABLE".
                    typeName = typeName.Replace("[]", "_TABLE");

                    // DateTime is handled directly and becomes DateTime.MinValue. It does not go
                    // through an EmptyValues lookup.
                    if (typeName.Equals(typeof(DateTime).Name.ToUpper()))
                    {
                        value = DateTime.MinValue;
                    }
                    else
                    {
                        EmptyValues emptyValuesObj = new EmptyValues();

                        PropertyInfo propertyToGetValue = emptyValuesObj.GetType().GetProperty(typeName);

                        // When EmptyValues has no property for the type name, value stays null and
                        // null is passed to the property setter.
                        if (propertyToGetValue != null)
                        {
                            value = propertyToGetValue.GetValue(emptyValuesObj, null);
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Get hashTable of domain object
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="pkId"></param>
        /// <param name="pk_column"></param>
        /// <returns></returns>
        public static Hashtable GetHashTableOfDomainObject<T>(T obj, ref string pkId, string pk_column, List<string> savingPropertiesList) where T : FkBusinessObject
        {
            // Returns null when there is no property list. Callers treat null as "nothing to save":
            // SaveList leaves such objects out completely. An empty list (a record whose only
            // column is its key) gives a row holding the key alone.
            Hashtable hashTableToReturn = null;

            if (savingPropertiesList != null)
            {
                hashTableToReturn = new Hashtable();

                object valueToSet = null;

                // A missing id is replaced with a new GUID string, and it is written to obj.PkId
                // immediately, before any database call. Save puts the previous id back when the
                // save fails; the objects of a list saved keep their new ids.
                if (pkId == string.Empty || pkId == null)
                {
                    pkId = Guid.NewGuid().ToString();

                    obj.PkId = pkId;
                }
               
                if (obj.GetType() != null)
                {
                    // Every public property of the runtime type is examined. The filter below
                    // decides which of them reach the Hashtable.
                    PropertyInfo[] tabOfProperties = obj.GetType().GetProperties();

                    PropertyInfo propertyInfo;
                    string exceptionMessage;

                    for (int i = 0; i < tabOfProperties.Length; i++)
                    {
                        propertyInfo = tabOfProperties[i];

                        try
                        {
                            // Example: with the list ["Name","Date"] on a type having PkId, Name,
                            // Date, Code and PrimaryKey, the table gets entries for Name and Date
                            // plus the PrimaryKey entry. Code is left out because it is not
                            // listed, and PkId is left out always.
                            if (!propertyInfo.Name.Equals(FkBusinessObject.PkIdPropertyName)
                                && !propertyInfo.Name.Equals(TableNameProperty)
                                && !propertyInfo.Name.Equals(AllSavingPropertiesListProperty)
                                && savingPropertiesList != null
                                && ((savingPropertiesList.Contains(propertyInfo.Name)) || (propertyInfo.Name.Equals(PrimaryKeyProperty))))
                            {
                                if (propertyInfo.Name.Equals(PrimaryKeyProperty))
                                {
                                    // This entry's key is the converted PrimaryKey value rather
                                    // than a property name, and its value is obj.PkId, which by
                                    // now holds the generated GUID if one was needed.
                                    hashTableToReturn.Add(GetValueForDataBaseOfProperty<T>(propertyInfo, obj), obj.PkId);
                                }
                                else
                                {
                                    valueToSet = GetValueForDataBaseOfProperty<T>(propertyInfo, obj);
                                    // Values pass through GetValueForDataBaseOfProperty, so null
                                    // and default values may be replaced by EmptyValues
                                    // substitutes or EmptyValues.STRING_TO_NULL.
                                    hashTableToReturn.Add(propertyInfo.Name, valueToSet);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Hashtable.Add throws on a duplicate key, and any exception from
                            // reading the value ends up here. The message records the type and
                            // property name, that property is left out, and the other properties
                            // are still added.
                            if (e != null)
                            {
                                exceptionMessage = "DaTranslator.GetHashTableOfDomainObject: " + "\n" + obj.GetType().ToString() + " current property:" + propertyInfo.Name;

                                if (e.InnerException != null)
                                {
                                    exceptionMessage += ", InnerEx: " + e.InnerException.ToString();
                                }

                                Solid.Tools.Logs.LogsTool.New(exceptionMessage);
                            }
                        }
                    }
                }
            }

            return hashTableToReturn;
        }

        /// <summary>
        /// Get the value of the property.
        /// If this value is null, we return value corresponding to empty value for this type.
        /// For string, we return <NULL>
        /// </summary>
        /// <param name="propertyInfo"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static object GetValueForDataBaseOfProperty<T>(PropertyInfo propertyInfo, T obj) where T : FkBusinessObject
        {
            // Returned as is when propertyInfo or obj is null, or when the value is null and
            // EmptyValues has no entry for the type.
            object valueToReturn = EmptyValues.STRING_TO_NULL;

            if (propertyInfo != null && obj != null)
            {
                //Get default value for each type
                string typeName = propertyInfo.PropertyType.Name.ToUpper();
                typeName = typeName.Replace("[]", "_TABLE");

                EmptyValues emptyValuesObj = new EmptyValues();

                // Same type-name lookup as GetValueOfProperty. For example, a property of type
                // Int32 reads EmptyValues.INT32, and a property of type String reads
                // EmptyValues.STRING.
                PropertyInfo propertyToGetValue = emptyValuesObj.GetType().GetProperty(typeName);

                if (propertyInfo != null && propertyInfo.GetValue(obj, null) != null)
                {
                    // Traced case by case: a DateTime equal to MinValue takes the substitute
                    // branch, and any other DateTime is returned raw. For byte and bool, the
                    // second or third clause needs the value to differ from the EmptyValues entry
                    // while the last clause needs it to equal that entry, so those values are
                    // always returned raw. For any other type, a value equal to its EmptyValues
                    // entry is substituted and anything else is returned raw.
                    if ((!typeName.Equals(typeof(DateTime).Name.ToUpper()) || ((DateTime)propertyInfo.GetValue(obj, null)).CompareTo(DateTime.MinValue) == 0)
                        && (!typeName.Equals(typeof(byte).Name.ToUpper()) || !propertyInfo.GetValue(obj, null).Equals(propertyToGetValue.GetValue(emptyValuesObj, null)))
                        && (!typeName.Equals(typeof(bool).Name.ToUpper()) || !propertyInfo.GetValue(obj, null).Equals(propertyToGetValue.GetValue(emptyValuesObj, null)))
                        && (typeName.Equals(typeof(DateTime).Name.ToUpper()) || propertyInfo.GetValue(obj, null).Equals(propertyToGetValue.GetValue(emptyValuesObj, null))))
                    {
                        if (propertyToGetValue != null)
                        {
                            // A substitute whose EmptyValues entry is a string is written as
                            // EmptyValues.STRING_TO_NULL. Other types get the EmptyValues value
                            // itself.
                            if (propertyToGetValue.PropertyType != typeof(string))
                            {
                                valueToReturn = propertyToGetValue.GetValue(emptyValuesObj, null);
                            }
                            else
                            {
                                valueToReturn = EmptyValues.STRING_TO_NULL;
                            }
                        }
                    }
                    else
                    {
                        // The property's own value, unconverted, is what goes to the database.
                        valueToReturn = propertyInfo.GetValue(obj, null);
                    }
                }
                else
                {
                    // A null property value follows the same substitution as a value equal to its
                    // type's empty value.
                    if (propertyToGetValue != null)
                    {
                        if (propertyToGetValue.PropertyType != typeof(string))
                        {
                            valueToReturn = propertyToGetValue.GetValue(emptyValuesObj, null);
                        }
                        else
                        {
                            valueToReturn = EmptyValues.STRING_TO_NULL;
                        }
                    }
                }
            }

            return valueToReturn;
        }


        /// <summary>
        /// Get dictionary of domain object 
        /// </summary>
        /// <param name="savingList"></param>
        /// <param name="pk_column"></param>
        /// <returns></returns>

        #region SAVING TRUE/FALSE

        public static Dictionary<Hashtable, bool> GetDictionaryOfDomainObject<T>(ref List<T> savingList, string pk_column, List<string> savingPropertiesList) where T : FkBusinessObject
        {
            // Hashtable does not override Equals, so each object's table is a separate key even
            // when two tables hold identical entries. The bool value marks whether that table is
            // saved as an insertion.
            Dictionary<Hashtable, bool> returnDication = new Dictionary<Hashtable, bool>();

            string pkId = string.Empty;
            Hashtable savingHashTable = null;
            bool isInsertionObject = false;
            List<string> propertySavingList = null;
            PropertyInfo propertyInfoPropertyList = null;
            PropertyInfo propertyInfoUpdateRequired = null;

            foreach (T obj in savingList)
            {
                if (obj != null)
                {
                    pkId = obj.PkId;
                    // Insert when the id is empty. When the id is set, the object is still treated
                    // as an insertion if it has an UpdateRequired property that is false. For
                    // example, PkId "abc" with UpdateRequired false gives true, and the same id
                    // with no UpdateRequired property gives false.
                    isInsertionObject = string.IsNullOrEmpty(pkId);

                    if (!isInsertionObject)
                    {
                        propertyInfoUpdateRequired = obj.GetType().GetProperty("UpdateRequired");

                        if (propertyInfoUpdateRequired != null)
                        {
                            isInsertionObject = !(bool)propertyInfoUpdateRequired.GetValue(obj, null);
                        }
                    }

                    propertySavingList = null;

                    // A null or empty caller list means each object uses its own
                    // AllPropertiesSaving list. Otherwise every object gets its own copy of the
                    // caller's list.
                    if (savingPropertiesList == null || savingPropertiesList.Count == 0)
                    {
                        if (obj.GetType() != null)
                        {
                            propertyInfoPropertyList = obj.GetType().GetProperty(AllSavingPropertiesListProperty);

                            if (propertyInfoPropertyList != null)
                            {
                                propertySavingList = (List<string>)propertyInfoPropertyList.GetValue(obj, null);
                            }
                        }
                    }
                    else
                    {
                        propertySavingList = new List<string>();
                        propertySavingList.AddRange(savingPropertiesList);
                    }
   
                    // pkId is passed by reference, so an object without an id gets a new GUID here
                    // and the Hashtable's PrimaryKey entry carries it.
                    savingHashTable = GetHashTableOfDomainObject(obj, ref pkId, pk_column, propertySavingList);
                    
                    if (savingHashTable != null)
                    {
                        // Objects whose table is null, because neither the caller nor
                        // AllPropertiesSaving gave a list, are not added and so are not saved. The
                        // others get pkId written back to keep the object and its table in step.
                        returnDication.Add(savingHashTable, isInsertionObject);
                        obj.PkId = pkId;
                    }

                    savingHashTable = null;
                }
            }

            return returnDication;
        }

        #endregion SAVING TRUE/FALSE

        #region PUBLIC METHODS

        /// <summary>
        /// Called by the constructor; it has an empty body.
        /// </summary>
        public void InitDaTranslator()
        {
           
        }

        /// <summary>
        /// Get count of row retrieved by the command whose good column name is given in parameter columnName
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static int GetCountByColumn<T>(string TableName, AppConnectionString connStr, bool fastConn, string columnName)
        {
            int noRows = 0;

            // The DataTable is expected to hold the count in its first cell.
            DataTable returnedTable = SL_DAL.DaRequester.GetCountByColumn(columnName, TableName, connStr, fastConn);

            // Reads only row 0, column 0, converted with Convert.ToInt32. When no table or no rows
            // come back, the result stays 0.
            if (returnedTable != null && returnedTable.Rows != null && returnedTable.Rows.Count > 0)
            {
                noRows =  Convert.ToInt32(returnedTable.Rows[0][0]);
            }

            if (returnedTable != null)
            {
                // The DataTable is disposed before returning, since only the count is kept.
                returnedTable.Dispose();
            }

            return noRows;
        }

        /// <summary>
        /// Get count of rows retrieved by the command whose good column name is given in parameter columnName with criteria on columnNameCrit = value
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static int GetCountByColumnAndCriteria<T>(string columnNameCrit, object value, string columnName, string TableName, AppConnectionString connStr, bool fastConn)
        {
            int noRows = 0;

            // value is forwarded unchanged to DaRequester along with the criterion column name.
            DataTable returnedTable = SL_DAL.DaRequester.GetCountByColumnByCriteria(columnNameCrit, value, columnName, TableName, connStr, fastConn);
      
            if (returnedTable != null && returnedTable.Rows != null && returnedTable.Rows.Count > 0)
            {
                noRows =  Convert.ToInt32(returnedTable.Rows[0][0]);
            }

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return noRows;
        }

        /// <summary>
        /// Get count of rows retrieved by the command whose good column name is given in parameter columnName with criteria on the differents columns/values from a dictionary
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static int GetCountByColumnWithParams<T>(string columnName, string TableName, Dictionary<string, object> clause_where, AppConnectionString connStr, bool fastConn)
        {
            int noRows = 0;

            // clause_where maps column names to the values they must match and is forwarded
            // unchanged to DaRequester.
            DataTable returnedTable = SL_DAL.DaRequester.GetCountByColumnWithParams(columnName, TableName, clause_where, connStr, fastConn);

            if (returnedTable != null && returnedTable.Rows != null && returnedTable.Rows.Count > 0)
            {
                noRows = Convert.ToInt32(returnedTable.Rows[0][0]);
            }

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return noRows;
        }

        public static object GetMinByColumn<T>(string TableName, AppConnectionString connStr, bool fastConn, string columnName)
        {
            // The boxed int 0 is returned when no rows come back. Otherwise the first cell is
            // returned as stored, so its type depends on the column and it can be DBNull.Value.
            object returnedValue = 0;

            DataTable returnedTable = SL_DAL.DaRequester.GetMinByColumn(columnName, TableName, connStr, fastConn);

            if (returnedTable != null && returnedTable.Rows != null && returnedTable.Rows.Count > 0)
            {
                returnedValue = returnedTable.Rows[0][0];
            }

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedValue;
        }

        public static object GetMaxByColumn<T>(string TableName, AppConnectionString connStr, bool fastConn, string columnName)
        {
            // Same contract as GetMinByColumn: boxed 0 without rows, otherwise the raw first cell.
            object returnedValue = 0;

            DataTable returnedTable = SL_DAL.DaRequester.GetMaxByColumn(columnName, TableName, connStr, fastConn);

            if (returnedTable != null && returnedTable.Rows != null && returnedTable.Rows.Count > 0)
            {
                returnedValue = returnedTable.Rows[0][0];
            }

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedValue;
        }

        public static object GetSumByColumn<T>(string TableName, AppConnectionString connStr, bool fastConn, string columnName)
        {
            // Same contract as GetMinByColumn: boxed 0 without rows, otherwise the raw first cell,
            // which may be of any numeric type.
            object returnedValue = 0;

            DataTable returnedTable = SL_DAL.DaRequester.GetSumByColumn(columnName, TableName, connStr, fastConn);

            if (returnedTable != null && returnedTable.Rows != null && returnedTable.Rows.Count > 0)
            {
                returnedValue = returnedTable.Rows[0][0];
            }

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedValue;
        }

        public static object GetAvgByColumn<T>(string TableName, AppConnectionString connStr, bool fastConn, string columnName)
        {
            // Same contract as GetMinByColumn: boxed 0 without rows, otherwise the raw first cell.
            object returnedValue = 0;

            DataTable returnedTable = SL_DAL.DaRequester.GetAvgByColumn(columnName, TableName, connStr, fastConn);

            if (returnedTable != null && returnedTable.Rows != null && returnedTable.Rows.Count > 0)
            {
                returnedValue = returnedTable.Rows[0][0];
            }

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedValue;
        }

        /// <summary>
        /// Get all business object from given table
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static List<T> GetAll<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            List<T> returnedList = null;

            DataTable returnedTable = SL_DAL.DaRequester.GetAll(TableName, connStr, fastConn);
            // GetListOfDomainObject returns an empty list for a null table, so this method returns
            // an empty list rather than null when nothing is read.
            returnedList = GetListOfDomainObject<T>(returnedTable, pkCol);

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedList;
        }

        /// <summary>
        /// Get list of business object for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static List<T> GetByCustomRequest<T>(string pkCol, string request, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            List<T> returnedList = null;

            // The request text goes to DoRequest as given, and its result columns are matched to
            // properties of T by name.
            DataTable returnedTable = SL_DAL.DaRequester.DoRequest(connStr, request, fastConn);
            returnedList = GetListOfDomainObject<T>(returnedTable, pkCol);

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedList;
        }

        /// <summary>
        /// Get a business object by his id for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static T GetById<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, string id) where T : FkBusinessObject
        {
            T returnedObject = null;

            DataTable returnedTable = SL_DAL.DaRequester.GetById(pkCol, id, TableName, connStr, fastConn);
            // Only the first row is mapped, and null is returned when the table is null or has no
            // rows.
            if (returnedTable != null && returnedTable.Rows.Count != 0 && returnedTable.Columns != null)
            {
                returnedObject = GetBusinessObject<T>(returnedTable.Rows[0], returnedTable.Columns.Cast<DataColumn>().ToList(), pkCol);

                returnedTable.Dispose();
            }

            return returnedObject;
        }

        /// <summary>
        /// Get a business object by the given column name and value for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static T GetByCriteria<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, string columnName, object value) where T : FkBusinessObject
        {
            T returnedObject = null;

            DataTable returnedTable = SL_DAL.DaRequester.GetByCriteria(columnName, value, TableName, connStr, fastConn);
            // Only the first matching row becomes the object, even when several rows satisfy
            // columnName = value. Null is returned when none match.
            if (returnedTable != null && returnedTable.Rows.Count != 0 && returnedTable.Columns != null)
            {
                returnedObject = GetBusinessObject<T>(returnedTable.Rows[0], returnedTable.Columns.Cast<DataColumn>().ToList(), pkCol);
            }

            return returnedObject;
        }

        /// <summary>
        /// Get a business object by the given column name and value and with choice of columns of the object to select for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static T GetByCriteria<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, string columnName, object value, List<string> columns_select) where T : FkBusinessObject
        {
            T returnedObject = null;

            // columns_select limits which columns come back, so properties without a selected
            // column keep their constructor values.
            DataTable returnedTable = SL_DAL.DaRequester.GetByCriteria(columnName, value, columns_select, TableName, connStr, fastConn);
            if (returnedTable != null && returnedTable.Rows.Count != 0 && returnedTable.Columns != null)
            {
                returnedObject = GetBusinessObject<T>(returnedTable.Rows[0], returnedTable.Columns.Cast<DataColumn>().ToList(), pkCol);
            }

            return returnedObject;
        }

        /// <summary>
        /// Get list of business object by the given column name and value for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static List<T> GetAllByCriteria<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, string columnName, object value) where T : FkBusinessObject
        {
            List<T> returnedList = null;

            DataTable returnedTable = SL_DAL.DaRequester.GetAllByCriteria(columnName, value, TableName, connStr, fastConn);
            // Every row matching columnName = value becomes one object, and all columns of each
            // row are mapped to it.
            returnedList = GetListOfDomainObject<T>(returnedTable, pkCol);

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedList;
        }

        /// <summary>
        /// Get list of business object for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static List<T> GetByParams<T>(List<string> columns_select, List<string> clause_from, Dictionary<string, object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            List<T> returnedList = null;

            DataTable returnedTable = SL_DAL.DaRequester.GetByParams(columns_select, clause_from, clause_where, clause_groupBy, clause_orderBy, connStr, fastConn);
            string collectionName = string.Empty;

            // A group name is given only when no columns are selected and exactly one table is in
            // clause_from. For example, from ["Client"] with no select list gives "Client", so
            // unprefixed columns map to it. With two tables, or with a select list, only
            // '@'-prefixed columns are mapped.
            if (columns_select == null || (columns_select != null && columns_select.Count == 0))
            {
                if (clause_from.Count == 1)
                {
                    collectionName = clause_from.First();
                }
            }

            returnedList = GetListOfBusinessObj<T>(returnedTable, collectionName);

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedList;
        }

        /// <summary>
        /// Get list of business object by the given command and using join
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static List<T> GetWithJoin<T>(string TableName, List<string> columns_select, Dictionary<string, string> clause_join, Dictionary<string, object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            List<T> returnedList = null;

            DataTable returnedTable = SL_DAL.DaRequester.GetWithJoin(columns_select, clause_join, clause_where, clause_groupBy, clause_orderBy, TableName, connStr, fastConn);
            // TableName is used as the group for columns without an '@' prefix, and '@'-prefixed
            // columns from the joined tables form their own groups. Each group yields its own
            // object of type T.
            returnedList = GetListOfBusinessObj<T>(returnedTable, TableName);

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return returnedList;
        }

        /// <summary>
        /// Save a list of business object for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool SaveList<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, ref List<T> savingList) where T : FkBusinessObject
        {
            // The null list makes every object save the properties named in its own
            // AllPropertiesSaving. Objects that lack that list are left out of the save.
            return SL_DAL.DaRequester.SaveList(GetDictionaryOfDomainObject<T>(ref savingList, pkCol, null), pkCol, TableName, connStr, fastConn);
        }

        /// <summary>
        /// Delete all id given by the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool DeleteList<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, ref List<T> deletingList) where T : FkBusinessObject
        {
            bool ret = false;

            // A null or empty list returns false without calling DaRequester.
            if (deletingList != null && deletingList.Count != 0)
            {
                // Objects without an id are skipped and repeated ids are sent once. For example,
                // ids [a, "", a, b] give [a, b].
                List<string> deletingIds = deletingList.Where(obj => !string.IsNullOrEmpty(obj.PkId)).Select(obj => obj.PkId).Distinct().ToList();
                ret = SL_DAL.DaRequester.DeleteList(deletingIds, pkCol, TableName, connStr, fastConn);
            }

            return ret;
        }

        /// <summary>
        /// Delete all from table
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool DeleteAll<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            // Only the table name and connection settings are forwarded, so every row of TableName
            // is deleted.
            return SL_DAL.DaRequester.DeleteAll(TableName, connStr, fastConn);
        }

        /// <summary>
        /// Delete list by criteria
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool DeleteAllByCriteria<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, string columnName, object value) where T : FkBusinessObject
        {
            // Deletes every row where columnName equals value, not only the first match.
            return SL_DAL.DaRequester.DeleteAllByCriteria(columnName, value, TableName, connStr, fastConn);
        }

        /// <summary>
        /// Save a business object for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool Save<T>(ref T obj, string pkCol, string TableName, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            bool ret = false;

            if (obj != null)
            {
                // Insert when the id is empty. Below, a set id is also treated as an insertion
                // when UpdateRequired exists and is false.
                bool isAdding = string.IsNullOrEmpty(obj.PkId);
                string pkId = obj.PkId;
                List<string> savingPropertiesList = null;
                PropertyInfo propSavingList = null;
                PropertyInfo propUpdatedRequired = null;

                if (obj.GetType() != null)
                {
                    // Without an AllPropertiesSaving property, savingPropertiesList stays null, so
                    // GetHashTableOfDomainObject returns null and that null is what
                    // DaRequester.Save receives.
                    propSavingList = obj.GetType().GetProperty(AllSavingPropertiesListProperty);

                    if (propSavingList != null)
                    {
                        savingPropertiesList = (List<string>)propSavingList.GetValue(obj, null);
                    }

                    if(!isAdding)
                    {
                        propUpdatedRequired = obj.GetType().GetProperty("UpdateRequired");

                        if (propUpdatedRequired != null)
                        {
                            isAdding = !(bool)propUpdatedRequired.GetValue(obj, null);
                        }
                    }
                }

                // A new GUID is assigned to obj.PkId inside GetHashTableOfDomainObject before this
                // call runs. A failed save puts the previous id back on the object.
                string previousPkId = obj.PkId;
                ret = SL_DAL.DaRequester.Save(GetHashTableOfDomainObject<T>(obj, ref pkId, pkCol, savingPropertiesList), isAdding, pkCol, pkId, TableName, connStr, fastConn);

                if (ret && isAdding)
                {
                    // On a successful insertion the object gets pkId, which is either the GUID
                    // generated for it or its existing id when UpdateRequired forced an insertion.
                    obj.PkId = pkId;
                }
                else if (!ret)
                {
                    obj.PkId = previousPkId;
                }
            }

            return ret;
        }

        /// <summary>
        /// Insert a business object for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool Insert<T>(ref T obj, string pkCol, string TableName, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            bool ret = false;

            if (obj != null)
            {
                // Always saved as an insertion, even when obj already has an id. An existing id is
                // kept, and a GUID is generated only when the id is empty.
                bool isAdding = true;
                string pkId = obj.PkId;
                List<string> savingPropertiesList = null;
                PropertyInfo propSavingList = null;

                if (obj.GetType() != null)
                {
                    propSavingList = obj.GetType().GetProperty(AllSavingPropertiesListProperty);

                    if (propSavingList != null)
                    {
                        savingPropertiesList = (List<string>)propSavingList.GetValue(obj, null);
                    }
                }

                ret = SL_DAL.DaRequester.Save(GetHashTableOfDomainObject<T>(obj, ref pkId, pkCol, savingPropertiesList), isAdding, pkCol, pkId, TableName, connStr, fastConn);

                // GetHashTableOfDomainObject already wrote any generated GUID to obj.PkId, so this
                // assignment only runs when the two differ. A failed insert leaves a generated
                // GUID on the object.
                if (ret && isAdding != false && obj.PkId != pkId)
                {
                    obj.PkId = pkId;
                }
            }

            return ret;
        }

        /// <summary>
        /// Delete a business object for the given command
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool Delete<T>(T obj, string pkCol, string TableName, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            bool ret = false;

            // Objects with no id return false without calling DaRequester, since there is no key
            // to delete by.
            if (obj != null && !string.IsNullOrEmpty(obj.PkId))
            {
                ret = SL_DAL.DaRequester.Delete(obj.PkId, pkCol, TableName, connStr, fastConn);
            }

            return ret;
        }

        /// <summary>
        /// Save a business object with the choosen columns to save
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool SaveWithParams<T>(ref T obj, string pkCol, string TableName, AppConnectionString connStr, List<string> columns_saved, bool fastConn) where T : FkBusinessObject
        {
            bool ret = false;

            if (obj != null)
            {
                // Unlike Save, UpdateRequired is not consulted here: an object is inserted only
                // when its id is empty, and updated otherwise.
                bool isAdding = string.IsNullOrEmpty(obj.PkId);
                string pkId = obj.PkId;

                // A null columns_saved yields a null hashtable, which the requester then receives
                // as the values to save; an empty one, a row holding the key alone. A failed save
                // puts the previous id back on the object.
                string previousPkId = obj.PkId;
                ret = SL_DAL.DaRequester.Save(GetHashTableOfDomainObject<T>(obj, ref pkId, pkCol, columns_saved), isAdding, pkCol, pkId, TableName, connStr, fastConn);

                if (ret && isAdding)
                {
                    obj.PkId = pkId;
                }
                else if (!ret)
                {
                    obj.PkId = previousPkId;
                }
            }

            return ret;
        }

        /// <summary>
        /// Insert a business object with the choosen columns to save
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool InsertWithParams<T>(ref T obj, string pkCol, string TableName, AppConnectionString connStr, List<string> columns_saved, bool fastConn) where T : FkBusinessObject
        {
            bool ret = false;

            if (obj != null)
            {
                // Always an insertion with the given columns. A missing id gets a GUID during
                // Hashtable building, and, unlike SaveWithParams, a failure does not put the
                // previous id back.
                bool isAdding = true;
                string pkId = obj.PkId;

                ret = SL_DAL.DaRequester.Save(GetHashTableOfDomainObject<T>(obj, ref pkId, pkCol, columns_saved), isAdding, pkCol, pkId, TableName, connStr, fastConn);

                if (ret && isAdding != false && obj.PkId != pkId)
                {
                    obj.PkId = pkId;
                }
            }

            return ret;
        }

        /// <summary>
        /// Save a list of business object with the columns list
        /// </summary>
        /// <param name="req"></param>
        /// <param name="connStr"></param>
        /// <returns></returns>
        public static bool SaveListWithParams<T>(ref List<T> savingList, string pkCol, string TableName, AppConnectionString connStr, List<string> columns_saved, bool fastConn) where T : FkBusinessObject
        {
            // A null or empty columns_saved falls back, object by object, to AllPropertiesSaving
            // inside GetDictionaryOfDomainObject. By contrast, a null list passed to
            // SaveWithParams gives a null Hashtable.
            return SL_DAL.DaRequester.SaveList(GetDictionaryOfDomainObject<T>(ref savingList, pkCol, columns_saved), pkCol, TableName, connStr, fastConn);
        }

        /// <summary>
        /// Delete list of business object corresponding to the custom clause where
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static bool DeleteAllWithParams<T>(string pkCol, string TableName, AppConnectionString connStr, bool fastConn, Dictionary<string, object> clause_where)
        {
            // Only the where-clause dictionary, table name and connection settings are forwarded,
            // so every row matching all given column/value pairs is deleted.
            return SL_DAL.DaRequester.DeleteAllWithParams(clause_where, TableName, connStr, fastConn);
        }
        #endregion PUBLIC METHODS

        /// <summary>
        /// Has an empty body: the class owns no resources, and each method disposes its own
        /// DataTables.
        /// </summary>
        public void Dispose()
        {

        }
    } 
}
