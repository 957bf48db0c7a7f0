using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Taux de TVA paramétré (table P_VAT, clé PK_PVAT) ; ses taux datés sont dans P_VAT_Rates (PVATRates)
    /// </summary>
    public class PVAT : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_VAT";
        private const string PrimaryKeyColumn = "PK_PVAT";
        public const string PrimaryKeyWithTableName = "P_VAT.PK_PVAT";

        public static readonly string NameFullStr = PVAT.DatatableName + ".Name";
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        string _Name = EmptyValues.STRING;

        public static readonly string CodeFullStr = PVAT.DatatableName + ".Code";
        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        int _Code = EmptyValues.INT32;

        public static readonly string DefaultValueFullStr = PVAT.DatatableName + ".DefaultValue";
        public bool DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }
        bool _DefaultValue = false;

        public static readonly string AccountingCodeFullStr = PVAT.DatatableName + ".AccountingCode";
        public int AccountingCode
        {
            get { return _AccountingCode; }
            set { _AccountingCode = value; }
        }
        int _AccountingCode = EmptyValues.INT32;

        public static readonly string NameTsl = "Name";
        public static readonly string CodeTsl = "Code";
        public static readonly string DefaultValueTsl = "DefaultValue";
        public static readonly string AccountingCodeTsl = "AccountingCode";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){NameFullStr,
                                                                    CodeFullStr,
                                                                    DefaultValueFullStr,
                                                                    AccountingCodeFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    NameTsl,
                                                                    CodeTsl,
                                                                    DefaultValueTsl,
                                                                    AccountingCodeTsl};

        public PVAT():base()
        {
         InitPVAT();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitPVAT()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){NameTsl,
                                                  CodeTsl,
                                                  DefaultValueTsl,
                                                  AccountingCodeTsl};
        }

        public new void Dispose()
        {

        }
    }
}
