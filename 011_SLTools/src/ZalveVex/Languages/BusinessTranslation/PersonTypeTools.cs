using Languages;

namespace SL_Tools.Languages.BusinessTranslation
{
    public class PersonTypeTools
    {
        /// <summary>
        /// Maps a numeric person type to its translated label. An unknown value returns an empty
        /// string, not an error, so callers cannot tell it apart from a blank label.
        /// </summary>
        public static string GetPersonTypeLabelTranslated(int personType)
        {
            string personTypeLabel = string.Empty;

            switch(personType)
            {
                // Each case casts the enum member to int because the parameter is a plain int. A
                // new enum member needs its own case here or it will get an empty label.
                case ((int)PayrollResource.PersonTypeEnum.LONGDISTANCEGOODS):
                    personTypeLabel = Strings.LONGDISTANCEGOODS;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.SHORTDISTANCEGOODS):
                    personTypeLabel = Strings.SHORTDISTANCEGOODS;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.LONGDISTANCEREMOVALS):
                    personTypeLabel = Strings.LONGDISTANCEREMOVALS;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.SHORTDISTANCEREMOVALS):
                    personTypeLabel = Strings.SHORTDISTANCEREMOVALS;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.COACHDRIVER):
                    personTypeLabel = Strings.COACHDRIVER;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.TRANSPORT):
                    personTypeLabel = Strings.TRANSPORT;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.MANAGER):
                    personTypeLabel = Strings.MANAGER;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.OTHERS):
                    personTypeLabel = Strings.OTHERS;
                    break;
                case ((int)PayrollResource.PersonTypeEnum.SEDENTARY):
                    personTypeLabel = Strings.SEDENTARY;
                    break;
            }

            return personTypeLabel;
        }
    }
}
