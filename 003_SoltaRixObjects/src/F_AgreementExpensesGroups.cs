using System;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;

// Code généré avec l'aide du Studio
namespace SoltaRix.Objects
{
    /// <summary>
    /// Class F_AgreementExpensesGroups : SL_Business.Objects.FkBusinessObject
    /// </summary>
    [Serializable]
    public class F_AgreementExpensesGroups : SL_Business.Objects.FkBusinessObject, IDisposable
    {
        #region Tous les champs de cette classe

        /// <summary>
        /// Backing field for the group key. Its spelling differs from the public property below, so
        /// search for both names when renaming.
        /// </summary>
        String _IdF_AgreementExpensesGroups = EmptyValues.STRING;
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// </summary>
        public String IdF_AgrementExpensesGroups
        {
            get
            {
                return _IdF_AgreementExpensesGroups;
            }
            set
            {
                _IdF_AgreementExpensesGroups = value;
            }
        }

        /// <summary>
        /// Group label, declared NotNull in the table. It starts as EmptyValues.STRING, so a new
        /// object never holds null here.
        /// </summary>
        String _Label = EmptyValues.STRING;
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// </summary>
        public String Label
        {
            get
            {
                return _Label;
            }
            set
            {
                _Label = value;
            }
        }

        /// <summary>
        /// Stored as a byte, so only values 0 to 255 fit. It defaults to 0.
        /// </summary>
        Byte _NationNumeric = 0;
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// </summary>
        public Byte NationNumeric
        {
            get
            {
                return _NationNumeric;
            }
            set
            {
                _NationNumeric = value;
            }
        }

        /// <summary>
        /// Code identifier, declared NotNull. It starts as EmptyValues.STRING.
        /// </summary>
        String _CodeId = EmptyValues.STRING;
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// </summary>
        public String CodeId
        {
            get
            {
                return _CodeId;
            }
            set
            {
                _CodeId = value;
            }
        }

        /// <summary>
        /// Byte value used as a filter on driver type, limited to 0 to 255 and 0 by default.
        /// </summary>
        Byte _FilterDriverType = 0;
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// </summary>
        public Byte FilterDriverType
        {
            get
            {
                return _FilterDriverType;
            }
            set
            {
                _FilterDriverType = value;
            }
        }

        #endregion

        #region constructeur(Identifiant)
        /// <summary>
        /// Constructeur de la classe, associe au constructeur de la class FKBusinnesObject
        /// </summary>
        public F_AgreementExpensesGroups()
        {
            // The table name is a literal here rather than a shared constant, so it has to be kept
            // equal to the prefix of every FullStr name below by hand.
            TableName = "F_AgreementExpensesGroups";
        }
        #endregion

        #region Nom de tous les champs de cette classe avec la notation : NomDeLaTable.NoChamp
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// Nom complet du champ IdF_AgrementExpensesGroups : F_AgreementExpensesGroups.PK_FAEG 
        /// </summary>
        public static readonly string IdF_AgreementExpensesGroupsFullStr = "F_AgreementExpensesGroups.PK_FAEG";
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// Nom complet du champ Label : F_AgreementExpensesGroups.Label 
        /// </summary>
        public static readonly string LabelFullStr = "F_AgreementExpensesGroups.Label";
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// Nom complet du champ NationNumeric : F_AgreementExpensesGroups.NationNumeric 
        /// </summary>
        public static readonly string NationNumericFullStr = "F_AgreementExpensesGroups.NationNumeric";
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// Nom complet du champ CodeId : F_AgreementExpensesGroups.CodeId 
        /// </summary>
        public static readonly string CodeIdFullStr = "F_AgreementExpensesGroups.CodeId";
        /// <summary>
        /// 
        /// (contraintes supp.:,NotNull)
        /// Nom complet du champ FilterDriverType : F_AgreementExpensesGroups.FilterDriverType 
        /// </summary>
        public static readonly string FilterDriverTypeFullStr = "F_AgreementExpensesGroups.FilterDriverType";
        #endregion

        #region Tous les champs de cette tables avec la notation : Forum.Enregistrement.Fields.NomDuChamp
        /// <summary>
        /// 
        /// Liste Static avec tous les champs avec la notation [NomDeLaTable.NoChamp]
        /// </summary>
        public static readonly List<String> AllPropertiesFullStr = new List<String>()  {IdF_AgreementExpensesGroupsFullStr,LabelFullStr,NationNumericFullStr,CodeIdFullStr,FilterDriverTypeFullStr};
        #endregion
    }
}
