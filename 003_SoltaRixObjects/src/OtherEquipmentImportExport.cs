/*
 * Maps numbered file columns onto OtherEquipment property names and onto translated labels, for
 * the import and export of these records. Both the plain and the serialization constructors end in
 * InitOtherEquipmentImportExport. That method rebuilds the two column maps and the required,
 * required-shared and useful column lists. GetObjectData first stamps the object type as Other. It
 * then writes the format settings and the column configuration into the serialization store under
 * fixed string keys.
 */
using System;
using System.Collections.Generic;

using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects 
{
   public class OtherEquipmentImportExport : SL_Business.Objects.FkImportExportBase, IDisposable  
   {
      #region Constants

      /// <summary>
      /// These fields are neither const nor readonly, so any code can reassign the two file names
      /// at run time, and the new value is seen by every instance.
      /// </summary>
      public static string CONFIGURATION_FILE_PATH = "OtherEquipmentConfiguration.xml";
      public static string ERROR_FILE_PATH = "Error_OtherEquipmentImport.txt";

      #endregion

      #region Enums

      /// <summary>
      /// The values 1 to 14 identify file columns. Key 0 is kept out of the enum and is used in the
      /// maps below for the empty choice.
      /// </summary>
      public enum EOtherEquipmentColumnsId
      {
         Name = 1,
         OutOfServiceDate = 2,
         ValidityDate = 3,
         /// <summary>
         /// The spelling matches the OtherEquipment.AcquisistionTsl name it is paired with.
         /// </summary>
         Acquisistion = 4,
         SoldDate = 5,
         OwnerNames = 6,
         Description = 7,
         Comments = 8,
         MaintenanceContractNb = 9,
         MaintenanceValidityDate = 10,
         EntryDate = 11,
         LeaveDate = 12,
         MaintenanceBirthdayDt = 13,
         IdentifiantParc = 14
      };

      #endregion


      #region Constructors

      public OtherEquipmentImportExport() 
         : base()
      {
         InitOtherEquipmentImportExport();
      }

      #region Serialization Constructor

      /// <summary>
      /// The stored data is passed to the base first and the lists are rebuilt afterwards. After
      /// construction the maps therefore hold the values assigned in the init method.
      /// </summary>
      public OtherEquipmentImportExport(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context)
      {
         InitOtherEquipmentImportExport();
      }

      #endregion

  
      /// <summary>
      /// Each list pairs an enum value with a property name or a label. Both maps hold every key
      /// from 0 to 14 exactly once. They place IdentifiantParc (14) second, right after Name (1),
      /// instead of in enum order.
      /// </summary>
      public void InitOtherEquipmentImportExport()
      {

         // Key 0 carries an empty property name, matching key 0 of the label list. For example,
         // key 14 resolves to OtherEquipment.IdentifiantParcTsl.
         _allPropertiesImportExport = new List<KeyValuePair<int, string>>()
         {
            // Data list necessary for the import
            new KeyValuePair<int,string> (0, ""),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Name, OtherEquipment.NameTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.IdentifiantParc, OtherEquipment.IdentifiantParcTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.OutOfServiceDate, OtherEquipment.OutOfServiceDateTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.ValidityDate, OtherEquipment.ValidityDateTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Acquisistion, OtherEquipment.AcquisistionTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.SoldDate, OtherEquipment.SoldDateTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.OwnerNames, OtherEquipment.OwnerNamesTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Description, OtherEquipment.DescriptionTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Comments, OtherEquipment.CommentsTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.MaintenanceContractNb, OtherEquipment.MaintenanceContractNbTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.MaintenanceValidityDate, OtherEquipment.MaintenanceValidityDateTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.EntryDate, OtherEquipment.EntryDateTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.LeaveDate, OtherEquipment.LeaveDateTsl),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.MaintenanceBirthdayDt, OtherEquipment.MaintenanceBirthdayDtTsl)
         };

         // Key 0 shows the EMPTY string wrapped in parentheses. Every other key uses a
         // Languages.Strings entry; for example, OwnerNames (6) shows OWNER1.
         _allPropertiesLabel = new List<KeyValuePair<int, string>>()
         {
            // Data list necessary for the ImportExport panel
            new KeyValuePair<int,string> (0, "(" + Languages.Strings.EMPTY + ")"),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Name, Languages.Strings.NAME),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.IdentifiantParc, Languages.Strings.PARCIDENTIFIER),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.OutOfServiceDate, Languages.Strings.OUTOFSERVICEDATE),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.ValidityDate, Languages.Strings.EXPIRYDATE),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Acquisistion, Languages.Strings.ACQUISITIONDATE),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.SoldDate, Languages.Strings.SALEDATE),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.OwnerNames, Languages.Strings.OWNER1),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Description, Languages.Strings.DESCRIPTION),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.Comments, Languages.Strings.NOTES),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.MaintenanceContractNb, Languages.Strings.MAINTENANCECONTRACT),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.MaintenanceValidityDate, Languages.Strings.EXPIRYDATEOFMAINTENANCE),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.EntryDate, Languages.Strings.ENTRYDATE),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.LeaveDate, Languages.Strings.DEPARTUREDATE),
            new KeyValuePair<int,string> ((int)EOtherEquipmentColumnsId.MaintenanceBirthdayDt, Languages.Strings.ANNIVERSARYDATEOFMAINTENANCE)
         };

         // Only keys 1 (Name) and 14 (IdentifiantParc) are marked required.
         _AllRequiredPropertiesImport = new List<int>()
         {
            (int)EOtherEquipmentColumnsId.Name,
            (int)EOtherEquipmentColumnsId.IdentifiantParc
         };
         // This list is left empty, so no column is marked required-shared for this object type.
         _AllRequiredSharedPropertiesImport = new List<int>()
         {
         };
         // These are four date columns: ValidityDate (3), Acquisistion (4), EntryDate (11) and
         // LeaveDate (12).
         _AllUsefulDatasPropertiesImport = new List<int>()
         {
            (int)EOtherEquipmentColumnsId.Acquisistion,
            (int)EOtherEquipmentColumnsId.ValidityDate,
            (int)EOtherEquipmentColumnsId.EntryDate,
            (int)EOtherEquipmentColumnsId.LeaveDate
         };
      }


      #region GetObjectData

      /// <summary>
      /// ObjectTypeId is assigned before anything is written, so the stored type is always Other,
      /// whatever value the object held before the call.
      /// </summary>
      public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      {
         this.ObjectTypeId = (int)SL_Tools.Enums.EImportExportObjectType.Other;

         // Twelve values are written under literal keys, and renaming a key changes the name under
         // which its value is stored. The column maps and required lists are not written; the
         // serialization constructor rebuilds them from code.
         info.AddValue("DbVersion", this.DbVersion);
         info.AddValue("Mode", this.Mode);
         info.AddValue("HaveHeader", this.HaveHeader);
         info.AddValue("FilterNbLineHeader", this.FilterNbLineHeader);
         info.AddValue("ObjectTypeId", this.ObjectTypeId);
         info.AddValue("Separator", this.Separator);
         info.AddValue("PeriodType", this.PeriodType);
         info.AddValue("PeriodSize", this.PeriodSize);
         info.AddValue("PeriodTimePosition", this.PeriodTimePosition);
         info.AddValue("BeginRegistry", this.BeginRegistry);
         info.AddValue("EndRegistry", this.EndRegistry);
         info.AddValue("ColumnsConfigurationList", this.ColumnsConfigurationList);
      }

      #endregion

      #endregion

      #region IDisposable Membres

      /// <summary>
      /// It releases nothing, but it lets the object be placed in a using block.
      /// </summary>
      public void Dispose()
      {
      }

      #endregion
   }
}
