using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Entrée de glossaire (table P_Glossary) : libellé, code, type de glossaire.
    /// </summary>
    public class Glossary : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _Libelle = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Libelle
        {
            get { return _Libelle; }
            set { _Libelle = value; }
        }

        private string _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private byte _TypeGlossary = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte TypeGlossary
        {
            get { return _TypeGlossary; }
            set { _TypeGlossary = value; }
        }

        #endregion

        #region 3) Init and free object
        public Glossary() :
            base()
        {
            InitGlossary();
        }

        public void InitGlossary()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                LibelleTsl,
                CodeTsl,
                TypeGlossaryTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "P_Glossary";
        private const string PrimaryKeyColumn = "PK_PG";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string LibelleFullStr = DatatableName + ".Libelle";
        public static readonly string CodeFullStr = DatatableName + ".Code";
        public static readonly string TypeGlossaryFullStr = DatatableName + ".TypeGlossary";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LibelleFullStr,
            CodeFullStr,
            TypeGlossaryFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string LibelleTsl = "Libelle";
        public static readonly string CodeTsl = "Code";
        public static readonly string TypeGlossaryTsl = "TypeGlossary";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            LibelleTsl,
            CodeTsl,
            TypeGlossaryTsl
        };
        #endregion
        #endregion
    }
}
#endregion
