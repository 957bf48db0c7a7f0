/*
 * Serializable link between a bill rate, referenced by ID_F_BillRate, and a calendar given as a
 * one-byte code, with its own identifier and audit timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IBillCalendar")]
	public class IBillCalendar
	{
        private string _PkId;
        private string _ID_F_BillRate;
        private byte _Calendar;
        private DateTime _AuditTimeStamp;


        [DataMember()]
        public string PkId
        {
            get { return _PkId; }
            set { _PkId = value; }
        }

		[DataMember()]
        public string ID_F_BillRate
		{
            get { return _ID_F_BillRate; }
            set { _ID_F_BillRate = value; }
		}

		/// <summary>
		/// Calendar holds a code from 0 to 255, and this class does not define its meaning.
		/// </summary>
		[DataMember()]
        public byte Calendar
		{
            get { return _Calendar; }
            set { _Calendar = value; }
		}

		[DataMember()]
        public DateTime AuditTimeStamp
		{
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
		}
	}
}
