/*
 * Represents one record of the P_RegionRateFR table with four properties: a double rate, an
 * integer region number, an effective date and a byte target. The constructor sets the inherited
 * table name and key column and a list of the property names to save. Two static catalogues give
 * those names bare and qualified with the table name, in one shared order.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;

using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    public class RegionRateFR : SL_Business.Objects.FkBusinessObject
    {
        public const string DatatableName = "P_RegionRateFR";
        private const string PrimaryKeyColumn = "PK_RR";
        /// <summary>
        /// Repeats the table literal instead of using DatatableName, giving "P_RegionRateFR.PK_RR".
        /// Both spellings must be kept in step.
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_RegionRateFR" + "." + PrimaryKeyColumn;



        #region *-*-*-*-*-* P R O P E R T I E S *-*-*-*-*-*
        #region "RateTIPP"
        private double _RateTIPP = EmptyValues.DOUBLE;
        public double RateTIPP
        {
            get { return _RateTIPP; }
            set { _RateTIPP = value; }
        }
        #endregion

        #region "NumberRegion"
        private int _NumberRegion = 0;
        public int NumberRegion
        {
            get { return _NumberRegion; }
            set { _NumberRegion = value; }
        }
        #endregion

        #region "DateEffect"
        private DateTime _DateEffect = EmptyValues.DATETIME;
        public DateTime DateEffect
        {
            get { return _DateEffect; }
            set { _DateEffect = value; }
        }
        #endregion

        #region "ETIPPTarget"
        /// <summary>
        /// Stored as a byte, so values are limited to 0 through 255.
        /// </summary>
        private byte _ETIPPTarget = 0;
        public byte ETIPPTarget
        {
            get { return _ETIPPTarget; }
            set { _ETIPPTarget = value; }
        }
        #endregion
        #endregion
        #region *-*-*-*-*-* C O N S T R U C T O R S *-*-*-*-*-*
        public RegionRateFR()
        {
            InitRegionRateFR();
        }
        /// <summary>
        /// Private here, unlike the public initializer in PDescriptionParc, so only the constructor
        /// can run it. The saving list contains all four property names.
        /// </summary>
        private void InitRegionRateFR()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            this._allPropertiesSaving = new List<string>()
            {  
                 RateTIPPTsl
                ,NumberRegionTsl
                ,DateEffectTsl
                ,ETIPPTargetTsl
            } ;
        }
        #endregion
        #region *-*-*-*-*-* S Y S T E M *-*-*-*-*-*
        #region " P r o p e r t y   C o n t a i n e r   L i t t l e   S t r i n g "
        
        /// <summary>
        /// Must stay above AllPropertiesFullStr, because static initializers run in textual order
        /// and the list copies these values when it is built.
        /// </summary>
        public static readonly string RateTIPPFullStr = DatatableName + ".RateTIPP";
        public static readonly string NumberRegionFullStr = DatatableName + ".NumberRegion";
        public static readonly string DateEffectFullStr = DatatableName + ".DateEffect";
        public static readonly string ETIPPTargetFullStr = DatatableName + ".ETIPPTarget";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            RateTIPPFullStr
            ,NumberRegionFullStr
            ,DateEffectFullStr
            ,ETIPPTargetFullStr
        };
        #endregion

        #region " P r o p e r t y   C o n t a i n e r  "
        public static readonly string RateTIPPTsl = "RateTIPP";
        public static readonly string NumberRegionTsl = "NumberRegion";
        public static readonly string DateEffectTsl = "DateEffect";
        public static readonly string ETIPPTargetTsl = "ETIPPTarget";

        /// <summary>
        /// Has no PkIdPropertyName entry, so unlike PDescriptionParc's catalogue it matches the
        /// instance saving list entry for entry.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            RateTIPPTsl
            ,NumberRegionTsl
            ,DateEffectTsl
            ,ETIPPTargetTsl
        };
        #endregion

        #endregion


        
    }
}
