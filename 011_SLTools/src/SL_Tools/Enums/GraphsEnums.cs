/*
 * Maps graph family and sub-family enum values to localized labels from Languages.Strings, in two
 * parallel sets: the Parc enums EGraphFamilyParc and EGraphUnderFamilyParc, and the Solid enums
 * EGraphFamily and EGraphUnderFamily. Each method switches on its argument and has no default
 * branch, so any value without a case returns the empty string. Some label keys are shared between
 * the sets, such as ENTERPRISE and DRIVER1, so changing one of those strings changes both.
 */
namespace SL_Tools.Enums
{
    using Languages = global::Languages;
    public class GraphsEnums
    {

        /// <summary>
        /// Example: EGraphFamilyParc.Alerts returns Strings.WARNINGS; a new enum member needs its
        /// own case here, or it shows as an empty label.
        /// </summary>
        public static string GetGraphFamilyParcLabel(EGraphFamilyParc fam)
        {
            string retvalue = string.Empty;

            switch (fam)
            {
                // None is mapped explicitly to the empty string, the same result an unlisted value
                // gets.
                case EGraphFamilyParc.None:
                    retvalue = string.Empty;
                    break;
                case EGraphFamilyParc.Materials:
                    retvalue = Languages.Strings.MATERIALS;
                    break;
                case EGraphFamilyParc.Thirds:
                    retvalue = Languages.Strings.THIRDS;
                    break;
                case EGraphFamilyParc.Expendings:
                    // Expendings is labelled with the EXPENSES1 key, a different key from the
                    // EXPENSES used by the Expenses sub-family.
                    retvalue = Languages.Strings.EXPENSES1;
                    break;
                case EGraphFamilyParc.Sinisters:
                    retvalue = Languages.Strings.SINISTERS;
                    break;
                case EGraphFamilyParc.Profitability:
                    retvalue = Languages.Strings.PROFITABILITY;
                    break;
                case EGraphFamilyParc.Facturation:
                    retvalue = Languages.Strings.INVOICING;
                    break;
                case EGraphFamilyParc.Alerts:
                    retvalue = Languages.Strings.WARNINGS;
                    break;
                case EGraphFamilyParc.Graph:
                    retvalue = Languages.Strings.GRAPH;
                    break;
                
            }

            return retvalue;
        }

        /// <summary>
        /// The label depends only on the sub-family value, so a sub-family reads the same under any
        /// parent family.
        /// </summary>
        public static string GetGraphUnderFamilyParcLabel(EGraphUnderFamilyParc subFam)
        {
            string retvalue = string.Empty;

            switch (subFam)
            {
                case EGraphUnderFamilyParc.None:
                    retvalue = string.Empty;
                    break;
                case EGraphUnderFamilyParc.Driver:
                    retvalue = Languages.Strings.DRIVER1;
                    break;
                case EGraphUnderFamilyParc.Motor:
                    retvalue = Languages.Strings.MOTOR;
                    break;
                case EGraphUnderFamilyParc.Tow:
                    retvalue = Languages.Strings.TOW;
                    break;
                case EGraphUnderFamilyParc.Chassis:
                    retvalue = Languages.Strings.CHASSIS;
                    break;
                case EGraphUnderFamilyParc.Other:
                    retvalue = Languages.Strings.OTHEREQUIPMENT;
                    break;
                case EGraphUnderFamilyParc.Maintenance:
                    // Maintenance reads the SERVICINGX key, so label keys do not always follow
                    // member names.
                    retvalue = Languages.Strings.SERVICINGX;
                    break;
                case EGraphUnderFamilyParc.Expenses:
                    retvalue = Languages.Strings.EXPENSES;
                    break;
                case EGraphUnderFamilyParc.UsingRate:
                    retvalue = Languages.Strings.USERATE;
                    break;
                // CRK takes the factory cost per kilometer label.
                case EGraphUnderFamilyParc.CRK:
                    retvalue = Languages.Strings.FACTORYCOSTPERKILOMETER;
                    break;
                case EGraphUnderFamilyParc.Business:
                    retvalue = Languages.Strings.REVENUE;
                    break;
                case EGraphUnderFamilyParc.Purchase:
                    retvalue = Languages.Strings.PURCHASE;
                    break;
                case EGraphUnderFamilyParc.Mixed:
                    // Mixed is labelled with the VARIABLES key.
                    retvalue = Languages.Strings.VARIABLES;
                    break;
                case EGraphUnderFamilyParc.Synthesis:
                    // Synthesis uses SYNTHESISS, and Evolution below uses PROGRESSION.
                    retvalue = Languages.Strings.SYNTHESISS;
                    break;
                case EGraphUnderFamilyParc.Evolution:
                    retvalue = Languages.Strings.PROGRESSION;
                    break;
                case EGraphUnderFamilyParc.Gate:
                    retvalue = Languages.Strings.GATES;
                    break;
                case EGraphUnderFamilyParc.Fuel:
                    retvalue = Languages.Strings.FUELS;
                    break;
                case EGraphUnderFamilyParc.Enterprise:
                    retvalue = Languages.Strings.ENTERPRISE;
                    break;
            }

            return retvalue;
        }
        /// <summary>
        /// Solid family labels; this method has no None case, so only the five listed families get
        /// text.
        /// </summary>
        public static string GetGraphFamilySolidLabel(EGraphFamily fam)
        {
            string retvalue = string.Empty;

            switch (fam)
            {
                case EGraphFamily.File:
                    retvalue = Languages.Strings.SHEETS;
                    break;
                case EGraphFamily.Infringement:
                    retvalue = Languages.Strings.INFRINGEMENTS;
                    break;
                case EGraphFamily.Activity:
                    retvalue = Languages.Strings.ACTIVITIES;
                    break;
                case EGraphFamily.Parameter:
                    retvalue = Languages.Strings.PARAMETERS;
                    break;
                case EGraphFamily.Archive:
                    retvalue = Languages.Strings.ARCHIVING;
                    break;
                
            }

            return retvalue;
        }

        /// <summary>
        /// Enterprise and Driver reuse the ENTERPRISE and DRIVER1 keys of the Parc sub-family
        /// method, so one translation serves both.
        /// </summary>
        public static string GetGraphUnderFamilySolidLabel(EGraphUnderFamily subFam)
        {
            string retvalue = string.Empty;

            switch (subFam)
            {
                case EGraphUnderFamily.Enterprise:
                    retvalue = Languages.Strings.ENTERPRISE;
                    break;
                case EGraphUnderFamily.Driver:
                    retvalue = Languages.Strings.DRIVER1;
                    break;
                case EGraphUnderFamily.Event:
                    retvalue = Languages.Strings.EVENTS;
                    break;
                case EGraphUnderFamily.Calendar:
                    retvalue = Languages.Strings.CALENDAR2;
                    break;
                case EGraphUnderFamily.EEC:
                    retvalue = Languages.Strings.EEC;
                    break;
                case EGraphUnderFamily.Wage:
                    retvalue = Languages.Strings.WAGE;
                    break;
                case EGraphUnderFamily.Vehicle:
                    retvalue = Languages.Strings.VEHICLE;
                    break;
            }

            return retvalue;
        }
    }
}
