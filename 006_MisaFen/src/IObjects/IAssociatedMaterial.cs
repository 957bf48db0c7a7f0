/*
 * Serializable record linking a main piece of hardware to an attached one, and possibly a second
 * attached one, over a period bounded by BeginDate and EndDate. Besides the hardware ids and
 * labels, it carries odometer readings, an optional document, and two sets of position data: the
 * current position and a separate set for disconnection. Every member is a plain get/set pair with
 * no validation, so any consistency between fields depends on whoever fills the record.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
	/// <summary>
	/// Implémentation d'un d'un système ou d'outils associer à un serveur embarqué
	/// </summary>
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IAssociatedMaterial")]
	public class IAssociatedMaterial
	{
        /// <summary>
        /// None of the fields has an initializer, so an unset string or byte array is null, a
        /// DateTime is DateTime.MinValue and a number is zero; an unset EndDate cannot be told
        /// apart from one explicitly set to MinValue.
        /// </summary>
        private string _PkId;
        private string _MainLabel;
        private string _AttachedLabel;
        private DateTime _EndDate;
        private DateTime _BeginDate;
        /// <summary>
        /// The array reference itself is stored and returned, so changes made to the array after
        /// setting or getting it are visible through this object.
        /// </summary>
        private byte[] _AttachedDocument;
        private string _ID_MainHardware;
        private string _ID_AttachedHardware;
        /// <summary>
        /// AttachedType and MainType are one-byte codes limited to 0 to 255, and this class does
        /// not define their meanings.
        /// </summary>
        private byte _AttachedType;
        private byte _MainType;
        private DateTime _AuditTimeStamp;
        /// <summary>
        /// The kilometre readings are Int32, with no check that the end reading is at least the
        /// begin reading.
        /// </summary>
        private int _BeginOdometerKm;
        private int _EndOdometerKm;
        private double _Longitude;
        private double _Latitude;
        private byte _Country;
        private string _Localization;
        private byte _InputTypeSource;
        /// <summary>
        /// The Disconnected position fields are independent of Longitude, Latitude, Country and
        /// Localization, and writing one set leaves the other untouched.
        /// </summary>
        private double _LongitudeDisconnected;
        private double _LatitudeDisconnected;
        private byte _CountryDisconnected;
        private string _LocalizationDisconnected;
        private string _Description;
        private string _TypeOfMaterialLabel;
        /// <summary>
        /// ActionType and InputTypeSource are further byte codes, stored as given within the 0 to
        /// 255 range.
        /// </summary>
        private byte _ActionType;
        /// <summary>
        /// Nothing requires this second attached id to be set; because its field has no
        /// initializer, it stays null unless assigned.
        /// </summary>
        private string _ID_SecondAttachedHardware;


		[DataMember()]
        public string PkId
		{
            get { return _PkId; }
            set { _PkId = value; }
		}

		[DataMember()]
        public string MainLabel
		{
            get { return _MainLabel; } 
            set { _MainLabel = value; }
		}
		
		[DataMember()]
        public string AttachedLabel
		{
            get { return _AttachedLabel; }
            set { _AttachedLabel = value; }
		}

		[DataMember()]
        public DateTime EndDate
		{
            get { return _EndDate; }
            set { _EndDate = value; }
		}

		[DataMember()]
        public DateTime BeginDate
		{
            get { return _BeginDate; }
            set { _BeginDate = value; }
		}

		[DataMember()]
        public byte[] AttachedDocument
		{
            get { return _AttachedDocument; }
            set { _AttachedDocument = value; }
		}

		/// <summary>
		/// ID_MainHardware and ID_AttachedHardware are strings, like PkId, and nothing prevents
		/// them from holding the same value.
		/// </summary>
		[DataMember()]
        public string ID_MainHardware
		{
            get { return _ID_MainHardware; }
            set { _ID_MainHardware = value; }
		}
		
		[DataMember()]
        public string ID_AttachedHardware
		{
            get { return _ID_AttachedHardware; }
            set { _ID_AttachedHardware = value; }
		}

		[DataMember()]
        public byte AttachedType
		{
            get { return _AttachedType; }
            set { _AttachedType = value; }
		}

		[DataMember()]
        public byte MainType
		{
            get { return _MainType; }
            set { _MainType = value; }
		}

		[DataMember()]
        public DateTime AuditTimeStamp
		{
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
		}
        /// <summary>
        /// Kilométrage de l'odomètre lors de la mise en service.
        /// </summary>
        [DataMember()]
        public int BeginOdometerKm
        {
            get { return _BeginOdometerKm; }
            set { _BeginOdometerKm = value; }
        }
        /// <summary>
        /// Kilométrage de l'odomètre lors de la mise hors service.
        /// </summary>
        [DataMember()]
        public int EndOdometerKm
        {
            get { return _EndOdometerKm; }
            set { _EndOdometerKm = value; }
        }
        /// <summary>
        /// Longitude dans la position courante du matériel.
        /// </summary>
        [DataMember()]
        public double Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
        /// <summary>
        /// Latitude dans la position courante du matériel.
        /// </summary>
        [DataMember()]
        public double Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }
        /// <summary>
        /// Country is held as a byte code rather than as text, separately from the Localization
        /// string.
        /// </summary>
        [DataMember()]
        public byte Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        [DataMember()]
        public string Localization
        {
            get { return _Localization; }
            set { _Localization = value; }
        }
        [DataMember()]
        public byte InputTypeSource
        {
            get { return _InputTypeSource; }
            set { _InputTypeSource = value; }
        }
        [DataMember()]
        public double LongitudeDisconnected
        {
            get { return _LongitudeDisconnected; }
            set { _LongitudeDisconnected = value; }
        }
        [DataMember()]
        public double LatitudeDisconnected
        {
            get { return _LatitudeDisconnected; }
            set { _LatitudeDisconnected = value; }
        }
        [DataMember()]
        public byte CountryDisconnected
        {
            get { return _CountryDisconnected; }
            set { _CountryDisconnected = value; }
        }
        [DataMember()]
        public string LocalizationDisconnected
        {
            get { return _LocalizationDisconnected; }
            set { _LocalizationDisconnected = value; }
        }

		[DataMember()]
        public string Description
		{
            get { return _Description; }
            set { _Description = value; }
		}

		[DataMember()]
        public string TypeOfMaterialLabel
		{
            get { return _TypeOfMaterialLabel; }
            set { _TypeOfMaterialLabel = value; }
		}

		[DataMember()]
        public byte ActionType
		{
            get { return _ActionType; }
            set { _ActionType = value; }
		}

        [DataMember()]
        public string ID_SecondAttachedHardware
        {
            get { return _ID_SecondAttachedHardware; }
            set { _ID_SecondAttachedHardware = value; }
        }
    }
}
