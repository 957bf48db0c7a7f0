using SL_ToolsSLV.Constants;
using System.Collections.Generic;
using System;

namespace SL_Business.Objects
{
    /// <summary>
    /// Maps one row of T_GraphParams: a parameter of a saved chart, linked to its T_Graph row by
    /// ID_Graph.
    /// </summary>
    public class TGraphParams : FkBusinessObject, IDisposable
    {

        #region Constructors

        public TGraphParams()
        {
            InitTGraphParams();
        }

        /// <summary>
        /// Sets the table, key and saving list; call it again to reset them after a change.
        /// </summary>
        public void InitTGraphParams()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // The primary key is left out of the saving list; its name is kept in PrimaryKey.
            this._allPropertiesSaving = new List<string>() {
                                                           ID_GraphTsl
                                                                };
        }

        #endregion

        #region Fields

        public const string DatatableName = "T_GraphParams";
        private const string PrimaryKeyColumn = "PK_GraphParams";

        private string _ID_Graph = EmptyValues.STRING;

        #endregion

        #region Properties and DE property names

        /// <summary>
        /// PkId of the T_Graph row the parameter belongs to.
        /// </summary>
        public static readonly string ID_GraphFullStr = "T_GraphParams.ID_Graph";
        public string ID_Graph
        {
            get { return this._ID_Graph; }
            set { this._ID_Graph = value; }
        }

        #endregion

        #region Variables to strings

        public static readonly string ID_GraphTsl = "ID_Graph";

        #endregion

        public void Dispose()
        {
        }

    }
}
