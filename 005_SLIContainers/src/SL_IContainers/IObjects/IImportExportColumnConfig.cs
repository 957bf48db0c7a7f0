/*
 * Describes one column of an import or export layout as a serializable data contract with no
 * behaviour of its own. Every member is a field behind a plain get and set, with no change
 * notification and no validation. The integer members start at 0 and the string members start at
 * null until set, so callers reading FieldFormatCustom, CustomName, Notes or FieldOperationFormat
 * must allow for null.
 */
namespace SL_IContainers.IObjects
{
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "SL_IContainers.IObjects", Name = "IImportExportColumnConfig")]
    public class IImportExportColumnConfig
    {
        private int _ColumnIndex;
        private int _TargetColumnId;
        private int _FieldSize;
        private int _FieldFormat;
        private int _SourceColumnId;
        private string _FieldFormatCustom;
        private string _CustomName;
        private string _Notes;
        private string _FieldOperationFormat;

        /// <summary>
        /// Each int member here is serialized as given, and no range is checked, so negative or
        /// out-of-range indexes and identifiers pass through unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public int ColumnIndex
        {
            get { return this._ColumnIndex; }
            set { this._ColumnIndex = value; }
        }

        [DataMemberAttribute()]
        public int TargetColumnId
        {
            get { return this._TargetColumnId; }
            set { this._TargetColumnId = value; }
        }

        [DataMemberAttribute()]
        public int FieldSize
        {
            get { return this._FieldSize; }
            set { this._FieldSize = value; }
        }
        [DataMemberAttribute()]
        public int FieldFormat
        {
            get { return this._FieldFormat; }
            set { this._FieldFormat = value; }
        }

        [DataMemberAttribute()]
        public int SourceColumnId
        {
            get { return this._SourceColumnId; }
            set { this._SourceColumnId = value; }
        }

        [DataMemberAttribute()]
        public string FieldFormatCustom
        {
            get { return this._FieldFormatCustom; }
            set { this._FieldFormatCustom = value; }
        }


        [DataMemberAttribute()]
        public string CustomName
        {
            get { return this._CustomName; }
            set { this._CustomName = value; }
        }

        [DataMemberAttribute()]
        public string Notes
        {
            get { return this._Notes; }
            set { this._Notes = value; }
        }
        // extensions
        #region extensions
        [DataMemberAttribute()]
        public string FieldOperationFormat
        {
            // Kept apart from the other members under the extensions region but serialized the
            // same way as them.
            get { return this._FieldOperationFormat; }
            set { this._FieldOperationFormat = value; }
        }

        #endregion
    }
}
