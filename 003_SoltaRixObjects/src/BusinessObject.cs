using System;
using System.Collections.Generic;
using System.Linq;

using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Named entry of a record's Info: the rows of the record's table that share the values of the
    /// given key columns of the record. For a row read by a grouping request (GROUP BY on the key
    /// columns, AddOn_Nb rows a group), the entry named FkBusinessObject.IsAMerge stands for the
    /// duplicates of that group, to be merged into one row (FkBusinessObjectDao.Delete).
    /// </summary>
    public class BusinessObject
    {
        #region Properties
        public string Name { get; private set; }

        public string TableName { get; private set; }

        /// <summary>
        /// Where clause of the key columns, in the form of FkBusinessObjectDao.GetByParams: full
        /// column name -> value, "and (" before every column but the first. A column read NULL
        /// (empty string, or DateTime.MinValue) is searched NULL.
        /// </summary>
        public Dictionary<string, object> Keys { get; private set; }
        #endregion

        #region Constructors
        public BusinessObject(string name, FkBusinessObject record, params string[] keyColumnsFullStr)
        {
            Name = name;
            TableName = record.TableName;
            Keys = new Dictionary<string, object>();
            foreach (string column in keyColumnsFullStr)
            {
                object value = record.GetType().GetProperty(column.Split('.').Last()).GetValue(record, null);
                if (EmptyValues.STRING.Equals(value))
                    value = DBNull.Value;
                Keys.Add((Keys.Count == 0 ? string.Empty : "and (") + column, value);
            }
        }
        #endregion

        #region Methods
        public override string ToString()
        {
            return TableName + " " + string.Join(", ", Keys.Select(k => k.Key.Split('.').Last() + "=" + k.Value));
        }
        #endregion
    }
}
