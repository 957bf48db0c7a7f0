/*
 * Maps one row of the P_FreeFieldThemeS table onto an FkBusinessObject that holds a code, a
 * description and a target type. The constructor runs InitFreeFieldThemeS, which gives the base
 * class the table name, the primary key column and the property names to save. Static lists give
 * the same columns as bare property names and as table-qualified names.
 */
namespace SoltaRix.Objects
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SL_Business.Objects;

    /// <summary>
    ///Desc: Πίνακας Ελευθέρων θεμάτων
    ///</summary>
    public class FreeFieldThemeS : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_FreeFieldThemeS";
        private const string PrimaryKeyColumn = "PK_PFFTS";
        /// <summary>
        /// Must stay equal to DatatableName, a dot, then PrimaryKeyColumn, since it is written out
        /// by hand rather than built from them.
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_FreeFieldThemeS.PK_PFFTS";

        private string _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Κωδικός"
        ///</summary>
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Description = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Περιγραφή"
        ///</summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The setter does no check, so any byte from 0 to 255 is stored, although only 0, 1 and 2
        /// are described.
        /// </summary>
        private byte _TargetType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        ///"Desc: "Τύπος αποδέκτη" Alternative: 0:Οδηγός|1:Ιδιοκτήτης οχήματος|2:Οδηγός - Ιδιοκτήτης"
        ///</summary>
        public byte TargetType
        {
            get { return _TargetType; }
            set { _TargetType = value; }
        }

        public FreeFieldThemeS()
        {
            InitFreeFieldThemeS();
        }

        /// <summary>
        /// Each call replaces _allPropertiesSaving with a new list of the three data columns, and
        /// the key is not in that list.
        /// </summary>
        public void InitFreeFieldThemeS()
        {

            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            this._allPropertiesSaving = new List<string>
            {
                CodeTsl,
                DescriptionTsl,
                TargetTypeTsl
            };
        }

        /// <summary>
        /// The class holds no resources, so this does nothing.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// With format: ThemeS.Property
        /// </summary>
        public static readonly string CodeFullStr = "P_FreeFieldThemeS.Code";
        /// <summary>
        /// With format: ThemeS.Property
        /// </summary>
        public static readonly string DescriptionFullStr = "P_FreeFieldThemeS.Description";
        /// <summary>
        /// With format: ThemeS.Property
        /// </summary>
        public static readonly string TargetTypeFullStr = "P_FreeFieldThemeS.TargetType";

        /// <summary>
        /// Static fields are set in text order, so these entries must stay declared above this list
        /// or it would hold nulls.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string> {
                CodeFullStr,
                DescriptionFullStr,
                TargetTypeFullStr
        };

        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string CodeTsl = "Code";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string DescriptionTsl = "Description";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string TargetTypeTsl = "TargetType";

        /// <summary>
        /// The key property name comes first, so this list has four entries while the saving list
        /// has three.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string> {
                //PkId
                SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
                CodeTsl,
                DescriptionTsl,
                TargetTypeTsl
        };
    }
}
