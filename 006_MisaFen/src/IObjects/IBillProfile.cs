/*
 * Serializable billing profile with a label, a time unit code, and creation, modification and
 * deletion dates. Every member is a plain get/set pair. The profile holds no list of rates;
 * instead, IBillRate points back to a profile through ID_F_BillProfile.
 */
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
        /// <summary>
        /// TimeUnit is a one-byte code from 0 to 255, and this class does not define its meaning.
        /// </summary>
        private Byte _TimeUnit;
        private DateTime _CreationDate;
        private DateTime _ModificationDate;
        /// <summary>
        /// An unset DeleteDate holds DateTime.MinValue, and nothing here turns that value into a
        /// flag or checks it against CreationDate.
        /// </summary>
        private DateTime _DeleteDate;

        [DataMember()]
        public string PkId
        {
            get { return _PkId; }
            set { _PkId = value; }
        }

        [DataMember()]
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        [DataMember()]
        public String Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        [DataMember()]
        public Byte TimeUnit
        {
            get { return _TimeUnit; }
            set { _TimeUnit = value; }
        }

        [DataMember()]
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        [DataMember()]
        public DateTime ModificationDate
        {
            get { return _ModificationDate; }
            set { _ModificationDate = value; }
        }

        [DataMember()]
        public DateTime DeleteDate
        {
            get { return _DeleteDate; }
            set { _DeleteDate = value; }
        }
    }
}
