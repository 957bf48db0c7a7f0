/*
 * Describes how third-party records map to the columns of an import/export file. Each
 * EThirdColumnsId value is a column id, paired once with a Third property name for moving data and
 * once with a localized label for display. Both constructors, default and deserialization, call
 * InitThirdImportExport, which rebuilds these two lists inherited from FkImportExportBase.
 * GetObjectData writes the configuration settings into SerializationInfo, after stamping
 * ObjectTypeId as Third so the saved data carries its type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Languages;

namespace SoltaRix.Objects
{
  [Serializable]
  public class ThirdImportExport : SL_Business.Objects.FkImportExportBase, ISerializable
  {
    /// <summary>
    /// These names are public static and not readonly, so any code can reassign them for every
    /// instance at once.
    /// </summary>
    public static string CONFIGURATION_FILE_PATH = "ThirdConfiguration.xml";
    public static string ERROR_FILE_PATH         = "Error_ThirdImport.txt";

    #region Enumerator EThirdColumnsId
    /// <summary>
    /// Values run 1 to 14 with no gaps and are the int keys of both lists built in
    /// InitThirdImportExport, so a new column needs an entry with the same value in each list to
    /// keep them in step.
    /// </summary>
    public enum EThirdColumnsId
    {
      ThirdName = 1,
      Reference = 2,
      SIREN = 3,
      Currency = 4,
      DebtorAccountNb = 5,
      CreditAccountNb = 6,
      Balance = 7,
      PaymentMode = 8,
      VATNb = 9,
      VATTypeNb = 10,
      FinalDateCalculValue = 11,
      FinalDateCalculType = 12,
      TermDaysNb = 13,
      Comments = 14
    }
    #endregion

    #region Constructeurs
    /// <summary>
    /// Constructeur par défaut
    /// </summary>
    public ThirdImportExport()
      : base()
    {
      InitThirdImportExport();
    }
    #endregion

    #region Constructeur pour la sérialisation
    /// <summary>
    /// The base restores the saved settings, then the lists are rebuilt here because GetObjectData
    /// never writes _allPropertiesImportExport or _allPropertiesLabel.
    /// </summary>
    public ThirdImportExport(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      InitThirdImportExport();
    }
    #endregion

    #region InitThirdImportExport
    public void InitThirdImportExport()
    {
      this._allPropertiesImportExport = null;
      // Column id to Third property name pairs; for example key 7 (Balance) maps to
      // Third.BalanceTsl.
      this._allPropertiesImportExport = new List<KeyValuePair<int, string>>()
      {
        {new KeyValuePair<int, string>((int)EThirdColumnsId.ThirdName, Third.ThirdNameTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Reference, Third.ReferenceTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.SIREN, Third.SIRENTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Currency, Third.CurrencyTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.DebtorAccountNb, Third.DebtorAccountNbTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.CreditAccountNb, Third.CreditAccountNbTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Balance, Third.BalanceTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.PaymentMode, Third.PaymentModeTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.VATNb, Third.VATNbTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.VATTypeNb, Third.VATTypeNbTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.FinalDateCalculValue, Third.FinalDateCalculValueTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.FinalDateCalculType, Third.FinalDateCalculTypeTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.TermDaysNb, Third.TermDaysNbTsl)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Comments, Third.CommentsTsl)}
      };

      this._allPropertiesLabel = null;
      // The Strings values are read when this runs, so the labels keep the language in effect at
      // construction. SIREN is a literal and is not localized. The VATTypeNb label joins two
      // strings with a space.
      this._allPropertiesLabel = new List<KeyValuePair<int, string>>()
      {
        {new KeyValuePair<int, string>((int)EThirdColumnsId.ThirdName, Strings.NAME)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Reference, Strings.REFERENCE)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.SIREN, "SIREN")},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Currency, Strings.CURRENCY)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.DebtorAccountNb, Strings.NUMACCOUNTSRECEIVABLE)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.CreditAccountNb, Strings.NUMCREDITACCOUNT)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Balance, Strings.BALANCE)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.PaymentMode, Strings.METHODOFPAYMENT)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.VATNb, Strings.TVA)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.VATTypeNb, Strings.TYPE + " " + Strings.TVA)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.FinalDateCalculValue, Strings.DAYSBEFOREBILLING)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.FinalDateCalculType, Strings.NETDAYS)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.TermDaysNb, Strings.DATEOFMATURITY)},
        {new KeyValuePair<int, string>((int)EThirdColumnsId.Comments, Strings.COPYOFINVOICE)}
      };
    }
    #endregion

    #region Implémentation de GetObjectData
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Set before ObjectTypeId is written below, so the serialized id is always Third, whatever
      // value the object held before.
      this.ObjectTypeId = (int)SL_Tools.Enums.EImportExportObjectType.Third;
      info.AddValue("Name", base.Name);
      info.AddValue("FileName", base.FileName);
      info.AddValue("DbVersion", this.DbVersion);
      info.AddValue("Mode", base.Mode);
      info.AddValue("HaveHeader", base.HaveHeader);
      info.AddValue("FilterNbLineHeader", base.FilterNbLineHeader);
      info.AddValue("ObjectTypeId", base.ObjectTypeId);
      info.AddValue("Separator", base.Separator);
      info.AddValue("PeriodType", base.PeriodType);
      info.AddValue("PeriodSize", base.PeriodSize);
      info.AddValue("PeriodTimePosition", base.PeriodTimePosition);
      info.AddValue("BeginRegistry", base.BeginRegistry);
      info.AddValue("EndRegistry", base.EndRegistry);
      // The column configuration list is stored as one value, so its element type must itself be
      // serializable for this call to succeed.
      info.AddValue("ColumnsConfigurationList", base.ColumnsConfigurationList);
    }
    #endregion
  }
}
