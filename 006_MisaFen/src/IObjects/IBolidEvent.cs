/*
 * Holds one event record as a data-contract object that tells listeners when a property changes.
 * Each property except PkId wraps a private field. Its setter stores the new value first and then
 * raises PropertyChanged with the property's own name, so a handler that reads the property
 * already sees the new value. The string constants carry those same names for code that checks
 * PropertyChangedEventArgs.PropertyName.
 */
using System;
using System.Runtime.Serialization;
using SL_ToolsSLV.Constants;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Name and Namespace fix the contract name apart from the CLR type name, so renaming the class
    /// keeps the wire contract, but editing these strings changes it for both ends.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name="IBolidEvent")]
    public class IBolidEvent: INotifyPropertyChanged
    {
    /// <summary>
    /// Each constant equals the literal passed in the matching setter. The setters do not use the
    /// constants, so renaming a property means updating the property, its literal and its constant
    /// together, or listeners that compare against the constant stop matching.
    /// </summary>
    public const string ID_P_BolidEventProperty = "ID_P_BolidEvent";
    public const string DataText1Property = "DataText1";
    public const string DataText2Property = "DataText2";
    public const string DataText3Property = "DataText3";
    public const string DataText4Property = "DataText4";
    public const string DataNumber1Property = "DataNumber1";
    public const string DataNumber2Property = "DataNumber2";
    public const string DataNumber3Property = "DataNumber3";
    public const string DataNumber4Property = "DataNumber4";
    public const string DataDate1Property = "DataDate1";
    public const string DataDate2Property = "DataDate2";
    public const string DataDate3Property = "DataDate3";
    public const string DataDate4Property = "DataDate4";
    public const string DateEventProperty = "DateEvent";
    public const string DateTreatmentProperty = "DateTreatment";
    public const string ID_PersonProperty = "ID_Person";
    public const string ID_VehiculeProperty = "ID_Vehicule";
    public const string PersonTargetTextProperty = "PersonTargetText";
    public const string ID_F_EnterpriseProperty = "ID_F_Enterprise";

    /// <summary>
    /// Text and id fields start as string.Empty and numbers start at 0, so a newly constructed
    /// instance reads as blank rather than null. DataContractSerializer skips constructors and
    /// field initializers, so on a deserialized copy any member missing from the payload stays null
    /// or default.
    /// </summary>
    private string _iD_P_BolidEvent = string.Empty;
    private string _dataText1 = string.Empty;
    private string _dataText2 = string.Empty;
    private string _dataText3 = string.Empty;
    private string _dataText4 = string.Empty;
    private double _dataNumber1 = 0;
    private double _dataNumber2 = 0;
    private double _dataNumber3 = 0;
    private double _dataNumber4 = 0;
    /// <summary>
    /// Dates start at EmptyValues.DATETIME rather than default(DateTime), so code that tests
    /// whether a date was set must compare with that constant.
    /// </summary>
    private DateTime _dataDate1 = EmptyValues.DATETIME;
    private DateTime _dataDate2 = EmptyValues.DATETIME;
    private DateTime _dataDate3 = EmptyValues.DATETIME;
    private DateTime _dataDate4 = EmptyValues.DATETIME;
    private DateTime _dateEvent = EmptyValues.DATETIME;
    private DateTime _dateTreatment = EmptyValues.DATETIME;
    private string _iD_Person = string.Empty;
    private string _iD_Vehicule = string.Empty;
    private string _personTargetText = string.Empty;
    private string _ID_F_Enterprise = string.Empty;

    /// <summary>
    /// PkId is an auto-property. It is serialized, but setting it raises no PropertyChanged and it
    /// has no name constant.
    /// </summary>
    [DataMember]
    public string PkId{get;set;}

    [DataMember]
    public string ID_P_BolidEvent
    {
        get
        {
            return this._iD_P_BolidEvent;
        }
        set
        {
            this._iD_P_BolidEvent = value;
            // An event with no subscribers is null, and invoking it would throw
            // NullReferenceException, so the check is needed. The notification fires on every set,
            // even when the new value equals the old one.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ID_P_BolidEvent"));
            }
        }
    }
    [DataMember]
    public string DataText1
    {
        get
        {
            return this._dataText1;
        }
        set
        {
            this._dataText1 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataText1"));
            }
        }
    }

    [DataMember]
    public string DataText2
    {
        get
        {
            return this._dataText2;
        }
        set
        {
            this._dataText2 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataText2"));
            }
        }
    }

    [DataMember]
    public string DataText3
    {
        get
        {
            return this._dataText3;
        }
        set
        {
            this._dataText3 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataText3"));
            }
        }
    }

    [DataMember]
    public string DataText4
    {
        get
        {
            return this._dataText4;
        }
        set
        {
            this._dataText4 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataText4"));
            }
        }
    }

    /// <summary>
    /// A number that was never set and one set to 0 look the same, since the fields start at 0.
    /// </summary>
    [DataMember]
    public double DataNumber1
    {
        get
        {
            return this._dataNumber1;
        }
        set
        {
            this._dataNumber1 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataNumber1"));
            }
        }
    }

    [DataMember]
    public double DataNumber2
    {
        get
        {
            return this._dataNumber2;
        }
        set
        {
            this._dataNumber2 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataNumber2"));
            }
        }
    }

    [DataMember]
    public double DataNumber3
    {
        get
        {
            return this._dataNumber3;
        }
        set
        {
            this._dataNumber3 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataNumber3"));
            }
        }
    }

    [DataMember]
    public double DataNumber4
    {
        get
        {
            return this._dataNumber4;
        }
        set
        {
            this._dataNumber4 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataNumber4"));
            }
        }
    }

    /// <summary>
    /// The four generic date slots behave like the text and number slots. Nothing in this class
    /// gives them a fixed meaning or links them to each other.
    /// </summary>
    [DataMember]
    public DateTime DataDate1
    {
        get
        {
            return this._dataDate1;
        }
        set
        {
            this._dataDate1 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataDate1"));
            }
        }
    }

    [DataMember]
    public DateTime DataDate2
    {
        get
        {
            return this._dataDate2;
        }
        set
        {
            this._dataDate2 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataDate2"));
            }
        }
    }

    [DataMember]
    public DateTime DataDate3
    {
        get
        {
            return this._dataDate3;
        }
        set
        {
            this._dataDate3 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataDate3"));
            }
        }
    }

    [DataMember]
    public DateTime DataDate4
    {
        get
        {
            return this._dataDate4;
        }
        set
        {
            this._dataDate4 = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DataDate4"));
            }
        }
    }

    /// <summary>
    /// The class puts no order on DateEvent and DateTreatment, so any pair of values is accepted,
    /// including a treatment date earlier than the event date.
    /// </summary>
    [DataMember]
    public DateTime DateEvent
    {
        get
        {
            return this._dateEvent;
        }
        set
        {
            this._dateEvent = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DateEvent"));
            }
        }
    }

    [DataMember]
    public DateTime DateTreatment
    {
        get
        {
            return this._dateTreatment;
        }
        set
        {
            this._dateTreatment = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("DateTreatment"));
            }
        }
    }

    /// <summary>
    /// The id setters accept any string, null included, and store it without checking it.
    /// </summary>
    [DataMember]
    public string ID_Person
    {
        get
        {
            return this._iD_Person;
        }
        set
        {
            this._iD_Person = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ID_Person"));
            }
        }
    }
    [DataMember]
    public string ID_Vehicule
    {
        get
        {
            return this._iD_Vehicule;
        }
        set
        {
            this._iD_Vehicule = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ID_Vehicule"));
            }
        }
    }

    [DataMember]
    public string PersonTargetText
    {
        get
        {
            return this._personTargetText;
        }
        // As with every setter here, a subscriber that sets another property from inside its
        // handler triggers that property's notification too, one level deeper in the call stack.
        set
        {
            this._personTargetText = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("PersonTargetText"));
            }
        }
    }

    [DataMember]
    public string ID_F_Enterprise
    {
        get
        {
            return this._ID_F_Enterprise;
        }
        set
        {
            this._ID_F_Enterprise = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ID_F_Enterprise"));
            }
        }
    }
     /// <summary>
     /// This is a field-like event and is not a DataMember. Subscriptions are therefore never
     /// serialized, and a deserialized copy starts with no subscribers.
     /// </summary>
     public event PropertyChangedEventHandler PropertyChanged;
    }
}
