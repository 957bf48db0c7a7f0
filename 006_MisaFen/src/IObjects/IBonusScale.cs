/*
 * Describes one bonus band: a duration range from DurationMin to DurationMax and the Amount that
 * goes with it. It is serialized as a data contract and notifies listeners after each property is
 * set.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name="IBonusScale")]
    public class IBonusScale: INotifyPropertyChanged
    {
    public const string DurationMinProperty = "DurationMin";
    public const string DurationMaxProperty = "DurationMax";
    public const string AmountProperty = "Amount";

    private int _DurationMin = 0;
    private int _DurationMax = 0;
    private double _Amount = 0;

    /// <summary>
    /// The class does not check that DurationMin is at most DurationMax and does not say whether
    /// the bounds are inclusive. Both bounds start at 0.
    /// </summary>
    [DataMember]
    public int DurationMin
    {
        get
        {
            return this._DurationMin;
        }
        set
        {
            this._DurationMin = value;
            // The check is needed because the event stays null until something subscribes.
            if (PropertyChanged != null){PropertyChanged(this, new PropertyChangedEventArgs("DurationMin"));}
        }
    }
    [DataMember]
    public int DurationMax
    {
        get
        {
            return this._DurationMax;
        }
        set
        {
            this._DurationMax = value;
            if (PropertyChanged != null){PropertyChanged(this, new PropertyChangedEventArgs("DurationMax"));}
        }
    }
    [DataMember]
    public double Amount
    {
        get
        {
            return this._Amount;
        }
        set
        {
            this._Amount = value;
            if (PropertyChanged != null){PropertyChanged(this, new PropertyChangedEventArgs("Amount"));}
        }
    }
     public event PropertyChangedEventHandler PropertyChanged;
    }
}
