/*
 * Groups report enums whose members carry explicit numeric codes, and maps the fleet report family
 * and sub-family enums to localized labels from Strings. The two static methods are plain switch
 * lookups that share no state.
 */
using Languages;

namespace SL_Tools.Enums
{
    public class ReportsEnums
    {
        /// <summary>
        /// Members are not in value order (Infringements is 22 but sits before 11 and 53), so each
        /// explicit number, not the position, defines the code. Casting any int to this type
        /// succeeds even without a matching name, e.g. (EReportsByCode)12.
        /// </summary>
        public enum EReportsByCode
        {
            None = 0,
            Infringements = 22,
            ActivityWeeklyDetail1 = 11,
            ActivityWeeklyDetail2 = 53,
            ActivityDifference = 96,
        }

        public enum EReportsParcByCode
        {
            None = 0,
            MechaniciansRepairsToDo = 507,
            MechaniciansRepairsRealized = 537,
            MechaniciansPlannings = 547,
            ListRepairOrder = 570,
            ListBill = 571,
            ListBillPaid = 572,
            ListBillNotPaid = 573,
        }

        /// <summary>
        /// Numbered 1 to 10 with no zero member, so default(ReportFilterIdEnv), which is 0, matches
        /// no name.
        /// </summary>
        public enum ReportFilterIdEnv
        {
            IdEnterprise = 1,
            IdPerson = 2,
            IdVehicle = 3,
            IdTour = 4,
            IdCertificateActivity = 5,
            IdGroup = 6,
            IdMaterialModel = 7,
            IdMaterial = 8,
            IdPersonGroup = 9,
            IdArticle = 10,
        }

        /// <summary>
        /// Also starts at 1, so the default value 0 has no member here.
        /// </summary>
        public enum ReportListXML
        {
            FileEnterprise = 1,
            FilePerson = 2,
            FileVehicle = 3,
            Registering = 4,
            CertificateActivity = 5,
            MemoOnly = 6,
        }

        /// <summary>
        /// Returns string.Empty both for None and for any value without a case, because strFam then
        /// keeps its initial value.
        /// </summary>
        public static string GetReportFamilyParcLabel(EReportFamilyParc fam)
        {
            string strFam = string.Empty;

            switch (fam)
            {
                case EReportFamilyParc.None: strFam = string.Empty;
                    break;
                case EReportFamilyParc.File: strFam = Strings.SHEETS;
                    break;
                case EReportFamilyParc.Exploitation: strFam = Strings.EXPLOITATION;
                    break;
                case EReportFamilyParc.Costs: strFam = Strings.COSTS;
                    break;
                case EReportFamilyParc.Workshop: strFam = Strings.WORKSHOP;
                    break;
                case EReportFamilyParc.Graph: strFam = Strings.GRAPH;
                    break;
            }

            return strFam;
        }

        /// <summary>
        /// Same pattern as the family label: None and unmatched values give string.Empty.
        /// </summary>
        public static string GetReportUnderFamilyParcLabel(EReportUnderFamilyParc subFam)
        {
            string strUnderFam = string.Empty;

            switch (subFam)
            {
                case EReportUnderFamilyParc.None: strUnderFam = string.Empty;
                    break;
                case EReportUnderFamilyParc.Alerts: strUnderFam = Strings.WARNINGS;
                    break;
                case EReportUnderFamilyParc.Contract: strUnderFam = Strings.CONTRACTS;
                    break;
                case EReportUnderFamilyParc.Person: strUnderFam = Strings.PERSON;
                    break;
                // The only label built from two resources, joined by " / ", so its text depends on
                // both localized entries.
                case EReportUnderFamilyParc.Maintenance: strUnderFam = Strings.SERVICING + " / " + Strings.REPAIR;
                    break;
                case EReportUnderFamilyParc.Materials: strUnderFam = Strings.MATERIAL;
                    break;
                case EReportUnderFamilyParc.Consumption: strUnderFam = Strings.CONSUMPTIONS;
                    break;
                case EReportUnderFamilyParc.Gate: strUnderFam = Strings.GATES;
                    break;
                case EReportUnderFamilyParc.Articles: strUnderFam = Strings.ARTICLES;
                    break;
                case EReportUnderFamilyParc.Enterprises: strUnderFam = Strings.ENTERPRISES;
                    break;
                case EReportUnderFamilyParc.Tyres: strUnderFam = Strings.TYRES;
                    break;
                case EReportUnderFamilyParc.Bill: strUnderFam = Strings.INVOICING;
                    break;
                case EReportUnderFamilyParc.Thirds: strUnderFam = Strings.THIRDS;
                    break;
            }

            return strUnderFam;
        }
    }
}
