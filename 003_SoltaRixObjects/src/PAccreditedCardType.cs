/*
 * Holds the three values of one P_AccreditedCardType record as properties and exposes each column
 * name table-qualified ("P_AccreditedCardType.Label") and bare ("Label"). The constructor calls
 * InitAccreditedCardType, which sets the inherited TableName and PrimaryKey from the private
 * constants. It also fills _allPropertiesSaving with the three bare names. The key name
 * PkIdPropertyName appears only in AllPropertiesTsl.
 */
using System;
using System.Collections.Generic;

using SL_Tools;
using SL_Business.Objects;


using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{


    public class PAccreditedCardType : FkBusinessObject, IDisposable
    {
        #region Constantes
        public static readonly string LabelFullStr = "P_AccreditedCardType.Label";
        public static readonly string CodeFullStr = "P_AccreditedCardType.Code";
        public static readonly string AuditTimeStampFullStr = "P_AccreditedCardType.AuditTimeStamp";

        /// <summary>
        /// Three qualified names, each built as DatatableName + "." + the bare name, without the
        /// key column.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                    {
                                        LabelFullStr,
                                        CodeFullStr,
                                        AuditTimeStampFullStr
                                    };

        public static readonly string LabelTsl = "Label";
        public static readonly string CodeTsl = "Code";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Four entries: PkIdPropertyName at index 0, then the bare names in the same order as
        /// AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                    {
                                        PkIdPropertyName,
                                        LabelTsl,
                                        CodeTsl,
                                        AuditTimeStampTsl
                                    };
        #endregion Constantes

        #region Constructeurs
        public PAccreditedCardType()
        {
            InitAccreditedCardType();
        }
        #endregion Constructeurs

        #region Publiques
        /// <summary>
        /// Can be called again after construction. It rebuilds _allPropertiesSaving and resets the
        /// table and key names without touching property values.
        /// </summary>
        public void InitAccreditedCardType()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
                                    {
                                       LabelTsl,
                                       CodeTsl,
                                       AuditTimeStampTsl
                                    };
        }

        /// <summary>
        /// Object to dispose
        /// </summary>
        public void Dispose()
        {
        }
        #endregion Publiques

        #region Variables privées
        const string PrimaryKeyColumn = "PK_PACT";
        /// <summary>
        /// Literal form of DatatableName + "." + PrimaryKeyColumn, giving
        /// "P_AccreditedCardType.PK_PACT". Changing either constant means changing this string too.
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_AccreditedCardType.PK_PACT";
        public const string DatatableName = "P_AccreditedCardType";
        #endregion Variables privées

        #region Propriétés
        private string _Label = EmptyValues.STRING;
        public string Label
        {
            get { return _Label; }
            set
            {
                _Label = value;
            }
        }

        private string _Code = EmptyValues.STRING;
        public string Code
        {
            get { return _Code; }
            set
            {
                _Code = value;
            }
        }

        /// <summary>
        /// Starts at EmptyValues.DATETIME. Like Label and Code, it is set with no check, so any
        /// DateTime the caller passes is stored.
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set
            {
                _AuditTimeStamp = value;
            }
        }
        #endregion Propriétés
    }
}//Fin du namespace
