/*
 * Represents one row of the P_BolidEvent table as an object built on FkBusinessObject, with
 * twenty-four data values kept in backing fields behind plain get/set properties. For each
 * property the class publishes its name as a string and the same name qualified with the table
 * name, and gathers those names into static lists. The constructor runs InitPBolidEvent, which
 * gives the inherited members the table name, the primary key column and the list of property
 * names to save. Dispose does no work.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using SL_Business;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Adds no logic of its own: the table and key settings and the saved-name list it hands to the
    /// base class through TableName, PrimaryKey and _allPropertiesSaving are what make it map to
    /// this table.
    /// </summary>
    public class PBolidEvent : FkBusinessObject, IDisposable
    {
        #region Constantes et Structures

        /// <summary>
        /// A compile-time constant, so it is already set when the static FullStr fields below are
        /// built from it; it is also assigned to TableName on every instance.
        /// </summary>
        public const string DatatableName = "P_BolidEvent";
        /// <summary>
        /// Private and read only by InitPBolidEvent, which copies it into the inherited PrimaryKey.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_PBE";
        /// <summary>
        /// Written as a literal rather than built from DatatableName and PrimaryKeyColumn, so
        /// renaming the table or key column means editing this string as well.
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_BolidEvent.PK_PBE";
        #endregion

        #region Get Set


        /// <summary>
        /// Each Tsl string holds exactly the name of the property declared after it, for example
        /// CodeTsl is "Code", and these strings fill the name lists further down.
        /// </summary>
        public static readonly string CodeTsl = "Code";
        public string Code { get { return _Code; } set { _Code = value; } }
        public static readonly string TitleTsl = "Title";
        public string Title { get { return _Title; } set { _Title = value; } }
        public static readonly string TitleShortTsl = "TitleShort";
        public string TitleShort { get { return _TitleShort; } set { _TitleShort = value; } }
        public static readonly string DescriptionTsl = "Description";
        public string Description { get { return _Description; } set { _Description = value; } }
        public static readonly string IdTypeTsl = "IdType";
        /// <summary>
        /// Stored as a byte, so only values 0 to 255 fit; the backing field starts at 0.
        /// </summary>
        public byte IdType { get { return _IdType; } set { _IdType = value; } }
        public static readonly string AnswerMailToTsl = "AnswerMailTo";
        public string AnswerMailTo { get { return _AnswerMailTo; } set { _AnswerMailTo = value; } }
        public static readonly string LabelDataText1Tsl = "LabelDataText1";
        public string LabelDataText1 { get { return _LabelDataText1; } set { _LabelDataText1 = value; } }
        public static readonly string LabelDataText2Tsl = "LabelDataText2";
        public string LabelDataText2 { get { return _LabelDataText2; } set { _LabelDataText2 = value; } }
        public static readonly string LabelDataText3Tsl = "LabelDataText3";
        public string LabelDataText3 { get { return _LabelDataText3; } set { _LabelDataText3 = value; } }
        public static readonly string LabelDataText4Tsl = "LabelDataText4";
        public string LabelDataText4 { get { return _LabelDataText4; } set { _LabelDataText4 = value; } }
        public static readonly string LabelDataNumber1Tsl = "LabelDataNumber1";
        /// <summary>
        /// The LabelDataNumber properties are typed string, not numeric, like the other label
        /// properties.
        /// </summary>
        public string LabelDataNumber1 { get { return _LabelDataNumber1; } set { _LabelDataNumber1 = value; } }
        public static readonly string LabelDataNumber2Tsl = "LabelDataNumber2";
        public string LabelDataNumber2 { get { return _LabelDataNumber2; } set { _LabelDataNumber2 = value; } }
        public static readonly string LabelDataNumber3Tsl = "LabelDataNumber3";
        public string LabelDataNumber3 { get { return _LabelDataNumber3; } set { _LabelDataNumber3 = value; } }
        public static readonly string LabelDataNumber4Tsl = "LabelDataNumber4";
        public string LabelDataNumber4 { get { return _LabelDataNumber4; } set { _LabelDataNumber4 = value; } }
        public static readonly string LabelDataDate1Tsl = "LabelDataDate1";
        /// <summary>
        /// The LabelDataDate properties are strings as well; nothing here parses them as dates.
        /// </summary>
        public string LabelDataDate1 { get { return _LabelDataDate1; } set { _LabelDataDate1 = value; } }
        public static readonly string LabelDataDate2Tsl = "LabelDataDate2";
        public string LabelDataDate2 { get { return _LabelDataDate2; } set { _LabelDataDate2 = value; } }
        public static readonly string LabelDataDate3Tsl = "LabelDataDate3";
        public string LabelDataDate3 { get { return _LabelDataDate3; } set { _LabelDataDate3 = value; } }
        public static readonly string LabelDataDate4Tsl = "LabelDataDate4";
        public string LabelDataDate4 { get { return _LabelDataDate4; } set { _LabelDataDate4 = value; } }
        public static readonly string IdSoftwareTargetTsl = "IdSoftwareTarget";
        /// <summary>
        /// Another byte-typed value, limited to 0 to 255 and starting at 0.
        /// </summary>
        public byte IdSoftwareTarget { get { return _IdSoftwareTarget; } set { _IdSoftwareTarget = value; } }
        public static readonly string ID_T_DocumentTsl = "ID_T_Document";
        public string ID_T_Document { get { return _ID_T_Document; } set { _ID_T_Document = value; } }
        public static readonly string AnswerUsersTsl = "AnswerUsers";
        public string AnswerUsers { get { return _AnswerUsers; } set { _AnswerUsers = value; } }
        public static readonly string CodeReportTsl = "CodeReport";
        public string CodeReport { get { return _CodeReport; } set { _CodeReport = value; } }
        public static readonly string ActivatedTsl = "Activated";
        /// <summary>
        /// The only bool property; its field starts at EmptyValues.BOOLEAN.
        /// </summary>
        public bool Activated { get { return _Activated; } set { _Activated = value; } }
        public static readonly string IdActivitiesTsl = "IdActivities";
        public string IdActivities { get { return _IdActivities; } set { _IdActivities = value; } }

        #endregion

        #region Variables

        //Sauvegardée
        private string _Code = EmptyValues.STRING;
        private string _Title = EmptyValues.STRING;
        private string _TitleShort = EmptyValues.STRING;
        private string _Description = EmptyValues.STRING;
        /// <summary>
        /// Unlike the string fields, the byte fields start at a literal 0 instead of an EmptyValues
        /// member.
        /// </summary>
        private byte _IdType = 0;
        private string _AnswerMailTo = EmptyValues.STRING;
        private string _LabelDataText1 = EmptyValues.STRING;
        private string _LabelDataText2 = EmptyValues.STRING;
        private string _LabelDataText3 = EmptyValues.STRING;
        private string _LabelDataText4 = EmptyValues.STRING;
        private string _LabelDataNumber1 = EmptyValues.STRING;
        private string _LabelDataNumber2 = EmptyValues.STRING;
        private string _LabelDataNumber3 = EmptyValues.STRING;
        private string _LabelDataNumber4 = EmptyValues.STRING;
        private string _LabelDataDate1 = EmptyValues.STRING;
        private string _LabelDataDate2 = EmptyValues.STRING;
        private string _LabelDataDate3 = EmptyValues.STRING;
        private string _LabelDataDate4 = EmptyValues.STRING;
        private byte _IdSoftwareTarget = 0;
        private string _ID_T_Document = EmptyValues.STRING;
        private string _AnswerUsers = EmptyValues.STRING;
        private string _CodeReport = EmptyValues.STRING;
        private bool _Activated = EmptyValues.BOOLEAN;
        private string _IdActivities = EmptyValues.STRING;

        /// <summary>
        /// Holds 25 names: the inherited PkIdPropertyName first, then the 24 data properties.
        /// Static initializers run in textual order, so this list must stay below the Tsl fields;
        /// moved above them, it would be filled with nulls.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {   
            PkIdPropertyName,
            CodeTsl,
            TitleTsl,
            TitleShortTsl,
            DescriptionTsl,
            IdTypeTsl,
            AnswerMailToTsl,
            LabelDataText1Tsl,
            LabelDataText2Tsl,
            LabelDataText3Tsl,
            LabelDataText4Tsl,
            LabelDataNumber1Tsl,
            LabelDataNumber2Tsl,
            LabelDataNumber3Tsl,
            LabelDataNumber4Tsl,
            LabelDataDate1Tsl,
            LabelDataDate2Tsl,
            LabelDataDate3Tsl,
            LabelDataDate4Tsl,
            IdSoftwareTargetTsl,
            ID_T_DocumentTsl,
            AnswerUsersTsl,
            CodeReportTsl,
            ActivatedTsl,
            IdActivitiesTsl
        };

        /// <summary>
        /// Each FullStr qualifies a property name with the table, for example CodeFullStr becomes
        /// "P_BolidEvent.Code".
        /// </summary>
        public static readonly string CodeFullStr = DatatableName + "." + CodeTsl;
        public static readonly string TitleFullStr = DatatableName + "." + TitleTsl;
        public static readonly string TitleShortFullStr = DatatableName + "." + TitleShortTsl;
        public static readonly string DescriptionFullStr = DatatableName + "." + DescriptionTsl;
        public static readonly string IdTypeFullStr = DatatableName + "." + IdTypeTsl;
        public static readonly string AnswerMailToFullStr = DatatableName + "." + AnswerMailToTsl;
        public static readonly string LabelDataText1FullStr = DatatableName + "." + LabelDataText1Tsl;
        public static readonly string LabelDataText2FullStr = DatatableName + "." + LabelDataText2Tsl;
        public static readonly string LabelDataText3FullStr = DatatableName + "." + LabelDataText3Tsl;
        public static readonly string LabelDataText4FullStr = DatatableName + "." + LabelDataText4Tsl;
        public static readonly string LabelDataNumber1FullStr = DatatableName + "." + LabelDataNumber1Tsl;
        public static readonly string LabelDataNumber2FullStr = DatatableName + "." + LabelDataNumber2Tsl;
        public static readonly string LabelDataNumber3FullStr = DatatableName + "." + LabelDataNumber3Tsl;
        public static readonly string LabelDataNumber4FullStr = DatatableName + "." + LabelDataNumber4Tsl;
        public static readonly string LabelDataDate1FullStr = DatatableName + "." + LabelDataDate1Tsl;
        public static readonly string LabelDataDate2FullStr = DatatableName + "." + LabelDataDate2Tsl;
        public static readonly string LabelDataDate3FullStr = DatatableName + "." + LabelDataDate3Tsl;
        public static readonly string LabelDataDate4FullStr = DatatableName + "." + LabelDataDate4Tsl;
        public static readonly string IdSoftwareTargetFullStr = DatatableName + "." + IdSoftwareTargetTsl;
        public static readonly string ID_T_DocumentFullStr = DatatableName + "." + ID_T_DocumentTsl;
        public static readonly string AnswerUsersFullStr = DatatableName + "." + AnswerUsersTsl;
        public static readonly string CodeReportFullStr = DatatableName + "." + CodeReportTsl;
        public static readonly string ActivatedFullStr = DatatableName + "." + ActivatedTsl;
        public static readonly string IdActivitiesFullStr = DatatableName + "." + IdActivitiesTsl;

        /// <summary>
        /// Lists the 24 qualified data names in the same order as AllPropertiesTsl, but without a
        /// primary key entry; the qualified key is PrimaryKeyWithTableName instead.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            CodeFullStr,
            TitleFullStr,
            TitleShortFullStr,
            DescriptionFullStr,
            IdTypeFullStr,
            AnswerMailToFullStr,
            LabelDataText1FullStr,
            LabelDataText2FullStr,
            LabelDataText3FullStr,
            LabelDataText4FullStr,
            LabelDataNumber1FullStr,
            LabelDataNumber2FullStr,
            LabelDataNumber3FullStr,
            LabelDataNumber4FullStr,
            LabelDataDate1FullStr,
            LabelDataDate2FullStr,
            LabelDataDate3FullStr,
            LabelDataDate4FullStr,
            IdSoftwareTargetFullStr,
            ID_T_DocumentFullStr,
            AnswerUsersFullStr,
            CodeReportFullStr,
            ActivatedFullStr,
            IdActivitiesFullStr
        };

        #endregion

        #region Constructeur

        /// <summary>
        /// The base constructor runs first, so the values InitPBolidEvent assigns are the ones in
        /// place when construction ends.
        /// </summary>
        public PBolidEvent()
            : base()
        {
            InitPBolidEvent();
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Public and callable again later; each call rebuilds the saved-name list but leaves the
        /// property values untouched.
        /// </summary>
        public void InitPBolidEvent()
        {
            // Sets the table name that the inherited members use for this object.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Names the same 24 properties as AllPropertiesFullStr, unqualified and without the
            // primary key. A new property has to be added here, in AllPropertiesTsl and in
            // AllPropertiesFullStr, or it is left out of the list it is missing from.
            _allPropertiesSaving = new List<string>
            {                                
                 CodeTsl,
                 TitleTsl,
                 TitleShortTsl,
                 DescriptionTsl,
                 IdTypeTsl,
                 AnswerMailToTsl,
                 LabelDataText1Tsl,
                 LabelDataText2Tsl,
                 LabelDataText3Tsl,
                 LabelDataText4Tsl,
                 LabelDataNumber1Tsl,
                 LabelDataNumber2Tsl,
                 LabelDataNumber3Tsl,
                 LabelDataNumber4Tsl,
                 LabelDataDate1Tsl,
                 LabelDataDate2Tsl,
                 LabelDataDate3Tsl,
                 LabelDataDate4Tsl,
                 IdSoftwareTargetTsl,
                 ID_T_DocumentTsl,
                 AnswerUsersTsl,
                 CodeReportTsl,
                 ActivatedTsl,
                 IdActivitiesTsl
            };
        }

        #endregion
        /// <summary>
        /// Empty body, so disposing, for example at the end of a using block, releases nothing;
        /// none of the fields shown hold resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
