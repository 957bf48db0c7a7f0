/*
 * Maps a numeric person type, compared against EPersonType values, to its localized label from
 * Strings.
 */
using Languages;
using SL_Tools.Enums;

namespace SL_Tools.Languages.BusinessTranslation
{
    public class PersonTypeTools
    {
        public static string GetPersonTypeLabelTranslated(int personType)
        {
            // Stays empty for any value not covered by a case, so callers get an empty string
            // rather than an exception.
            string personTypeLabel = string.Empty;

            // The int argument is matched against the enum values cast to int, so an int read from
            // storage can be passed without converting it to EPersonType first.
            switch(personType)
            {
                // Labels do not follow the enum names: for example Driver yields the
                // LONGDISTANCEGOODS string and ExpressTransporter the TRANSPORT string.
                case ((int)EPersonType.Driver):
                    personTypeLabel = Strings.LONGDISTANCEGOODS;
                    break;
                case ((int)EPersonType.ShortDistanceDriver):
                    personTypeLabel = Strings.SHORTDISTANCEGOODS;
                    break;
                case ((int)EPersonType.LongDistanceRemover):
                    personTypeLabel = Strings.LONGDISTANCEREMOVALS;
                    break;
                case ((int)EPersonType.ShortDistanceRemover):
                    personTypeLabel = Strings.SHORTDISTANCEREMOVALS;
                    break;
                case ((int)EPersonType.BusDriver):
                    personTypeLabel = Strings.COACHDRIVER;
                    break;
                case ((int)EPersonType.ExpressTransporter):
                    personTypeLabel = Strings.TRANSPORT;
                    break;
                case ((int)EPersonType.Manager):
                    personTypeLabel = Strings.MANAGER;
                    break;
                case ((int)EPersonType.Other):
                    personTypeLabel = Strings.OTHERS;
                    break;
                case ((int)EPersonType.Sedentary):
                    personTypeLabel = Strings.SEDENTARY;
                    break;
            }

            return personTypeLabel;
        }
    }
}
