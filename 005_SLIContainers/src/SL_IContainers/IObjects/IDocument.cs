/*
 * Holds one document's metadata and binary content as a WCF data-contract object that tells bound
 * views when its values change. Each setter stores its value and then raises PropertyChanged. The
 * setters raise the event even when the new value equals the old one. Setting Data also recomputes
 * the cached byte count and, through DataLength, the DataToLength flag. Setting DataType
 * recomputes that flag from the cached count, so the flag is correct whichever of the two is
 * assigned first.
 */
namespace SL_IContainers.IObjects
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using SL_ToolsSLV.Constants;

    /// <summary>
    /// DataLength and DataToLength carry no DataMember, so they are not serialized; on the
    /// receiving side they are rebuilt when the serializer assigns Data.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IDocument")]
    public class IDocument : INotifyPropertyChanged
    {
        #region   "------------DECLARATION--------------"
        #region  "--------------PRIVATE------------------"

        private string _iD_Target = string.Empty;
        private byte _targetType = (byte)0;
        private string _sourceFileName = string.Empty;
        private byte _dataType = (byte)0;
        private string _name = string.Empty;
        private DateTime _dateCreation = EmptyValues.DATETIME;
        private byte[] _dataVignette = new byte[1];
        private byte[] _data = new byte[1];
        private string _ID_T_DocumentsTypes = string.Empty;
        /// <summary>
        /// Cached length of _data; the Data setter writes it, and the DataType setter reads it to
        /// recompute the flag.
        /// </summary>
        private int _DataLength = 0;
        /// <summary>
        /// True only for a DataType of 0 whose content exceeds 1048576 bytes; DataLength is the
        /// only code shown that sets it.
        /// </summary>
        private bool _DataToLength = false;
        #endregion
        #region  "--------------PROPERTIES--------------"

        /// <summary>
        /// A plain auto-property, so assigning it raises no PropertyChanged.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Target
        {
            get
            {
                return _iD_Target;
            }
            set
            {
                _iD_Target = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(ID_TargetProperty));
                }
            }
        }

        [DataMember]
        public byte TargetType
        {
            get
            {
                return _targetType;
            }
            set
            {
                _targetType = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(TargetTypeProperty));
                }
            }
        }

        [DataMember]
        public string SourceFileName
        {
            get
            {
                return _sourceFileName;
            }
            set
            {
                _sourceFileName = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(SourceFileNameProperty));
                }
            }
        }

        [DataMember]
        public byte DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(DataTypeProperty));
                }
                // Reassigning the cached length reruns the DataToLength check with the new type.
                // For example, 2,000,000 bytes with DataType changed from 1 to 0 turns the flag
                // from false to true.
                DataLength = _DataLength;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(NameProperty));
                }
            }
        }

        [DataMember]
        public DateTime DateCreation
        {
            get
            {
                return _dateCreation;
            }
            set
            {
                _dateCreation = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(DateCreationProperty));
                }
            }
        }

        [DataMember]
        public byte[] DataVignette
        {
            get
            {
                return _dataVignette;
            }
            set
            {
                _dataVignette = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(DataVignetteProperty));
                }
            }
        }

        [DataMember]
        public byte[] Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(DataProperty));
                }

                // A null array counts as 0 bytes instead of throwing. A 5,000-byte array gives
                // 5000, and the DataLength setter below then raises its own event and updates the
                // flag.
                _DataLength = 0; if (_data != null) { _DataLength = Data.Length; } 
                DataLength = _DataLength;
            }
        }

        [DataMember]
        public string ID_T_DocumentsTypes
        {
            get
            {
                return _ID_T_DocumentsTypes;
            }
            set
            {
                _ID_T_DocumentsTypes = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(ID_T_DocumentsTypesProperty));
                }
            }
        }

        /// <summary>
        /// Can be set directly, which changes the flag without touching Data.
        /// </summary>
        public int DataLength
        {
            get
            {
                return _DataLength;
            }
            set
            {
                _DataLength = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DataLength"));
                }
                // 1048576 is 1024 × 1024. Exactly 1048576 bytes leaves the flag false, and one
                // byte more makes it true, but only when _dataType is 0.
                if (_DataLength > 1048576 && _dataType == 0) { DataToLength = true; } else {DataToLength = false;}
            }
        }

        public bool DataToLength
        {
            get
            {
                return _DataToLength;
            }
            set
            {
                _DataToLength = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DataToLength"));
                }
            }
        }

        #endregion

        #endregion
        #region "-------------PUBLIC DECLARATION--------------"
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #region "-------------Constants - EventArgs-----------"
        /// <summary>
        /// These names are the PropertyChangedEventArgs values the setters raise, so they must
        /// match the property names.
        /// </summary>
        public const string ID_TargetProperty = "ID_Target";
        public const string TargetTypeProperty = "TargetType";
        public const string SourceFileNameProperty = "SourceFileName";
        public const string DataTypeProperty = "DataType";
        public const string NameProperty = "Name";
        public const string DateCreationProperty = "DateCreation";
        public const string DataVignetteProperty = "DataVignette";
        public const string DataProperty = "Data";
        public const string ID_T_DocumentsTypesProperty = "ID_T_DocumentsTypes";
        #endregion
        #endregion


    }
}
