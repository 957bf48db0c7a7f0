/*
 * Serializable bill rate attached to a billing profile through ID_F_BillProfile and referencing an
 * ID_Third value. It has a validity period, a name and nature, and several one-byte codes for
 * type, unit, currency and precision. Every member is a plain get/set pair with no checks between
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IBillRate")]
	public class IBillRate
	{
        private string _PkId;
        /// <summary>
        /// The profile link is a string id, matching the string PkId of IBillProfile.
        /// </summary>
        private string _ID_F_BillProfile;
        private string _ID_Third;
        private String _RateNature;
        private String _RateName;
        /// <summary>
        /// No check keeps ValidationDateBegin at or before ValidationDateEnd, and an unset bound is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _ValidationDateBegin;
        private DateTime _ValidationDateEnd;
        private byte _RateType;
        private byte _RateUnit;
        /// <summary>
        /// RateCurrency and Currency are two separate byte codes, each from 0 to 255, set
        /// independently; this class defines no relation between them.
        /// </summary>
        private byte _RateCurrency;
        /// <summary>
        /// RatePrecision is a byte, so it can never be negative or above 255.
        /// </summary>
        private byte _RatePrecision;
        private byte _Currency;
        /// <summary>
        /// RateUnitValue is held as text rather than as a number, and this class does no parsing of
        /// it.
        /// </summary>
        private String _RateUnitValue;
        private  DateTime _AuditTimeStamp;

		[DataMember()]
        public string PkId
		{
            get { return _PkId; }
            set { _PkId = value; }
		}

		[DataMember()]
        public string ID_F_BillProfile
		{
            get { return _ID_F_BillProfile; }
            set { _ID_F_BillProfile = value; }
		}

		[DataMember()]
        public string ID_Third
		{
            get { return _ID_Third; }
            set { _ID_Third = value; }
		}

		[DataMember()]
        public String RateNature
		{
            get { return _RateNature; }
            set { _RateNature = value; }
		}

		[DataMember()]
        public String RateName
		{
            get { return _RateName; }
            set { _RateName = value; }
		}

		[DataMember()]
        public DateTime ValidationDateBegin
		{
            get { return _ValidationDateBegin; }
            set { _ValidationDateBegin = value; }
		}

		[DataMember()]
        public DateTime ValidationDateEnd
		{
            get { return _ValidationDateEnd; }
            set { _ValidationDateEnd = value; }
		}

		[DataMember()]
        public byte RateType
		{
            get { return _RateType; }
            set { _RateType = value; }
		}

		[DataMember()]
        public byte RateUnit
		{
            get { return _RateUnit; }
            set { _RateUnit = value; }
		}

		[DataMember()]
        public byte RateCurrency
		{
            get { return _RateCurrency; }
            set { _RateCurrency = value; }
		}

		[DataMember()]
        public byte RatePrecision
		{
            get { return _RatePrecision; }
            set { _RatePrecision = value; }
		}

		[DataMember()]
        public byte Currency
		{
            get { return _Currency; }
            set { _Currency = value; }
		}

		[DataMember()]
        public String RateUnitValue
		{
            get { return _RateUnitValue; }
            set { _RateUnitValue = value; }
		}

		[DataMember()]
        public DateTime AuditTimeStamp
		{
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
		}
	}
}
