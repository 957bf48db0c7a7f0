/*
 * Links a main article to an equivalent article within a store and serializes the link as a data
 * contract. It raises PropertyChanged when the equivalent id, the store or the attached article
 * object changes. PkId, ID_MainArticle, AuditTimeStamp and PurchasePrice are auto-properties and
 * raise nothing.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name="ICArticleEqualityReference")]
    public class ICArticleEqualityReference: INotifyPropertyChanged
    {
    public const string ID_ArticleEqualityProperty = "ID_ArticleEquality";
    public const string ID_F_StoreProperty = "ID_F_Store";

    private string _idArticleEquality = string.Empty;
    private string _ID_F_Store = string.Empty;
    private IArticle _currentEqualityArticle = null;

    [DataMember]
    public string PkId{get;set;}
    [DataMember]
    public string ID_MainArticle{get;set;}

    [DataMember]
    public string ID_ArticleEquality
    {
        get
        {
            return this._idArticleEquality;
        }
        set
        {
            this._idArticleEquality = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ID_ArticleEquality"));
            }
        }
    }
    [DataMember]
    public DateTime AuditTimeStamp{get;set;}
    [DataMember]
    public string ID_F_Store
    {
        get
        {
            return this._ID_F_Store;
        }
        set
        {
            this._ID_F_Store = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ID_F_Store"));
            }
        }
    }
    /// <summary>
    /// PurchasePrice has no DataMember, so it is left out of the serialized contract and reads 0 on
    /// a deserialized copy.
    /// </summary>
    public double PurchasePrice{get;set;}
    /// <summary>
    /// The whole article object travels inside this contract, so IArticle's own data members are
    /// nested in the payload. The field starts as null.
    /// </summary>
    [DataMember]
    public IArticle CurrentEqualityArticle
    {
        get
        {
            return this._currentEqualityArticle;
        }
        set
        {
            this._currentEqualityArticle = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("CurrentEqualityArticle"));
            }
        }
    }
    #region INotifyPropertyChanged Members
    public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    }
}
