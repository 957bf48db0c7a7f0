using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Facture (table F_Invoice, clé PK_FI) : tiers, date et statut (InvoiceStatus)
    /// </summary>
    public class Invoice : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Invoice";
        private const string PrimaryKeyColumn = "PK_FI";
        public const string PrimaryKeyWithTableName = "F_Invoice.PK_FI";

        public static readonly string ID_ThirdFullStr = Invoice.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string InvoiceDateFullStr = Invoice.DatatableName + ".InvoiceDate";
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }
        DateTime _InvoiceDate = EmptyValues.DATETIME;

        public static readonly string StatusFullStr = Invoice.DatatableName + ".Status";
        public byte Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        byte _Status = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = Invoice.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string InvoiceDateTsl = "InvoiceDate";
        public static readonly string StatusTsl = "Status";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_ThirdFullStr,
                                                                    InvoiceDateFullStr,
                                                                    StatusFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_ThirdTsl,
                                                                    InvoiceDateTsl,
                                                                    StatusTsl,
                                                                    AuditTimeStampTsl};

        public Invoice():base()
        {
         InitInvoice();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitInvoice()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_ThirdTsl,
                                                  InvoiceDateTsl,
                                                  StatusTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
