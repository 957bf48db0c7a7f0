/*
 * Holds the filter settings for a report as a data contract. It carries dates, an id string,
 * byte-keyed filter lists, int-keyed extra filters, and enterprise id lists to include or exclude.
 * Each value sits in a private field behind a plain get/set property marked DataMember, so all ten
 * travel when serialized. The constructor fills every string and collection with an empty value,
 * so callers can add entries without null checks; the two dates keep their default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace QualaZo.IObjects
{
      
    /// <summary>
    /// The Namespace and Name set here fix the contract's identity on the wire, so changing them
    /// breaks peers that expect the current names.
    /// </summary>
    [DataContract(Namespace = "QualaZo.IObjects", Name = "IReportFilters")]
    public class IReportFilters
    {
        /// <summary>
        /// The constructor does not set either date, so both start at DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime adDateBegin;
        private DateTime adDateEnd;
        private string asIdFilter;
        /// <summary>
        /// Pairs a byte key with a string value; unlike a dictionary, a List allows the same byte
        /// key more than once.
        /// </summary>
        private List<KeyValuePair<byte, string>> alReportFilterIdEnv;
        private List<byte> alReportFilterIdOrder;
        private List<byte> alCanFilterReportFilterIdEnv;
        private Dictionary<int, string> adAdditionalFilters;
        private Dictionary<int, byte> adAdditionalFiltersEReportComparator;
        private List<string> asListEnterpriseIdInclude;
        private List<string> asListEnterpriseIdExclude;

        [DataMember]
        public DateTime DateBegin
        {
            get { return adDateBegin; }
            set { adDateBegin = value; }
        }

        [DataMember]
        public DateTime DateEnd
        {
            get { return adDateEnd; }
            set { adDateEnd = value; }
        }

        /// <summary>
        /// Description attributes only attach metadata and change neither serialization nor
        /// behaviour.
        /// </summary>
        [Description("old IdEntreprise")]
        [DataMember]
        public string IdFilter
        {
            get { return asIdFilter; }
            set { asIdFilter = value; }
        }
        
        [DataMember]
        [Description("SL_Tools.Enums.ReportsEnums.ReportFilterIdEnv, PkId")]
        public List<KeyValuePair<byte, string>> ListReportFilterIdEnv
        {
            get { return alReportFilterIdEnv; }
            set { alReportFilterIdEnv = value; }
        }

        [Description("for header order")]
        [DataMember]
        public List<byte> ListReportFilterIdOrder
        {
            get { return alReportFilterIdOrder; }
            set { alReportFilterIdOrder = value; }
        }

        [DataMember]
        [Description("SL_Tools.Enums.ReportsEnums.ReportFilterIdEnv")]
        public List<byte> ListCanFilterReportFilterIdEnv
        {
            get { return alCanFilterReportFilterIdEnv; }
            set { alCanFilterReportFilterIdEnv = value; }
        }

        [DataMember]
        public Dictionary<int, string> AdditionalFilters
        {
            get { return adAdditionalFilters; }
            set { adAdditionalFilters = value; }
        }

        [DataMember]
        public Dictionary<int, byte> AdditionalFiltersEReportComparator
        {
            get { return adAdditionalFiltersEReportComparator; }
            set { adAdditionalFiltersEReportComparator = value; }
        }

        [DataMember]
        public List<string> ListEnterpriseIdInclude
        {
            get { return asListEnterpriseIdInclude; }
            set { asListEnterpriseIdInclude = value; }
        }

        [DataMember]
        public List<string> ListEnterpriseIdExclude
        {
            get { return asListEnterpriseIdExclude; }
            set { asListEnterpriseIdExclude = value; }
        }

        /// <summary>
        /// DataContractSerializer does not call this constructor when deserializing, so a member
        /// missing from the payload stays null rather than empty.
        /// </summary>
        public IReportFilters()
        {
            IdFilter = string.Empty;
            ListReportFilterIdOrder = new List<byte>();
            ListReportFilterIdEnv = new List<KeyValuePair<byte, string>>();
            ListCanFilterReportFilterIdEnv = new List<byte>();
            AdditionalFilters = new Dictionary<int, string>();
            AdditionalFiltersEReportComparator = new Dictionary<int, byte>();
            ListEnterpriseIdInclude = new List<string>();
            ListEnterpriseIdExclude = new List<string>();
        }
    }
}
