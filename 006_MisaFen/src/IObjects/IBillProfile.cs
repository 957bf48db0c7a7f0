using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IBillProfile")]
	public class IBillProfile
	{
        private string _PkId;
        private DateTime _AuditTimeStamp;
        private String _Label;
        private Byte _TimeUnit;
        private DateTime _CreationDate;
        private DateTime _ModificationDate;
        /// <summary>
        /// DeleteDate stays DateTime.MinValue until set.
        /// </summary>
        private DateTime _DeleteDate;

        [DataMember()]
        public string PkId
        {
            get { return _PkId; }
            set { _PkId = value; }
        }

        /// <summary>
        /// Only PkId carries DataMember. The properties from here on are not serialized, so a
        /// receiver sees null, 0 or DateTime.MinValue for them.
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        public String Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        public Byte TimeUnit
        {
            get { return _TimeUnit; }
            set { _TimeUnit = value; }
        }

        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        public DateTime ModificationDate
        {
            get { return _ModificationDate; }
            set { _ModificationDate = value; }
        }

        public DateTime DeleteDate
        {
            get { return _DeleteDate; }
            set { _DeleteDate = value; }
        }
    }
}
