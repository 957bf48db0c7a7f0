/*
 * Holds a country as a serializable record, with stored fields sent as data members. It adds two
 * display properties that are not data members and are rebuilt on each read from CountryEnumValue
 * through CountryTools. Only the enum value sets the displayed name and 16×16 flag; the numeric
 * and alphabetic codes play no part in them. A record whose codes and enum disagree therefore
 * shows the enum's country.
 */
using System.Runtime.Serialization;
using System;
using System.Windows.Media.Imaging;
using SL_Tools.Countries;
using SL_ToolsSLV.Countries;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ICountryTrp")]
    public class ICountryTrp
    {
        public ICountryTrp()
        {

        }

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public short CodeNumeric { get; set; }

        /// <summary>
        /// Gets or Sets nation numeric
        /// </summary>
        [DataMember]
        public byte NationNumeric { get; set; }

        /// <summary>
        /// Gets or Sets nation alpha(s)
        /// </summary>
        [DataMember]
        public string NationAlpha { get; set; }

        /// <summary>
        /// Gets or Sets label ID
        /// </summary>
        [DataMember]
        public short LabelID { get; set; }


        /// <summary>
        /// Gets or Sets time stamp
        /// </summary>
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public byte FirstDayOfWeek { get; set; }

        [DataMember]
        public int GMTTime { get; set; }

        [DataMember]
        public bool SummerTime { get; set; }

        [DataMember]
        public int LCID { get; set; }

        [DataMember]
        public short MaxCardDays { get; set; }

        [DataMember]
        public short CardWarningDays { get; set; }

        [DataMember]
        public short MaxTachoDays { get; set; }

        [DataMember]
        public short TachoWarningDays { get; set; }

        [DataMember]
        public ECountries CountryEnumValue { get; set; }

        /// <summary>
        /// Assignments are accepted and discarded, so a binding or serializer can write to it with
        /// no effect; each read recomputes the name from CountryEnumValue.
        /// </summary>
        public string CountryFullName
        {
            get
            {
                return CountryTools.GetCountryNameByEnum(CountryEnumValue);
            }
            set
            {
            }
        }

        /// <summary>
        /// Read-only and not a data member, so the image never travels with the record; each read
        /// asks CountryTools again.
        /// </summary>
        public BitmapSource CountryFlag16_16
        {
            get
            {
                return CountryTools.GetCountryFlag16_16ByEnum(CountryEnumValue);
            }
        }
    }
}
