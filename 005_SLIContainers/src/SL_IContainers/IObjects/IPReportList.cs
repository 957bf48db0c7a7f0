/*
 * Carries one report-list entry over WCF as a flat set of values: a key and five more string
 * identifiers, byte codes, several texts, two dates, an int label id, flags, an SQL query string,
 * a settings string and language-specific name, title and description. Each value is a private
 * field behind a DataMember property with a plain getter and setter, so nothing is validated,
 * derived or tied to another member. Serialized member names come from the properties, so the wire
 * names are PkId and the ID_ forms rather than the field names.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows;


namespace SL_IContainers.IObjects
{
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IPReportList")]
    public class IPReportList
    {
        #region Declaration de variables
        string Id;
        string Id_P_ReportListRef;
        string Id_F_ParamUser;
        string Id_P_ReportCustomList;
        string Id_LINK;
        /// <summary>
        /// These 0 and false initializers equal the language defaults, so an instance looks the
        /// same whether it is built with new or created by DataContractSerializer, which skips
        /// initializers.
        /// </summary>
        byte famille = 0;
        byte sousFamille = 0;
        string name;
        string title;
        string description;
        string descriptionFiltre;
        /// <summary>
        /// Each byte code holds a value from 0 to 255, and any value in that range is accepted
        /// without being mapped to named values here.
        /// </summary>
        byte type = 0;
        byte periodType = 0;
        byte periodSize = 0;
        byte periodTimePosition = 0;
        /// <summary>
        /// Neither date is checked against the other, so DateEnd may be earlier than DateBegin; a
        /// date that is never set stays DateTime.MinValue.
        /// </summary>
        DateTime dateBegin;
        DateTime dateEnd;
        byte nationNumeric = 0;
        string code;
        int labelId = 0;
        bool displayPeriodLabel = false;
        string Id_F_GroupUsers;
        /// <summary>
        /// Stored and serialized as plain text; this class neither parses nor runs it.
        /// </summary>
        string sqlQuery;
        bool isParcReport = false;
        /// <summary>
        /// This is an int while most codes here are bytes, so values above 255 or below zero fit.
        /// </summary>
        int multiElementToSoft = 0;
        string moreSettings;
        bool isDefault = false;
        bool notPrintArrayWithOutData = false;
        #endregion
        /// <summary>
        /// PkId is only stored; nothing here checks it for null or uniqueness.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return Id; }
            set { Id = value; }
        }

        [DataMember]
        public string ID_P_ReportListRef
        {
            get { return Id_P_ReportListRef; }
            set { Id_P_ReportListRef = value; }
        }

        [DataMember]
        public string ID_F_ParamUser
        {
            get { return Id_F_ParamUser; }
            set { Id_F_ParamUser = value; }
        }

        [DataMember]
        public string ID_P_ReportCustomList
        {
            get { return Id_P_ReportCustomList; }
            set { Id_P_ReportCustomList = value; }
        }

        [DataMember]
        public string ID_LINK
        {
            get { return Id_LINK; }
            set { Id_LINK = value; }
        }

        [DataMember]
        public byte Famille
        {
            get { return famille; }
            set { famille = value; }
        }

        [DataMember]
        public byte SousFamille
        {
            get { return sousFamille; }
            set { sousFamille = value; }
        }


        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [DataMember]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        [DataMember]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [DataMember]
        public string DescriptionFiltre
        {
            get { return descriptionFiltre; }
            set { descriptionFiltre = value; }
        }

        [DataMember]
        public byte Type
        {
            get { return type; }
            set { type = value; }
        }

        [DataMember]
        public byte PeriodType
        {
            get { return periodType; }
            set { periodType = value; }
        }

        [DataMember]
        public byte PeriodSize
        {
            get { return periodSize; }
            set { periodSize = value; }
        }

        [DataMember]
        public byte PeriodTimePosition
        {
            get { return periodTimePosition; }
            set { periodTimePosition = value; }
        }

        [DataMember]
        public DateTime DateBegin
        {
            get { return dateBegin; }
            set { dateBegin = value; }
        }

        [DataMember]
        public DateTime DateEnd
        {
            get { return dateEnd; }
            set { dateEnd = value; }
        }

        [DataMember]
        public byte NationNumeric
        {
            get { return nationNumeric; }
            set { nationNumeric = value; }
        }

        [DataMember]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        [DataMember]
        public int LabelId
        {
            get { return labelId; }
            set { labelId = value; }
        }

        [DataMember]
        public bool DisplayPeriodLabel
        {
            get { return displayPeriodLabel; }
            set { displayPeriodLabel = value; }
        }

        [DataMember]
        public string ID_F_GroupUsers
        {
            get { return Id_F_GroupUsers; }
            set { Id_F_GroupUsers = value; }
        }

        [DataMember]
        public string SQLQuery
        {
            get { return sqlQuery; }
            set { sqlQuery = value; }
        }

        [DataMember]
        public bool IsParcReport
        {
            get { return isParcReport; }
            set { isParcReport = value; }
        }
        
        [DataMember]
        public int MultiElementToSoft
        {
            get { return multiElementToSoft; }
            set { multiElementToSoft = value; }
        }
        
        [DataMember]
        public string MoreSettings
        {
            get { return moreSettings; }
            set { moreSettings = value; }
        }
        
        /// <summary>
        /// A plain flag; nothing here keeps it set on only one entry.
        /// </summary>
        [DataMember]
        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        [DataMember]
        public bool NotPrintArrayWithOutData
        {
            get { return notPrintArrayWithOutData; }
            set { notPrintArrayWithOutData = value; }
        }

        //*NOTE
        //Les lignes sont specifiques a l'internationalisation (Multilangue)
        #region NameLang, TitleLang, DescriptionLang
        string nameLang;
        string titleLang;
        string descriptionLang;

        /// <summary>
        /// Sent alongside Name rather than in place of it; this class does not decide which of the
        /// two a consumer shows.
        /// </summary>
        [DataMember]
        public string NameLang
        {
            get { return nameLang; }
            set { nameLang = value; }
        }
        
        [DataMember]
        public string TitleLang
        {
            get { return titleLang; }
            set { titleLang = value; }
        }
        
        [DataMember]
        public string DescriptionLang
        {
            get { return descriptionLang; }
            set { descriptionLang = value; }
        }
        #endregion
    }
}
