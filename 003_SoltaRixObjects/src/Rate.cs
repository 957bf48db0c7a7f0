/*
 * Describes one row of the R_Rate table as an FkBusinessObject: rate, quantity, price, date and
 * identifier properties, each backed by a field that starts at an EmptyValues sentinel. The
 * constructor runs InitRate. InitRate gives the base class the table and key column and fills
 * _allPropertiesSaving with bare property names. Static string fields name each column twice: as a
 * bare name (Tsl) and as a table-qualified name (FullStr). Two static lists gather each set, so
 * callers can address every column by name.
 */
using System;
using SL_Business.Objects;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{

    /// <summary>
    /// Holds the rate columns as plain properties, with no logic beyond InitRate and an empty
    /// Dispose.
    /// </summary>
    public class Rate : FkBusinessObject, IDisposable
    {

        #region General

        public const String DatatableName = "R_Rate";
        private const String PrimaryKeyColumn = "PK_RA";
        /// <summary>
        /// Resolves at compile time to "R_Rate.PK_RA", the same table-dot-column form the FullStr
        /// fields use.
        /// </summary>
        public const String PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #endregion

        #region Datatable fields

        public double RateValue { get { return _RateValue; } set { _RateValue = value; } }
        public double QuantityRate { get { return _QuantityRate; } set { _QuantityRate = value; } }
        public byte AffiliateTargetType { get { return _AffiliateTargetType; } set { _AffiliateTargetType = value; } }
        public DateTime BeginDate { get { return _BeginDate; } set { _BeginDate = value; } }
        public DateTime EndDate { get { return _EndDate; } set { _EndDate = value; } }
        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        public string ID_AffiliateTarget { get { return _ID_AffiliateTarget; } set { _ID_AffiliateTarget = value; } }
        public string ID_Third { get { return _ID_Third; } set { _ID_Third = value; } }
        public string Reference { get { return _Reference; } set { _Reference = value; } }
        public double RatePrice { get { return _RatePrice; } set { _RatePrice = value; } }
        public double PublicPrice { get { return _PublicPrice; } set { _PublicPrice = value; } }
        public string ID_R_ArticleMoving { get { return _ID_R_ArticleMoving; } set { _ID_R_ArticleMoving = value; } }
        /// <summary>
        /// Every field starts at an EmptyValues sentinel of its type rather than at the type's
        /// default. An object that was built but never filled can therefore be recognised by
        /// comparing its values against EmptyValues.
        /// </summary>
        private double _RateValue = EmptyValues.DOUBLE;
        private double _QuantityRate = EmptyValues.DOUBLE;
        private byte _AffiliateTargetType = EmptyValues.BYTE;
        private DateTime _BeginDate = EmptyValues.DATETIME;
        private DateTime _EndDate = EmptyValues.DATETIME;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private String _ID_AffiliateTarget = EmptyValues.STRING;
        private String _ID_Third = EmptyValues.STRING;
        private String _Reference = EmptyValues.STRING;
        private Double _PublicPrice = EmptyValues.DOUBLE;
        private Double _RatePrice = EmptyValues.DOUBLE;
        private String _ID_R_ArticleMoving = EmptyValues.STRING;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds an empty rate and runs InitRate, so TableName, PrimaryKey and
        /// _allPropertiesSaving are set before the object is used.
        /// </summary>
        public Rate() { InitRate(); }
        /// <summary>
        /// Public, so it can be run again, and each call replaces _allPropertiesSaving with a new
        /// list. That list holds bare names and leaves out PkIdPropertyName, which AllPropertiesTsl
        /// puts first.
        /// </summary>
        public void InitRate()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            //allPropertiesSaving
            _allPropertiesSaving = new List<string>() {
                ID_AffiliateTargetTsl, 
                RateValueTsl, 
                QuantityRateTsl, 
                AffiliateTargetTypeTsl, 
                BeginDateTsl, 
                EndDateTsl,
                AuditTimeStampTsl, 
                ID_ThirdTsl, 
                ReferenceTsl, 
                RatePriceTsl, 
                PublicPriceTsl, 
                ID_R_ArticleMovingTsl 
            };
        }
        #endregion

        #region Formatted properties
        //Field definition
        public static readonly string RateValueFullStr = DatatableName + ".RateValue";
        /// <summary>
        /// Each FullStr value is DatatableName, a dot and the column name; for example, this one is
        /// "R_Rate.QuantityRate".
        /// </summary>
        public static readonly string QuantityRateFullStr = DatatableName + ".QuantityRate";
        public static readonly string ID_AffiliateTargetFullStr = DatatableName + ".ID_AffiliateTarget";
        public static readonly string AffiliateTargetTypeFullStr = DatatableName + ".AffiliateTargetType";
        public static readonly string BeginDateFullStr = DatatableName + ".BeginDate";
        public static readonly string EndDateFullStr = DatatableName + ".EndDate";
        public static readonly string ID_ThirdFullStr = DatatableName + ".ID_Third";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string ReferenceFullStr = DatatableName + ".Reference";
        public static readonly string PublicPriceFullStr = DatatableName + ".PublicPrice";
        public static readonly string RatePriceFullStr = DatatableName + ".RatePrice";
        /// <summary>
        /// This is the last field the AllPropertiesFullStr list below reads. Static readonly
        /// initializers run in textual order, so the list has to stay after every field it names;
        /// placed earlier, it would capture null entries.
        /// </summary>
        public static readonly string ID_R_ArticleMovingFullStr = DatatableName + ".ID_R_ArticleMoving";
        //All properties in the same list
        public static readonly List<string> AllPropertiesFullStr = new List<string>() {
            RateValueFullStr,
            AffiliateTargetTypeFullStr,
            QuantityRateFullStr,
            BeginDateFullStr,
            EndDateFullStr,
            ID_AffiliateTargetFullStr,
            AuditTimeStampFullStr,
            ID_ThirdFullStr, 
            ReferenceFullStr,
            PublicPriceFullStr, 
            RatePriceFullStr,
            ID_R_ArticleMovingFullStr
        };

        #endregion

        #region Properties as literal strings

        //Field definition
        public static readonly string RateValueTsl = "RateValue";
        /// <summary>
        /// Tsl fields hold the bare property name without the table prefix, matching the names
        /// given to _allPropertiesSaving in InitRate.
        /// </summary>
        public static readonly string QuantityRateTsl = "QuantityRate";
        public static readonly string AffiliateTargetTypeTsl = "AffiliateTargetType";
        public static readonly string BeginDateTsl = "BeginDate";
        public static readonly string EndDateTsl = "EndDate";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string ID_AffiliateTargetTsl = "ID_AffiliateTarget";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ReferenceTsl = "Reference";
        public static readonly string PublicPriceTsl = "PublicPrice";
        public static readonly string RatePriceTsl = "RatePrice";
        /// <summary>
        /// AllPropertiesTsl below reads these fields and the inherited PkIdPropertyName. As with
        /// the FullStr list, it must stay after the fields it names, because static initializers
        /// run top to bottom. Its order differs from both AllPropertiesFullStr and
        /// _allPropertiesSaving.
        /// </summary>
        public static readonly string ID_R_ArticleMovingTsl = "ID_R_ArticleMoving";
        //All properties in the same list
        public static readonly List<string> AllPropertiesTsl = new List<string>() {
            PkIdPropertyName,
            ID_AffiliateTargetTsl, 
            QuantityRateTsl,
            RateValueTsl,
            AffiliateTargetTypeTsl,
            BeginDateTsl,
            EndDateTsl,
            AuditTimeStampTsl,
            ID_ThirdTsl,
            ReferenceTsl,
            PublicPriceTsl,
            RatePriceTsl,
            ID_R_ArticleMovingTsl 
        };

        #endregion


        #region Methods


        /// <summary>
        /// The body is empty, so disposing a Rate, for example at the end of a using block, changes
        /// nothing.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
