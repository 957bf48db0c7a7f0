/*
 * Turns application permission enums into localized display text and decides whether a stored
 * profile string lets a user do a given action. A profile string is a list of enum integer values
 * joined by PROFILE_SEPARATOR. The grant checks split it and report a permission as granted when
 * its number is absent from the list, and an empty string grants everything. The name lookups read
 * members of Languages.Strings, sometimes joining two of them with " - ", " : " or a space, and
 * any enum value without a case yields an empty string. GetNotGrantedMessage prefixes such a name
 * to build a refusal sentence, and GetNotGrantedMessageGlobal first picks the application-specific
 * enum from an application and global-profile pair and then delegates to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solid.Tools.Logs;

namespace SL_Tools.Enums
{
    using Languages = global::Languages;
    /// <summary>
    /// Only static members, so nothing is tied to an instance. The one piece of shared state is
    /// PROFILE_SEPARATOR, which all four grant checks read when splitting a profile string. None of
    /// the name lookups has a default branch. Each starts from string.Empty, so an enum value that
    /// no case lists comes back as an empty string rather than throwing.
    /// </summary>
    public class ProfileEnumsTools
    {

        #region Parameters

        /// <summary>
        /// Chaine de séparation pour les profils dans les paramètres
        /// </summary>
        public static string PROFILE_SEPARATOR = ";";

        #endregion

        #region Gestion des enums -> string

        /// <summary>
        /// Maps the two listed modes to their localized words. Any other EProfileMode value gets no
        /// assignment and returns the empty initial value.
        /// </summary>
        public static string GetProfileModeName(EProfileMode profileMod)
        {
            // Starting empty is what callers receive for a mode that has no case below.
            string retour = string.Empty;

            switch (profileMod)
            {
                case EProfileMode.AccessOnly:
                    // The same ACCESS string is reused as the generic word in the ForInterface
                    // lookups and as the prefix of the free-fields labels further down.
                    retour = Languages.Strings.ACCESS;
                    break;
                case EProfileMode.ControlReadUpdateDelete:
                    retour = Languages.Strings.TOTALCONTROL;
                    break;
            }

            return retour;
        }

        #region Partie Profil login

        /// <summary>
        /// The profile string holds the numeric codes of parc permissions the user does not have,
        /// so the result is the opposite of membership. If appProf converted to 42, then "7;42"
        /// gives false, "7;8" gives true, and null or "" gives true. Any exception is logged and
        /// then passed on to the caller. Callers must not expect a false result on error.
        /// </summary>
        public static bool UserProfileIsGrantedToParcProfile(EParcProfile appProf, string profileValue)
        {

            // The false default is only returned when the string is non-empty but holds nothing
            // except separators. For example ";;" yields an empty list, so the user is refused
            // even though "" would grant.
            bool isGranted = false;

            try
            {
                // A null or empty profile string means no restrictions are recorded, so the else
                // branch grants outright.
                if (!string.IsNullOrEmpty(profileValue))
                {
                    // RemoveEmptyEntries drops the blanks left by doubled or trailing separators,
                    // so "3;;8;" becomes "3" and "8". Entries are not trimmed, so " 8" with a
                    // leading space stays distinct from "8".
                    List<string> profiles = profileValue.Split(PROFILE_SEPARATOR.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                    // String.Split never returns null, so only the count test can fail here. It
                    // fails when every character was a separator.
                    if (profiles != null && profiles.Count > 0)
                    {
                        // The check is plain string equality against the decimal text of the
                        // enum's integer value. "08" does not match 8. Finding the code in the
                        // list refuses the permission, hence the negation.
                        isGranted = !profiles.Contains(((int)appProf).ToString());
                    }
                }
                else
                {
                    isGranted = true;
                }

            }
            catch (Exception ex)
            {
                // Records the declaring type, method name, message and stack trace of the failing
                // call site in one log line before the exception leaves this method.
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}");
                throw ex;
            }

            return isGranted;

        }

        /// <summary>
        /// Same algorithm as the parc check, applied to ESolidProfile. Only the raw integer is
        /// compared. If the same stored string were passed to both checks, a parc code and a solid
        /// code with equal numbers would both be read as refused.
        /// </summary>
        public static bool UserProfileIsGrantedToSolidProfile(ESolidProfile appProf, string profileValue)
        {

            // Stays false only for a non-empty string made entirely of separators.
            bool isGranted = false;

            try
            {
                // Null or empty grants every solid permission.
                if (!string.IsNullOrEmpty(profileValue))
                {
                    // Blank entries from repeated separators are discarded. Surrounding spaces are
                    // kept, so they break matches.
                    List<string> profiles = profileValue.Split(PROFILE_SEPARATOR.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (profiles != null && profiles.Count > 0)
                    {
                        // A code present in the list means refused. For example, if appProf were
                        // 15, "15" in the list makes the result false.
                        isGranted = !profiles.Contains(((int)appProf).ToString());
                    }
                }
                else
                {
                    isGranted = true;
                }

            }
            catch (Exception ex)
            {
                // Logged and rethrown, like the other grant checks, so a failure is never reported
                // as a plain false.
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}");
                throw ex;
            }

            return isGranted;

        }

        /// <summary>
        /// Variant for callers that already hold the numeric code instead of an enum. It gives the
        /// same result as the typed checks for the same number. A negative code is rendered as "-1"
        /// and matched only by that exact entry.
        /// </summary>
        public static bool UserProfileIsGranted(int appProf, string profileValue)
        {

            // Reached as false only when splitting yields no entries at all.
            bool isGranted = false;

            try
            {
                // No recorded restrictions grants the code.
                if (!string.IsNullOrEmpty(profileValue))
                {
                    // The split follows the same rules as the typed checks, so a string stored for
                    // either enum can be tested here.
                    List<string> profiles = profileValue.Split(PROFILE_SEPARATOR.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (profiles != null && profiles.Count > 0)
                    {
                        // The int goes straight to its decimal text. There is no enum cast, so any
                        // integer, even one that matches no enum member, is compared literally.
                        isGranted = !profiles.Contains(appProf.ToString());
                    }
                }
                else
                {
                    isGranted = true;
                }

            }
            catch (Exception ex)
            {
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}");
                // Rethrown after logging, so callers see the failure.
                throw ex;
            }

            return isGranted;

        }

        /// <summary>
        /// The result is true only when profileValue is null or empty. Any non-empty string,
        /// including one made only of separators, returns false, because nothing inside the
        /// non-empty branch changes isGranted.
        /// </summary>
        public static bool UserProfileIsAdminParcProfile(string profileValue)
        {

            bool isGranted = false;

            try
            {
                // A non-empty profile string leaves isGranted at its false default.
                if (!string.IsNullOrEmpty(profileValue))
                {
                }
                else
                {
                    // An empty or absent profile string counts as admin here.
                    isGranted = true;
                }

            }
            catch (Exception ex)
            {
                // Logged, then passed on to the caller, matching the grant checks.
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}");
                throw ex;
            }

            return isGranted;

        }

        /// <summary>
        /// Returns string.Empty. Passing this result to UserProfileIsAdminParcProfile gives true,
        /// and passing it to any grant check grants every permission, since all of them treat "" as
        /// unrestricted.
        /// </summary>
        public static string GetProfilAdmin()
        {
            return string.Empty;
        }

        #region Profil Parc

        /// <summary>
        /// Gives the full localized sentence for each parc permission.
        /// GetNotGrantedMessage(EParcProfile) uses it to build refusal text. Case order does not
        /// affect the result, so related members can sit far apart (DeleteThird is listed well
        /// below AddThird). Several members share one label, so two different permissions can
        /// produce identical text. A value with no case returns empty.
        /// </summary>
        public static string GetParcProfileName(EParcProfile parcValue)
        {

            // Returned unchanged for any EParcProfile value the switch does not list.
            string retour = string.Empty;

            switch (parcValue)
            {

                // Home page and entries section entries map one-to-one to their own strings.
                case EParcProfile.HomeWidgetsAccess:
                    retour = Languages.Strings.HOMEWIDGETBUTTON;
                    break;
                case EParcProfile.SeizuresSectionAccess:
                    retour = Languages.Strings.ENTRIESSECTIONACCESS;
                    break;
                // Third-party records and their categories, each mapped to an add, edit or delete
                // sentence.
                case EParcProfile.AddThird:
                    retour = Languages.Strings.ADDTHIRDS;
                    break;
                case EParcProfile.UpdateThird:
                    retour = Languages.Strings.EDITTHIRD;
                    break;
                case EParcProfile.AddThirdCategory:
                    retour = Languages.Strings.ADDTHIRDCATEGORY;
                    break;
                case EParcProfile.UpdateThirdCategory:
                    retour = Languages.Strings.EDITTHIRDCATEGORY;
                    break;
                case EParcProfile.DeleteThirdCategory:
                    retour = Languages.Strings.DELETETHIRDCATEGORY;
                    break;
                // Addresses and contacts follow the same add, edit and delete pattern with their
                // own strings.
                case EParcProfile.AddAddress:
                    retour = Languages.Strings.ADDANADDRESS;
                    break;
                case EParcProfile.UpdateAddress:
                    retour = Languages.Strings.EDITANADDRESS;
                    break;
                case EParcProfile.DeleteAddress:
                    retour = Languages.Strings.DELETEANADDRESS;
                    break;
                case EParcProfile.AddContact:
                    retour = Languages.Strings.ADDACONTACT;
                    break;
                case EParcProfile.UpdateContact:
                    retour = Languages.Strings.EDITACONTACT;
                    break;
                case EParcProfile.DeleteContact:
                    retour = Languages.Strings.DELETEACONTACT;
                    break;
                // AddAlertFile, UpdateAlertFile and DeleteAlertFile use the same three strings as
                // AddAlerte, UpdateAlerte and DeleteAlerte further down. UpdateAlertTypeFile uses
                // the same EDITTYPE string as UpdateType. Each of these pairs therefore shows the
                // same text.
                case EParcProfile.AddAlertTypeFile:
                    retour = Languages.Strings.ADDALERTTYPE;
                    break;
                case EParcProfile.AddAlertFile:
                    retour = Languages.Strings.ADDWARNING;
                    break;
                case EParcProfile.UpdateAlertTypeFile:
                    retour = Languages.Strings.EDITTYPE;
                    break;
                case EParcProfile.UpdateAlertFile:
                    retour = Languages.Strings.EDITWARNING;
                    break;
                case EParcProfile.DeleteAlertTypeFile:
                    retour = Languages.Strings.DELETEALERTTYPE;
                    break;
                case EParcProfile.DeleteAlertFile:
                    retour = Languages.Strings.DELETEWARNING;
                    break;
                // Rate files and invoicing profiles, mapped to their price-profile and
                // invoicing-profile strings.
                case EParcProfile.AddRateFile:
                    retour = Languages.Strings.ADDAPRICEPROFILE;
                    break;
                case EParcProfile.UpdateRateFile:
                    retour = Languages.Strings.EDITAPRICEPROFILE;
                    break;
                case EParcProfile.DeleteRateFile:
                    retour = Languages.Strings.DELETEAPRICEPROFILE;
                    break;
                case EParcProfile.AddInvoiceProfile:
                    retour = Languages.Strings.ADDANINVOICINGPROFILE;
                    break;
                case EParcProfile.UpdateInvoiceProfile:
                    retour = Languages.Strings.EDITANINVOICINGPROFILE;
                    break;
                case EParcProfile.DeleteInvoiceProfile:
                    retour = Languages.Strings.DELETEANINVOICINGPROFILE;
                    break;
                // For repair-order files, the add case reads ADDREPAIRTYPE while update and delete
                // read the repair-order strings, so the three labels are not worded alike.
                case EParcProfile.AddRepairOrderFile:
                    retour = Languages.Strings.ADDREPAIRTYPE;
                    break;
                case EParcProfile.UpdateRepairOrderFile:
                    retour = Languages.Strings.EDITAREPAIRORDER;
                    break;
                case EParcProfile.DeleteRepairOrderFile:
                    retour = Languages.Strings.DELETEAREPAIRORDER;
                    break;
                case EParcProfile.AddOtherExpenseFile:
                    retour = Languages.Strings.ADDANOTHEREXPENSEPROFILE;
                    break;
                case EParcProfile.UpdateOtherExpenseFile:
                    retour = Languages.Strings.EDITANOTHEREXPENSEPROFILE;
                    break;
                case EParcProfile.DeleteOtherExpenseFile:
                    retour = Languages.Strings.DELETEANOTHEREXPENSEPROFILE;
                    break;
                // Article, tyre and driver files each map to their own profile strings for add,
                // edit and delete.
                case EParcProfile.AddArticleFile:
                    retour = Languages.Strings.ADDAPIECEPROFILE;
                    break;
                case EParcProfile.UpdateArticleFile:
                    retour = Languages.Strings.EDITAPIECEPROFILE;
                    break;
                case EParcProfile.DeleteArticleFile:
                    retour = Languages.Strings.DELETEAPIECEPROFILE;
                    break;
                case EParcProfile.AddTireFile:
                    retour = Languages.Strings.ADDATYREPROFILE;
                    break;
                case EParcProfile.UpdateTireFile:
                    retour = Languages.Strings.EDITATYREPROFILE;
                    break;
                case EParcProfile.DeleteTireFile:
                    retour = Languages.Strings.DELETEATYREPROFILE;
                    break;
                case EParcProfile.AddDriverFile:
                    retour = Languages.Strings.ADDADRIVERPROFILE;
                    break;
                case EParcProfile.UpdateDriverFile:
                    retour = Languages.Strings.EDITADRIVERPROFILE;
                    break;
                case EParcProfile.DeleteDriverFile:
                    retour = Languages.Strings.DELETEADRIVERPROFILE;
                    break;
                // Motor, tow, chassis and other-equipment files follow the same add, edit and
                // delete scheme. The tow delete case reads the DELETEATWOPROFILE member as named.
                case EParcProfile.AddMotorFile:
                    retour = Languages.Strings.ADDAMOTORPROFILE;
                    break;
                case EParcProfile.UpdateMotorFile:
                    retour = Languages.Strings.EDITMOTORPROFILE;
                    break;
                case EParcProfile.DeleteMotorFile:
                    retour = Languages.Strings.DELETEMOTORPROFILE;
                    break;
                case EParcProfile.AddTowFile:
                    retour = Languages.Strings.ADDTOWPROFILE;
                    break;
                case EParcProfile.UpdateTowFile:
                    retour = Languages.Strings.EDITATOWPROFILE;
                    break;
                case EParcProfile.DeleteTowFile:
                    retour = Languages.Strings.DELETEATWOPROFILE;
                    break;
                case EParcProfile.AddChassisFile:
                    retour = Languages.Strings.ADDACHASSISPROFILE;
                    break;
                case EParcProfile.UpdateChassisFile:
                    retour = Languages.Strings.EDITACHASSISPROFILE;
                    break;
                case EParcProfile.DeleteChassisFile:
                    retour = Languages.Strings.DELETEACHASSISPROFILE;
                    break;
                case EParcProfile.AddOtherEquipmentFile:
                    retour = Languages.Strings.ADDANOTHEREQUIPMENTPROFILE;
                    break;
                case EParcProfile.UpdateOtherEquipmentFile:
                    retour = Languages.Strings.EDITANOTHEREQUIPMENTPROFILE;
                    break;
                case EParcProfile.DeleteOtherEquipmentFile:
                    retour = Languages.Strings.DELETEANOTHEREQUIPMENTPROFILE;
                    break;
                // The blank lines before this case's break are only layout. Control still reaches
                // the break straight after the assignment.
                case EParcProfile.TreatmentSectionAccess:
                    retour = Languages.Strings.CALENDARSECTIONACCESS;


                    break;
                case EParcProfile.ChangePlanningDate:
                    retour = Languages.Strings.MODIFYELEMENTPLANNEDDAY;
                    break;
                // The interface lookup below returns a different string (EDITDATEHOURSERVICING)
                // for this same member, so the two methods word it differently.
                case EParcProfile.ChangeMaintenanceDateOrTimesheet:
                    retour = Languages.Strings.MODIFYREPAIRORDERDAY;
                    break;
                // Maintenance entries and other expenses attached to material map to their
                // servicing and other-expense strings.
                case EParcProfile.AddMaintenance:
                    retour = Languages.Strings.ADDSERVICING;
                    break;
                case EParcProfile.UpdateMaintenance:
                    retour = Languages.Strings.EDITSERVICING;
                    break;
                case EParcProfile.DeleteMaintenance:
                    retour = Languages.Strings.DELETESERVICING;
                    break;
                case EParcProfile.AddOtherExpenseToMaterial:
                    retour = Languages.Strings.ADDANOTHEREXPENSE;
                    break;
                case EParcProfile.UpdateOtherExpenseToMaterial:
                    retour = Languages.Strings.EDITANOTHEREXPENSE;
                    break;
                case EParcProfile.DeleteOtherExpenseToMaterial:
                    retour = Languages.Strings.DELETEANOTHEREXPENSE;
                    break;
                // Import/export: interface access, configuration add, edit and delete, and the
                // plain import and export actions.
                case EParcProfile.ImportExportAccess:
                    retour = Languages.Strings.IMPORTEXPORTINTERFACEACCESS;
                    break;
                case EParcProfile.AddImportExportConfig:
                    retour = Languages.Strings.ADDIMPORTEXPORTCONFIGURATION;
                    break;
                case EParcProfile.UpdateImportExportConfig:
                    retour = Languages.Strings.EDITIMPORTEXPORTCONFIGURATION;
                    break;
                case EParcProfile.DeleteImportExportConfig:
                    retour = Languages.Strings.DELETEIMPORTEXPORTCONFIGURATION;
                    break;
                case EParcProfile.ImportFile:
                    retour = Languages.Strings.IMPORTFILE;
                    break;
                case EParcProfile.ExportFile:
                    retour = Languages.Strings.EXPORTFILE;
                    break;
                // Gate, kilometer and sinister lines each map add, edit and delete to their own
                // strings.
                case EParcProfile.AddGateLine:
                    retour = Languages.Strings.ADDGATELINE;
                    break;
                case EParcProfile.UpdateGateLine:
                    retour = Languages.Strings.EDITGATELINE;
                    break;
                case EParcProfile.DeleteGateLine:
                    retour = Languages.Strings.DELETEGATELINE;
                    break;
                case EParcProfile.AddKilometerLine:
                    retour = Languages.Strings.ADDKMLINE;
                    break;
                case EParcProfile.UpdateKilometerLine:
                    retour = Languages.Strings.EDITKMLINE;
                    break;
                case EParcProfile.DeleteKilometerLine:
                    retour = Languages.Strings.DELETEKMLINE;
                    break;
                case EParcProfile.AddSinister:
                    retour = Languages.Strings.ADDSINISTER;
                    break;
                case EParcProfile.UpdateSinister:
                    retour = Languages.Strings.EDITSINISTER;
                    break;
                case EParcProfile.DeleteSinister:
                    retour = Languages.Strings.DELETESINISTER;
                    break;
                // Fuel line add, edit and delete are single strings. The import and field-specific
                // fuel permissions that follow are built by concatenation instead.
                case EParcProfile.AddFuelLine:
                    retour = Languages.Strings.ADDFUELLINE;
                    break;
                case EParcProfile.UpdateFuelLine:
                    retour = Languages.Strings.EDITFUELLINE;
                    break;
                case EParcProfile.DeleteFuelLine:
                    retour = Languages.Strings.DELETEFUELLINE;
                    break;
                case EParcProfile.DeleteFuelLineImport:
                    // Concatenated as FUEL + " : " + detail, so the text is "<fuel word> : <delete
                    // imported line>". global::Languages and the alias Languages name the same
                    // type, so mixing the two spellings does not change which string is read.
                    retour = Languages.Strings.FUEL + " : " + global::Languages.Strings.DELETEANIMPORTEDLINE;
                    break;
                case EParcProfile.FuelLineModifyStation:
                    retour = Languages.Strings.FUEL + " : " + Languages.Strings.MODIFYSTATION;
                    break;
                case EParcProfile.FuelLineModifyVolumeLiter:
                    retour = Languages.Strings.FUEL + " : " + global::Languages.Strings.MODIFYLITRAGE;
                    break;
                // The two amount permissions differ only in their second string. In the shown
                // names, the HT and TTC suffixes separate them.
                case EParcProfile.FuelLineModifyAmountHT:
                    retour = Languages.Strings.FUEL + " : " + Languages.Strings.MODIFYAMOUNTHT;
                    break;
                case EParcProfile.FuelLineModifyAmountTTC:
                    retour = Languages.Strings.FUEL + " : " + Languages.Strings.MODIFYAMOUNTTTC;
                    break;
                // Deletion over a period for fuel and gate lines uses single dedicated strings,
                // not the "FUEL : ..." composition used by the group lookup.
                case EParcProfile.DeleteFuelLinePeriod:
                    retour = Languages.Strings.DELETEFUELTAKEN;
                    break;
                case EParcProfile.DeleteGateLinePeriod:
                    retour = Languages.Strings.DELETINGGATESLINESONAPERIOD;
                    break;
                // In the reports and graphs block, both attach/detach permissions share
                // ATTACHDETACHFAVORITEGROUPUSERS, so their labels are identical.
                case EParcProfile.ReportsSectionAccess:
                    retour = Languages.Strings.REPORTSECTIONACCESS;
                    break;
                case EParcProfile.ReportsAddFavorites:
                    retour = Languages.Strings.CREATEFAVOURITEINREPORTS;
                    break;
                case EParcProfile.ReportsAttachDetachFavoritesToGroupUser:
                    retour = Languages.Strings.ATTACHDETACHFAVORITEGROUPUSERS;
                    break;
                case EParcProfile.GraphSectionAccess:
                    retour = Languages.Strings.GRAPHSECTIONACCESS;
                    break;
                case EParcProfile.GraphAddFavourites:
                    retour = Languages.Strings.CREATEFAVOURITEINGRAPH;
                    break;
                case EParcProfile.GraphsAttachDetachFavoritesToGroupUser:
                    retour = Languages.Strings.ATTACHDETACHFAVORITEGROUPUSERS;
                    break;
                // Invoicing section: access, validation from maintenance, edit and delete.
                case EParcProfile.InvoiceSectionAccess:
                    retour = Languages.Strings.INVOICINGSECTIONACCESS;
                    break;
                case EParcProfile.ValidateInvoiceFromMaintenance:
                    retour = Languages.Strings.VALIDATEANINVOICE;
                    break;
                case EParcProfile.UpdateInvoice:
                    retour = Languages.Strings.EDITANINVOICE;
                    break;
                case EParcProfile.DeleteInvoice:
                    retour = Languages.Strings.DELETEANINVOICE;
                    break;
                // Parameters section: access plus the individual settings a profile can change.
                case EParcProfile.ParametersSectionAccess:
                    retour = Languages.Strings.ACCESSINGTHESETTINGS;
                    break;
                case EParcProfile.ParametersChangeRunningMode:
                    retour = Languages.Strings.EDITAPPLICATIONFUNCTIONINGMODE;
                    break;
                case EParcProfile.ParametersChangeKilometerCostCalcul:
                    retour = Languages.Strings.EDITKILOMETERSCOSTSPARAMETERS;
                    break;
                case EParcProfile.ParametersChangeGeneral:
                    retour = Languages.Strings.EDITGENERALMODE;
                    break;
                case EParcProfile.ParametersChangeIdentificationMode:
                    retour = Languages.Strings.EDITIDENTIFICATIONMODE;
                    break;
                case EParcProfile.ParametersChangeOperationPeriod:
                    retour = Languages.Strings.EDITDEFAULTEXPLOITATIONYEAR;
                    break;
                // Enterprise budgets use repair-order-budget strings for add, modify, remove and
                // access.
                case EParcProfile.AddBudgetEnterprise:
                    retour = Languages.Strings.ADDREPAIRORDERBUDGETS;
                    break;
                case EParcProfile.UpdateBudgetEnterprise:
                    retour = Languages.Strings.MODIFYREPAIRORDERBUDGETS;
                    break;
                case EParcProfile.DeleteBudgetEnterprise:
                    retour = Languages.Strings.REMOVEREPAIRORDERBUDGETS;
                    break;
                case EParcProfile.AccessBudgetEnterprise:
                    retour = Languages.Strings.ACCESSREPAIRORDERBUDGETS;
                    break;
                // Enterprise code change and enterprise file edit. Adding and deleting enterprise
                // files appear further down.
                case EParcProfile.EnterpriseCodeUpdate:
                    retour = Languages.Strings.MODIFYCOMPANYCODE;
                    break;
                case EParcProfile.UpdateEnterpriseFile:
                    retour = Languages.Strings.EDITENTERPRISEPROFILE;
                    break;
                // Structure-cost and activity-cost lines each get add, edit and delete strings.
                case EParcProfile.AddCostStructureLine:
                    retour = Languages.Strings.ADDSTRUCTURECOSTSLINE;
                    break;
                case EParcProfile.UpdateCostStructureLine:
                    retour = Languages.Strings.EDITSTRUCTURECOSTSLINE;
                    break;
                case EParcProfile.DeleteCostStructureLine:
                    retour = Languages.Strings.DELETESTRUCTURECOSTSLINE;
                    break;
                case EParcProfile.AddActivityCostLine:
                    retour = Languages.Strings.ADDACTIVITIESCOSTSLINE;
                    break;
                case EParcProfile.UpdateActivityCostLine:
                    retour = Languages.Strings.EDITACTIVITIESCOSTSLINE;
                    break;
                case EParcProfile.DeleteActivityCostLine:
                    retour = Languages.Strings.DELETEACTIVITIESCOSTSLINE;
                    break;
                // Free94 returns an empty literal, the same as an unlisted value.
                // GetNotGrantedMessage for it therefore ends in "...:  !" with nothing between the
                // colon and the exclamation mark.
                case EParcProfile.Free94:
                    retour = "";
                    break;
                // Data-category cases are interleaved with ThirdSectionAccess. This grouping has
                // no effect on the result.
                case EParcProfile.AddParametersCategories:
                    retour = Languages.Strings.ADDDATACATEGORY;
                    break;
                case EParcProfile.ThirdSectionAccess:
                    retour = Languages.Strings.THIRDSECTIONACCESS;
                    break;
                case EParcProfile.UpdateParametersCategories:
                    retour = Languages.Strings.EDITDATACATEGORY;
                    break;
                case EParcProfile.DeleteParametersCategories:
                    retour = Languages.Strings.DELETEDATACATEGORY;
                    break;
                // Week entries are ordered update, add, delete. The order is irrelevant in a
                // switch.
                case EParcProfile.UpdateWeek:
                    retour = Languages.Strings.EDITWEEK;
                    break;
                case EParcProfile.AddWeek:
                    retour = Languages.Strings.ADDWEEK;
                    break;
                case EParcProfile.DeleteWeek:
                    retour = Languages.Strings.DELETEWEEK;
                    break;
                // Insurance add, edit and delete, then localization parameters.
                case EParcProfile.AddInsurance:
                    retour = Languages.Strings.ADDANINSURANCE;
                    break;
                case EParcProfile.UpdateInsurance:
                    retour = Languages.Strings.EDITANINSURANCE;
                    break;
                case EParcProfile.DeleteInsurance:
                    retour = Languages.Strings.DELETEANINSURANCE;
                    break;
                case EParcProfile.LocalizationParameters:
                    retour = Languages.Strings.EDITLOCALIZATION;
                    break;
                // Section-access permissions each get a specific "section access" sentence here.
                // The interface lookup collapses most of them to the single ACCESS word.
                case EParcProfile.MotorSectionAccess:
                    retour = Languages.Strings.VEHICLESECTIONACCESS;
                    break;
                case EParcProfile.TowSectionAccess:
                    retour = Languages.Strings.TOWSSECTIONACCESS;
                    break;
                case EParcProfile.ChassisSectionAccess:
                    retour = Languages.Strings.CHASSISSECTIONACCESS;
                    break;
                case EParcProfile.OtherSectionAccess:
                    retour = Languages.Strings.OTHERSEQUIPMENTSECTIONACCESS;
                    break;
                case EParcProfile.DriverSectionAccess:
                    retour = Languages.Strings.DRIVERSSECTIONACCESS;
                    break;
                case EParcProfile.MecanicienSectionAccess:
                    retour = Languages.Strings.MECHANICIANSECTIONACCESS;
                    break;
                case EParcProfile.EnterpriseSectionAccess:
                    retour = Languages.Strings.ENTERPRISESSECTIONACCESS;
                    break;
                // Enterprise file add and delete, and multiple-entry section access.
                case EParcProfile.AddEnterpriseFile:
                    retour = Languages.Strings.ADDENTERPRISEFILE;
                    break;
                case EParcProfile.DeleteEnterpriseFile:
                    retour = Languages.Strings.DELETEENTERPRISEFILE;
                    break;
                case EParcProfile.EntriesMultipleSectionAccess:
                    retour = Languages.Strings.MULTIPLEENTRYSECTIONACCESS;
                    break;
                // DeleteThird is mapped here, apart from the other third-party cases above.
                case EParcProfile.DeleteThird:
                    retour = Languages.Strings.DELETEATHIRD;
                    break;
                // Alert type section access and alert access have separate strings.
                case EParcProfile.AlerteSectionTypeAccess:
                    retour = Languages.Strings.ALERTSTYPESECTIONACCESS;
                    break;
                case EParcProfile.AlerteSectionAccess:
                    retour = Languages.Strings.ACCESSTOALERTS;
                    break;
                // Access to the article, other-expense, financing and kilometer-data sections.
                case EParcProfile.ArticleSectionAccess:
                    retour = Languages.Strings.PIECESSECTIONACCESS;
                    break;
                case EParcProfile.OtherExpensesSectionAccess:
                    retour = Languages.Strings.OTHERSEXPENSESSECTIONACCESS;
                    break;
                case EParcProfile.FinancingAccess:
                    retour = Languages.Strings.FINANCINGSECTIONACCESS;
                    break;
                case EParcProfile.KmSeizureSectionAccess:
                    retour = Languages.Strings.KILOMETERSDATASSECTIONACCESS;
                    break;
                // Repair causes and import-matrix configuration are shown by their subject strings
                // alone, without an "access" wording.
                case EParcProfile.CauseRepairOrderAccess:
                    retour = Languages.Strings.SERVICINGREPAIRCAUSES;
                    break;
                case EParcProfile.ImportationSettingAccess:
                    retour = Languages.Strings.CONFIGURATIONIMPORTMATRIX;
                    break;
                // Brand and model permissions use single strings here. The solid lookup composes
                // its brand labels with " - " instead.
                case EParcProfile.BrandAndModelAdd:
                    retour = Languages.Strings.ADDBRANDSANDMODELS;
                    break;
                case EParcProfile.BrandAndModelDelete:
                    retour = Languages.Strings.REMOVEBRANDSANDMODELS;
                    break;
                case EParcProfile.BrandAndModelUpdate:
                    retour = Languages.Strings.MODIFYBRANDSANSMODELS;
                    break;
                // Gate and fuel entry section access, then adding and editing gates. There is no
                // gate delete case.
                case EParcProfile.GateSeizureSectionAccess:
                    retour = Languages.Strings.GATESECTIONACCESS;
                    break;
                case EParcProfile.FuelSeizureSectionAccess:
                    retour = Languages.Strings.FUELSECTIONACCESS;
                    break;
                case EParcProfile.AddGate:
                    retour = Languages.Strings.ADDGATE;
                    break;
                case EParcProfile.UpdateGate:
                    retour = Languages.Strings.EDITAGATE;
                    break;
                // Groups and material types each get add, edit and delete strings.
                case EParcProfile.AddGroup:
                    retour = Languages.Strings.ADDAGROUP;
                    break;
                case EParcProfile.UpdateGroup:
                    retour = Languages.Strings.EDITAGROUP;
                    break;
                case EParcProfile.DeleteGroup:
                    retour = Languages.Strings.DELETEAGROUP;
                    break;
                case EParcProfile.AddType:
                    retour = Languages.Strings.ADDTYPE;
                    break;
                case EParcProfile.UpdateType:
                    retour = Languages.Strings.EDITTYPE;
                    break;
                case EParcProfile.DeleteType:
                    retour = Languages.Strings.DELETEATYPE;
                    break;
                // Sheet metal maps to bodywork strings. The update case reads a profile-style
                // string, unlike its add and delete neighbours.
                case EParcProfile.AddSheetMetal:
                    retour = Languages.Strings.ADDBODYWORK;
                    break;
                case EParcProfile.UpdateSheetMetal:
                    retour = Languages.Strings.EDITBODYWORKPROFILE;
                    break;
                case EParcProfile.DeleteSheetMetal:
                    retour = Languages.Strings.DELETEBODYWORK;
                    break;
                // Tyre and repair-order section access.
                case EParcProfile.TireSectionAccess:
                    retour = Languages.Strings.TYRESSECTIONACCESS;
                    break;
                case EParcProfile.RepairOrderSectionAccess:
                    retour = Languages.Strings.SERVICINGREPAIRSECTIONACCESS;
                    break;
                case EParcProfile.RepairOrderTabBillAccess:
                    // Interpolated as "<repair order> - <detail>". The same composition appears in
                    // GetParcProfileNameForInterface and GetParcProfileGroupName, so a change to
                    // the wording belongs in all three places.
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.INVOICE}";
                    break;
                case EParcProfile.RepairOrderRealCostUpdate:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.REALCOST}";
                    break;
                case EParcProfile.RepairThirdOptionnal:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.NONMANDATORYTHIRDPARTY}";
                    break;
                // Motor-file settings that make a field optional or allow several activities, each
                // composed as "<motor file> - <detail>".
                case EParcProfile.VehicleTypologieOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.TYPOLOGYNOTREQUIRED}";
                    break;
                case EParcProfile.VehiclePTACOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.MPLWNOTREQUIRED}";
                    break;
                case EParcProfile.VehicleActivityOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.ACTIVITYNOTREQUIRED}";
                    break;
                case EParcProfile.VehicleActivityMoreOne:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.ENTERINGMULTIPLEACTIVITIES}";
                    break;
                // Repair-order tabs (estimate, mechanicians, operations list) follow the same
                // "<repair order> - <tab>" pattern.
                case EParcProfile.RepairOrderTabEstimateAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.OFFER}";
                    break;
                case EParcProfile.RepairOrderTabMechanicianAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.MECHANICIANS}";
                    break;
                case EParcProfile.RepairOrderTabRepairOrderLineAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.OPERATIONSLIST}";
                    break;
                // The multi-workshop copy permission uses its own single string, not the composed
                // form.
                case EParcProfile.RepairOrderFileCopyMultiWorkshopAccess:
                    retour = Languages.Strings.ACCESSDUPLICATIONOR;
                    break;
                // Mechanician groups, then the display-selection section access.
                case EParcProfile.AddMecanicienGroup:
                    retour = Languages.Strings.ADDMECHANICIANGROUP;
                    break;
                case EParcProfile.UpdateMecanicienGroup:
                    retour = Languages.Strings.EDITGROUPOFMECHANICIAN;
                    break;
                case EParcProfile.DeleteMecanicienGroup:
                    retour = Languages.Strings.DELETEAGROUPOFMECHANICIAN;
                    break;
                case EParcProfile.TreatmentSelectionSectionAccess:
                    retour = Languages.Strings.DISPLAYSECTIONACCESS;
                    break;
                // Mechanician add, edit, delete and the weekly planning section access.
                case EParcProfile.AddMecanicien:
                    retour = Languages.Strings.ADDMECHANICIAN;
                    break;
                case EParcProfile.UpdateMecanicien:
                    retour = Languages.Strings.EDITAMECHANICIAN;
                    break;
                case EParcProfile.DeleteMecanicien:
                    retour = Languages.Strings.DELETEAMECHANICIAN;
                    break;
                case EParcProfile.MecanicienWeekSectionAccess:
                    retour = Languages.Strings.MECHANICIANPLANNINGSECTIONACCESS;
                    break;
                // Factory cost per kilometer: add, edit and delete.
                case EParcProfile.AddCostKm:
                    retour = Languages.Strings.ADDFACTORYCOSTPERKILOMETER;
                    break;
                case EParcProfile.UpdateCostKm:
                    retour = Languages.Strings.EDITFACTORYCOSTPERKILOMETER;
                    break;
                case EParcProfile.DeleteCostKm:
                    retour = Languages.Strings.DELETEFACTORYCOSTPERKILOMETER;
                    break;
                // These alerte cases read exactly the strings used by the alert-file cases above,
                // so both member sets display the same text.
                case EParcProfile.AddAlerte:
                    retour = Languages.Strings.ADDWARNING;
                    break;
                case EParcProfile.UpdateAlerte:
                    retour = Languages.Strings.EDITWARNING;
                    break;
                case EParcProfile.DeleteAlerte:
                    retour = Languages.Strings.DELETEWARNING;
                    break;
                // Accreditive cards: the delete string is DELETEACCREDITIVE, shorter than the add
                // and edit ones.
                case EParcProfile.AddAccreditCard:
                    retour = Languages.Strings.ADDACCREDITIVECARD;
                    break;
                case EParcProfile.UpdateAccreditCard:
                    retour = Languages.Strings.EDITACCREDITIVECARD;
                    break;
                case EParcProfile.DeleteAccreditCard:
                    retour = Languages.Strings.DELETEACCREDITIVE;
                    break;
                // Warranties and associated materials each get add, edit and delete strings.
                case EParcProfile.AddWarranty:
                    retour = Languages.Strings.ADDAWARRANTY;
                    break;
                case EParcProfile.UpdateWarranty:
                    retour = Languages.Strings.EDITAWARRANTY;
                    break;
                case EParcProfile.DeleteWarranty:
                    retour = Languages.Strings.DELETEAWARRANTY;
                    break;
                case EParcProfile.AddAssociatedMaterial:
                    retour = Languages.Strings.ADDASSOCIATEDMATERIALS;
                    break;
                case EParcProfile.UpdateAssociatedMaterial:
                    retour = Languages.Strings.EDITASSOCIATEDMATERIAL;
                    break;
                case EParcProfile.DeleteAssociatedMaterial:
                    retour = Languages.Strings.DELETEASSOCIATEDMATERIAL;
                    break;
                // Servicing contracts and driving licences follow the add, edit and delete scheme.
                case EParcProfile.AddContractMaintenance:
                    retour = Languages.Strings.ADDSERVICINGCONTRACT;
                    break;
                case EParcProfile.UpdateContractMaintenance:
                    retour = Languages.Strings.EDITSERVICINGCONTRACT;
                    break;
                case EParcProfile.DeleteContractMaintenance:
                    retour = Languages.Strings.DELETESERVICINGCONTRACT;
                    break;
                case EParcProfile.AddDriverLicence:
                    retour = Languages.Strings.ADDADRIVINGLICENCE;
                    break;
                case EParcProfile.UpdateDriverLicence:
                    retour = Languages.Strings.EDITADRIVINGLICENCE;
                    break;
                case EParcProfile.DeleteDriverLicence:
                    retour = Languages.Strings.DELETEADRIVINGLICENCE;
                    break;
                // Bank add, edit and delete, then workshop exploitation section access.
                case EParcProfile.AddBank:
                    retour = Languages.Strings.ADDABANK;
                    break;
                case EParcProfile.UpdateBank:
                    retour = Languages.Strings.EDITABANK;
                    break;
                case EParcProfile.DeleteBank:
                    retour = Languages.Strings.DELETEABANK;
                    break;
                case EParcProfile.AtelierExploitationAccesSection:
                    retour = Languages.Strings.WORKSHOPEXPLOITATIONSECTIONACCESS;
                    break;
                // This member is the one GetNotGrantedMessageGlobal chooses for parc when asked
                // about deleting report favorites, so its label ends up in that refusal message.
                case EParcProfile.ReportsDeleteFavorites:
                    retour = Languages.Strings.REMOVEFROMFAVORITE;
                    break;
                // Day section access and fuel station add, edit and delete.
                case EParcProfile.MecanicienDaySectionAccess:
                    retour = Languages.Strings.DAYSECTIONACCESS;
                    break;
                case EParcProfile.AddFuelStation:
                    retour = Languages.Strings.ADDFUELSTATION;
                    break;
                case EParcProfile.UpdateFuelStation:
                    retour = Languages.Strings.EDITFUELSTATION;
                    break;
                case EParcProfile.DeleteFuelStation:
                    retour = Languages.Strings.DELETEFUELSTATION;
                    break;
                // TIPP rate add, edit and delete.
                case EParcProfile.AddRateTIPP:
                    retour = Languages.Strings.ADDTIPPRATE;
                    break;
                case EParcProfile.UpdateRateTIPP:
                    retour = Languages.Strings.EDITTIPPRATE;
                    break;
                case EParcProfile.DeleteRateTIPP:
                    retour = Languages.Strings.DELETETIPPRATE;
                    break;
                // These two use the same strings as the matching EParcProfileGroup members and
                // ESolidProfile show-in/out members, so all three lookups agree on this text.
                case EParcProfile.InOutPersonEnterprise:
                    retour = global::Languages.Strings.SHOWPERSONSWHOHAVEWORKEDINTHEENTERPRISE;
                    break;
                case EParcProfile.InOutVehicleEnterprise:
                    retour = global::Languages.Strings.SHOWVEHICLEWHICHHAVEBEENUSEDINTHEENTERPRISE;
                    break;
                // Offer/bill management and automatic alert-to-repair-order creation have
                // dedicated strings.
                case EParcProfile.BillReportMadeState:
                    retour = global::Languages.Strings.MANAGEREPAIRSORDEROFFERSANDBILLS;
                    break;
                case EParcProfile.AlertesToRepairOrder:
                    retour = Languages.Strings.MANAGEAUTOMATICCREATIONALERTSTOREPAIRORDER;
                    break;
                case EParcProfile.FreeFieldsTabAccess:
                    // Joined with a single space as "<access> <free fields>". The modify case uses
                    // CHANGE instead, and the solid lookup composes its free-fields labels the
                    // same way.
                    retour = Languages.Strings.ACCESS + " " + Languages.Strings.FREEFIELDS;
                    break;
                case EParcProfile.FreeFieldsModify:
                    retour = Languages.Strings.CHANGE + " " + Languages.Strings.FREEFIELDS;
                    break;
                case EParcProfile.UpdateWorkshop:
                    // Workshop and parts-depot sheets are composed as "<change> <sheet>". The add
                    // and delete cases below use ADD1 and REMOVING as their first word.
                    retour = Languages.Strings.CHANGE + " " + Languages.Strings.WORKSHOPSHEET;
                    break;
                case EParcProfile.UpdateStore:
                    retour = Languages.Strings.CHANGE + " " + Languages.Strings.PARTSDEPOTSHEET;
                    break;
                case EParcProfile.LockedStore:
                    retour = global::Languages.Strings.LOCKINGPARTSDEPOTS;
                    break;
                case EParcProfile.AddWorkshop:
                    // Uses ADD1 as the verb, while GetParcProfileNameForInterface returns ADD for
                    // its add group. The two lookups therefore read different add strings.
                    retour = Languages.Strings.ADD1 + " " + Languages.Strings.WORKSHOPSHEET;
                    break;
                case EParcProfile.DeleteWorkshop:
                    retour = Languages.Strings.REMOVING + " " + Languages.Strings.WORKSHOPSHEET;
                    break;
                case EParcProfile.AddStore:
                    retour = Languages.Strings.ADD1 + " " + Languages.Strings.PARTSDEPOTSHEET;
                    break;
                case EParcProfile.DeleteStore:
                    retour = Languages.Strings.REMOVING + " " + Languages.Strings.PARTSDEPOTSHEET;
                    break;
                case EParcProfile.AddGraphFavourites:
                    // Graph favorites are composed with " : " after CHARTS2, the same string
                    // GetParcProfileCategoryName returns for the graphs category.
                    retour = Languages.Strings.CHARTS2 + " : " + Languages.Strings.ADDFAVORITE;
                    break;
                case EParcProfile.DeleteGraphFavourites:
                    retour = Languages.Strings.CHARTS2 + " : " + Languages.Strings.DELETEFAVORITE;
                    break;
                case EParcProfile.FactoryCostAccess:
                    // Factory cost section access is the last listed value. Anything not handled
                    // above falls out of the switch with the empty string.
                    retour = Languages.Strings.COSTSECTIONACCESS;
                    break;
                    
            }

            // Either the matched label or string.Empty.
            return retour;

        }

        #endregion

        #region Profil Solid

        /// <summary>
        /// Gives the full localized sentence for each solid permission.
        /// GetNotGrantedMessage(ESolidProfile) uses it, and so does GetNotGrantedMessageGlobal
        /// through that method. Unlisted values return empty. Several members share a string, for
        /// example both add-favorites permissions and all attach/detach permissions.
        /// </summary>
        public static string GetSolidProfileName(ESolidProfile appValue)
        {

            // Left empty for any ESolidProfile value the switch does not name.
            string retour = string.Empty;

            switch (appValue)
            {

                // Enterprise cards and enterprise records: add, delete, create, modify, delete and
                // view.
                case ESolidProfile.AddCardEnterprise:
                    retour = Languages.Strings.ADDCOMPANIESCARDS;
                    break;
                case ESolidProfile.DeleteCardEnterprise:
                    retour = Languages.Strings.REMOVECOMPANIESCARDS;
                    break;
                case ESolidProfile.FileAddEnterprise:
                    retour = Languages.Strings.CREATEAFIRM;
                    break;
                case ESolidProfile.FileEditEnterprise:
                    retour = Languages.Strings.MODIFYFIRM;
                    break;
                case ESolidProfile.FileDeleteEnterprise:
                    retour = Languages.Strings.DELETINGAFIRM;
                    break;
                case ESolidProfile.FileShowEnterprise:
                    retour = Languages.Strings.VIEWINGAFIRM;
                    break;
                // Person records: create, modify, delete and activity-type change.
                case ESolidProfile.FileAddPerson:
                    retour = Languages.Strings.CREATINGAPERSON;
                    break;
                case ESolidProfile.FileEditPerson:
                    retour = Languages.Strings.MODIFYAPERSON;
                    break;
                case ESolidProfile.FileDeletePerson:
                    retour = Languages.Strings.DELETINGAPERSON;
                    break;
                case ESolidProfile.FilePersonActivityTypeModify:
                    retour = Languages.Strings.MODIFYPERSONACTIVITYTYPE;
                    break;
                // Each person-file tab has its own access string. FilePersonTabBolid reads the
                // PERSONFILEACCESSTABSTATION member.
                case ESolidProfile.FilePersonTabEnterprise:
                    retour = Languages.Strings.PERSONFILEACCESSTABENTERPRISE;
                    break;
                case ESolidProfile.FilePersonTabControls:
                    retour = Languages.Strings.PERSONFILEACCESSTABCONTROLS;
                    break;
                case ESolidProfile.FilePersonTabOthers:
                    retour = Languages.Strings.PERSONFILEACCESSTABOTHERS;
                    break;
                case ESolidProfile.FilePersonTabBolid:
                    retour = Languages.Strings.PERSONFILEACCESSTABSTATION;
                    break;
                case ESolidProfile.FilePersonTabActivities:
                    retour = Languages.Strings.PERSONFILEACCESSTABACTIVITIES;
                    break;
                case ESolidProfile.FilePersonTabInterim:
                    retour = Languages.Strings.PERSONFILEACCESSTABINTERIMS;
                    break;
                case ESolidProfile.FilePersonTabAcquisition:
                    retour = Languages.Strings.PERSONFILEACCESSTABACQUISITION;
                    break;
                case ESolidProfile.FilePersonTabWage:
                    retour = Languages.Strings.PERSONFILEACCESSTABWAGE;
                    break;
                case ESolidProfile.FileShowPerson:
                    retour = Languages.Strings.VIEWINGAPERSON;
                    break;
                // Composed as "<brands and models> - <verb>" with ADD1, DELETE and MODIFY. The
                // parc lookup uses single strings for its brand members instead.
                case ESolidProfile.BrandAndModelAdd:
                    retour = $"{Languages.Strings.BRANDSANDMODELS} - {Languages.Strings.ADD1}";
                    break;
                case ESolidProfile.BrandAndModelDelete:
                    retour = $"{Languages.Strings.BRANDSANDMODELS} - {Languages.Strings.DELETE}";
                    break;
                case ESolidProfile.BrandAndModelUpdate:
                    retour = $"{Languages.Strings.BRANDSANDMODELS} - {Languages.Strings.MODIFY}";
                    break;
                // Company code change uses the same string as the parc EnterpriseCodeUpdate
                // member.
                case ESolidProfile.EnterpriseCodeUpdate:
                    retour = Languages.Strings.MODIFYCOMPANYCODE;
                    break;
                // Downloading date, HS counters, rest balances and manual counter payment each map
                // to one string.
                case ESolidProfile.UnloadingTime:
                    retour = Languages.Strings.CHANGINGDOWNLOADINGDATE;
                    break;
                case ESolidProfile.ModifyHS:
                    retour = global::Languages.Strings.MODIFYHSCOUNTERS;
                    break;
                case ESolidProfile.ModifyBalancesRest:
                    retour =global::Languages.Strings.MODIFYRESTBALANCES;
                    break;
                case ESolidProfile.ManualPaymentHourCounters:
                    retour = Languages.Strings.MANUALPAYMENTOFHOURCOUNTERS;
                    break;
                // Vehicle records: create, modify, registration change, delete and view.
                case ESolidProfile.FileAddVehicle:
                    retour = Languages.Strings.CREATEAVEHICLE;
                    break;
                case ESolidProfile.FileEditVehicle:
                    retour = Languages.Strings.MODIFYAVEHICLE;
                    break;
                case ESolidProfile.FileVehicleModifyVRN:
                    retour = Languages.Strings.CHANGINGREGISTRATION;
                    break;
                case ESolidProfile.FileDeleteVehicle:
                    retour = Languages.Strings.DELETINGAVEHICLE;
                    break;
                case ESolidProfile.FileShowVehicle:
                    retour = Languages.Strings.VIEWINGAVEHICLE;
                    break;
                // Home widgets and the tool permissions (extension code, network lock, updating).
                case ESolidProfile.HomeWidgetsAccess:
                    retour = Languages.Strings.ACCESSWIDGETBUTTONHOME;
                    break;
                case ESolidProfile.ExtensionCode:
                    retour = Languages.Strings.ACCESSEXTENSIONCODE;
                    break;
                case ESolidProfile.NetworkLocks:
                    retour = Languages.Strings.ACCESSTONETWORKLOCK;
                    break;
                case ESolidProfile.SolidUpdating:
                    retour = Languages.Strings.ACCESSTOUPDATE;
                    break;
                // Archive permissions cover filtering, deleting files or data, and per-source
                // deletions for card, tachy and disk data.
                case ESolidProfile.ArchivageFiltersAccess:
                    retour = Languages.Strings.ACCESSFILTER;
                    break;
                case ESolidProfile.ArchivageDeleteFile:
                    retour = Languages.Strings.DELETEARCHIVEDFILE;
                    break;
                case ESolidProfile.ArchivageDeleteData:
                    retour = Languages.Strings.DATADELETIONWINDOW;
                    break;
                // Expense recalculation sits among the archive cases. Switch order has no effect,
                // so it behaves like any other case.
                case ESolidProfile.ExploitationRecalculExpense:
                    retour = Languages.Strings.RECALCULATEEXPENSES;
                    break;
                case ESolidProfile.ArchivageDeleteCardDatas:
                    retour = Languages.Strings.DELETEARCHIVEDCARD;
                    break;
                case ESolidProfile.ArchivageDeleteTachyDatas:
                    retour = Languages.Strings.DELETEARCHIVEDTACHY;
                    break;
                case ESolidProfile.ArchivageDeleteDiskDatas:
                    retour = Languages.Strings.DELETEARCHIVEDDISK;
                    break;
                // Merging vehicles and enabling or disabling person and vehicle files.
                case ESolidProfile.ArchivageMergeVehicle:
                    retour = Languages.Strings.MERGEVEHICLES;
                    break;
                case ESolidProfile.ArchivageActivateFilesPerson:
                    retour = Languages.Strings.ENABLEPERSONS;
                    break;
                case ESolidProfile.ArchivageDesActivateFilesPerson:
                    retour = Languages.Strings.DISABLEPERSONS;
                    break;
                case ESolidProfile.ArchivageActivateFilesVehicle:
                    retour = Languages.Strings.ENABLEVEHICLES;
                    break;
                case ESolidProfile.ArchivageDesActivateFilesVehicle:
                    retour = Languages.Strings.DISABLEVEHICLES;
                    break;
                // The 1B export and acquisition from devices or files.
                case ESolidProfile.ArchivageExportFile1B:
                    retour = Languages.Strings.EXPORTDATA1B;
                    break;
                case ESolidProfile.ArchivagePeriphericals:
                    retour = Languages.Strings.ACQUIREDFROMDEVICES;
                    break;
                case ESolidProfile.ArchivageFiles:
                    retour = Languages.Strings.ACQUIREDFROMFILES;
                    break;
                // Enterprise access and moving persons or vehicles to another enterprise.
                case ESolidProfile.EnterprisesAccess:
                    retour = Languages.Strings.ACCESSTOFIRMS;
                    break;
                case ESolidProfile.EnterprisesTransferPerson:
                    retour = Languages.Strings.MOVEPERSONSTOENTERPRISE;
                    break;
                case ESolidProfile.EnterprisesTransferVehicle:
                    retour = Languages.Strings.MOVEVEHICLESTOENTERPRISE;
                    break;
                case ESolidProfile.AskFinishImportMDTP_AtStart:
                    // Only IMPORTFILES and FROM22 are localized. " MDTP " and " WebService
                    // SolidClient" are fixed literals, so they appear unchanged in every language.
                    retour = Languages.Strings.IMPORTFILES + " MDTP " + Languages.Strings.FROM22 + " WebService SolidClient";
                    break;
                case ESolidProfile.AskFinishImportF1B_AtStart:
                    // Same composition as the previous case, with " 1B " as the fixed middle
                    // token.
                    retour = Languages.Strings.IMPORTFILES + " 1B " + Languages.Strings.FROM22 + " WebService SolidClient";
                    break;
                // Exploitation actions: certificates, assigning activities, bonuses, day types,
                // returned disks and other times.
                case ESolidProfile.ExploitationAddCertificates:
                    retour = Languages.Strings.CERTIFICATEOFNONACTIVITY;
                    break;
                case ESolidProfile.ExploitationAffectActivitiesControl:
                    retour = Languages.Strings.ASSIGNINGCONTROLSACTIVITIES;
                    break;
                case ESolidProfile.ExploitationAffectActivitiesWithoutCard:
                    retour = Languages.Strings.ASSIGNMENTACTIVITIESWITHOUTCARD;
                    break;
                case ESolidProfile.ExploitationAffectBonusesExpenses:
                    retour = Languages.Strings.ASSIGNMENTEXPENSESBONUSES;
                    break;
                case ESolidProfile.ExploitationAffectDayType:
                    retour = Languages.Strings.ASSIGNMENTTYPESDAYS;
                    break;
                case ESolidProfile.ExploitationAffectDiskGiveBack:
                    retour = Languages.Strings.ASSIGNMENTOFDISCSGIVEN;
                    break;
                case ESolidProfile.ExploitationAffectOthertimes:
                    retour = Languages.Strings.ASSIGNMENTOFOTHERSTIMES;
                    break;
                // Creating a typical day, changing times and exploitation section access.
                case ESolidProfile.ExploitationCreateDayType:
                    retour = Languages.Strings.CREATINGTYPICALDAY;
                    break;
                case ESolidProfile.ExploitationModifyTime:
                    retour = Languages.Strings.CHANGINGTIMES;
                    break;
                case ESolidProfile.ExploitationSectionAccess2:
                    retour = Languages.Strings.ACCESSTOEXPLOITATIONSECTION;
                    break;
                // Infringement filters, recalculation and cancellation. Cancellation reads the
                // generic CANCEL string.
                case ESolidProfile.InfringementModifyFilters:
                    retour = Languages.Strings.CHANGINGFILTERS;
                    break;
                case ESolidProfile.InfringementRecalulate:
                    retour = Languages.Strings.RECALCULATION;
                    break;
                case ESolidProfile.InfringementAnnulation:
                    retour = Languages.Strings.CANCEL;
                    break;
                // ReportsAddFavorites and GraphAddFavourites both read CREATINGFAVORITES, and both
                // attach/detach members read the same string, so the report and graph labels are
                // indistinguishable.
                case ESolidProfile.ReportsAddFavorites:
                    retour = Languages.Strings.CREATINGFAVORITES;
                    break;
                case ESolidProfile.ReportsAttachDetachFavoritesToGroupUser:
                    retour = Languages.Strings.ATTACHDETACHFAVORITEGROUPUSERS;
                    break;
                case ESolidProfile.ReportsGenericsAccess:
                    retour = Languages.Strings.ACCESSTOGENERICSEDITIONS;
                    break;
                case ESolidProfile.GraphAddFavourites:
                    retour = Languages.Strings.CREATINGFAVORITES;
                    break;
                case ESolidProfile.GraphsAttachDetachFavoritesToGroupUser:
                    retour = Languages.Strings.ATTACHDETACHFAVORITEGROUPUSERS;
                    break;
                case ESolidProfile.ReportsSectionAccess:
                    retour = Languages.Strings.ACCESSTOSECTIONEDITIONS;
                    break;
                // Each parameters page maps to its subject string only, with no "edit" or "access"
                // wording.
                case ESolidProfile.ParametersBonuses:
                    retour = Languages.Strings.BONUSES;
                    break;
                case ESolidProfile.ParametersCommunication:
                    retour = Languages.Strings.COMMUNICATION;
                    break;
                case ESolidProfile.ParametersContracts:
                    retour = Languages.Strings.CONTRACT;
                    break;
                case ESolidProfile.ParametersDBParameters:
                    retour = Languages.Strings.DATABASEPARAMETER;
                    break;
                case ESolidProfile.ParametersExpenses:
                    retour = Languages.Strings.EXPENSES;
                    break;
                case ESolidProfile.ParametersInterface:
                    retour = Languages.Strings.INTERFACE;
                    break;
                case ESolidProfile.ParametersLocalization:
                    retour = Languages.Strings.LOCALIZATION;
                    break;
                case ESolidProfile.ParametersManageDB:
                    retour = Languages.Strings.DATABASESMANAGER;
                    break;
                case ESolidProfile.ParametersMDTP:
                    retour = Languages.Strings.SETTINGMDTP;
                    break;
                case ESolidProfile.ParametersPeriphericals:
                    retour = Languages.Strings.PERIPHERALS;
                    break;
                case ESolidProfile.ParametersTimeRate:
                    retour = Languages.Strings.SETTINGSHOURLYRATES;
                    break;
                // Section access for archive, infringements, graphs, wages and parameters.
                case ESolidProfile.ArchivageSectionAccess:
                    retour = Languages.Strings.ACCESSARCHIVESECTION;
                    break;
                case ESolidProfile.InfringementSectionAccess:
                    retour = Languages.Strings.ACCESSINFRINGMENTSSECTION;
                    break;
                case ESolidProfile.GraphSectionAccess:
                    retour = Languages.Strings.ACCESSGRAPHSSECTION;
                    break;
                case ESolidProfile.WageSectionAccess:
                    retour = Languages.Strings.ACCESSWAGESECTION;
                    break;
                case ESolidProfile.ParametersSectionAccess2:
                    retour = Languages.Strings.ACCESSINGTHESETTINGS;
                    break;
                // Person fusion, then the TCal activity check, uncheck and delete permissions.
                case ESolidProfile.FileFusionPerson:
                    retour = Languages.Strings.FUSIONPERSONS;
                    break;
                case ESolidProfile.ExploitationCheckTCalActivity:
                    retour = Languages.Strings.DISABLEENABLEDELETINGINPUTDATA;
                    break;
                case ESolidProfile.ExploitationUncheckTCalActivity:
                    retour = Languages.Strings.DISABLINGINPUTDATA;
                    break;
                case ESolidProfile.ExploitationDeleteTCalActivity:
                    retour = Languages.Strings.DELETINGINPUTDATA;
                    break;
                case ESolidProfile.ExploitationDeleteTCalActivityManual:
                    retour = Languages.Strings.DELETINGMANUALDATA;
                    break;
                // Letter models and wage closing, deletion and reactivation.
                case ESolidProfile.LetterModelEditModify:
                    retour = Languages.Strings.MODIFYLETTERMODELS;
                    break;
                case ESolidProfile.WageCanClosing:
                    retour = Languages.Strings.CLOSINGWAGES;
                    break;
                case ESolidProfile.WageCanRemove:
                    retour = Languages.Strings.WAGESDELETION;
                    break;
                case ESolidProfile.WageCanUnClosing:
                    retour = Languages.Strings.WAGESREACTIVATION;
                    break;
                // Card-file purge and scan-parameter editing.
                case ESolidProfile.PurgeCardFile:
                    retour = Languages.Strings.PURGEOFCARDFILES;
                    break;
                case ESolidProfile.EditSolidScanParameter:
                    retour = Languages.Strings.SOLIDSCANPARAMETERSEDITION;
                    break;
                // Deleting other times, then assigning other times to all persons, composed with "
                // : ".
                case ESolidProfile.ExploitationDeleteOthertimes:
                    retour = Languages.Strings.REMOVINGOTHERTIMES;
                    break;
                case ESolidProfile.ExploitationOthertimesAffectAllPerson:
                    retour = global::Languages.Strings.OTHERTIME + " : " + global::Languages.Strings.AFFECTALL;
                    break;
                // Same strings as the parc in/out entries, so the two applications show matching
                // text for these permissions.
                case ESolidProfile.ShowInOutPerson:
                    retour = global::Languages.Strings.SHOWPERSONSWHOHAVEWORKEDINTHEENTERPRISE;
                    break;
                case ESolidProfile.ShowInOutVehicle:
                    retour = global::Languages.Strings.SHOWVEHICLEWHICHHAVEBEENUSEDINTHEENTERPRISE;
                    break;
                // Free-fields and infringement parameters pages.
                case ESolidProfile.ParametersFreedFields:
                    retour = global::Languages.Strings.FREEFIELDS;
                    break;
                case ESolidProfile.ParametersInfringments:
                    retour = global::Languages.Strings.INFRINGEMENTS;
                    break;
                case ESolidProfile.FreeFieldsPersonTabAccess:
                    // The person and wages tab-access cases build the same "<access> <free
                    // fields>" text, as do the two modify cases with CHANGE. A message alone
                    // therefore cannot tell person and wages apart.
                    retour = global::Languages.Strings.ACCESS + " " + global::Languages.Strings.FREEFIELDS;
                    break;
                case ESolidProfile.FreeFieldsPersonModify:
                    retour = Languages.Strings.CHANGE + " " + Languages.Strings.FREEFIELDS;
                    break;
                case ESolidProfile.FreeFieldsWagesTabAccess:
                    retour = global::Languages.Strings.ACCESS + " " + global::Languages.Strings.FREEFIELDS;
                    break;
                case ESolidProfile.FreeFieldsWagesModify:
                    retour = Languages.Strings.CHANGE + " " + Languages.Strings.FREEFIELDS;
                    break;
                case ESolidProfile.GrantIntegatedFiles1BNOK:
                    // Permission to import files that carry a signature error.
                    retour = Languages.Strings.ALLOWIMPORTOFFILESSIGNATUREERROR;
                    break;
                case ESolidProfile.ParametersBOLID:
                    // Composed as "<parameters> <terminal>" with one space.
                    retour = Languages.Strings.PARAMETERS + " " + Languages.Strings.TERMINAL;
                    break;
                
            }

            // Either the matched label or string.Empty.
            return retour;

        }

        /// <summary>
        /// Gives the shorter text shown in the profile editing interface. A few members keep a
        /// specific sentence, and the rest collapse to one generic word: ACCESS, ADD, CHANGE or
        /// REMOVING. A member absent from every case returns empty. For example AddWorkshop appears
        /// in no case here, so it yields "", while GetParcProfileName gives it a composed label.
        /// </summary>
        public static string GetParcProfileNameForInterface(EParcProfile parcValue)
        {

            // Returned for members that no case or stacked label group below covers.
            string retour = string.Empty;

            switch (parcValue)
            {

                
                //Page d'accueil
                case EParcProfile.HomeWidgetsAccess:
                    // The entries that follow keep the same full sentence as GetParcProfileName.
                    retour = Languages.Strings.HOMEWIDGETBUTTON;
                    break;

                //Menu Saisies
                case EParcProfile.SeizuresSectionAccess:
                    retour = Languages.Strings.ENTRIESSECTIONACCESS;
                    break;
                
                //Menu Traitements
                case EParcProfile.TreatmentSectionAccess:
                    retour = Languages.Strings.CALENDARSECTIONACCESS;
                    break;
                case EParcProfile.ChangePlanningDate:
                    retour = Languages.Strings.MODIFYELEMENTPLANNEDDAY;
                    break;
                case EParcProfile.ChangeMaintenanceDateOrTimesheet:
                    // Worded with EDITDATEHOURSERVICING here, whereas GetParcProfileName uses
                    // MODIFYREPAIRORDERDAY for the same member.
                    retour = Languages.Strings.EDITDATEHOURSERVICING;
                    break;
                
                //Menu Import-Export
                case EParcProfile.ImportExportAccess:
                    retour = Languages.Strings.IMPORTEXPORTINTERFACEACCESS;
                    break;
                case EParcProfile.ImportFile:
                    retour = Languages.Strings.IMPORTFILE;
                    break;
                case EParcProfile.ExportFile:
                    retour = Languages.Strings.EXPORTFILE;
                    break;
                
                //Menu Graphiques
                case EParcProfile.GraphSectionAccess:
                    retour = Languages.Strings.GRAPHSECTIONACCESS;
                    break;
                case EParcProfile.GraphAddFavourites:
                    retour = Languages.Strings.CREATEFAVOURITEINGRAPH;
                    break;
                case EParcProfile.GraphsAttachDetachFavoritesToGroupUser:
                    retour = Languages.Strings.ATTACHDETACHFAVORITEGROUPUSERS;
                    break;
                
                //Menu - Facturation
                case EParcProfile.InvoiceSectionAccess:
                    retour = Languages.Strings.INVOICINGSECTIONACCESS;
                    break;
                case EParcProfile.ValidateInvoiceFromMaintenance:
                    retour = Languages.Strings.VALIDATEANINVOICE;
                    break;
                
                //Menu - Paramètres
                case EParcProfile.ParametersSectionAccess:
                    retour = Languages.Strings.ACCESSINGTHESETTINGS;
                    break;

                //Menu - Coût Usine
                case EParcProfile.FactoryCostAccess:
                    retour = Languages.Strings.COSTSECTIONACCESS;
                    break;
                


                // The parameter-setting entries keep their specific sentences so they stay
                // distinguishable in the interface.
                case EParcProfile.LocalizationParameters:
                    retour = Languages.Strings.EDITLOCALIZATION;
                    break;
                
                case EParcProfile.ParametersChangeRunningMode:
                    retour = Languages.Strings.EDITAPPLICATIONFUNCTIONINGMODE;
                    break;

                case EParcProfile.ParametersChangeGeneral:
                    retour = Languages.Strings.EDITGENERALMODE;
                    break;

                case EParcProfile.ParametersChangeIdentificationMode:
                    retour = Languages.Strings.EDITIDENTIFICATIONMODE;
                    break;

                case EParcProfile.ParametersChangeKilometerCostCalcul:
                    retour = Languages.Strings.EDITKILOMETERSCOSTSPARAMETERS;
                    break;
                
                case EParcProfile.ParametersChangeOperationPeriod:
                    retour = Languages.Strings.EDITDEFAULTEXPLOITATIONYEAR;
                    break;
                //Entretien-Réparation 
                case EParcProfile.RepairOrderTabBillAccess:
                    // These compositions match GetParcProfileName character for character. Editing
                    // one without the other makes the two lookups disagree.
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.INVOICE}";
                    break;
                case EParcProfile.RepairOrderRealCostUpdate:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.REALCOST}";
                    break;
                case EParcProfile.RepairThirdOptionnal:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.NONMANDATORYTHIRDPARTY}";
                    break;

                //Entretien-Réparation - Motorisé
                case EParcProfile.VehicleTypologieOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.TYPOLOGYNOTREQUIRED}";
                    break;
                case EParcProfile.VehiclePTACOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.MPLWNOTREQUIRED}";
                    break;
                case EParcProfile.VehicleActivityOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.ACTIVITYNOTREQUIRED}";
                    break;
                case EParcProfile.VehicleActivityMoreOne:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.ENTERINGMULTIPLEACTIVITIES}";
                    break;

                //Entretien-Réparation
                case EParcProfile.RepairOrderTabEstimateAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.OFFER}";
                    break;
                case EParcProfile.RepairOrderTabMechanicianAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.MECHANICIANS}";
                    break;
                case EParcProfile.RepairOrderTabRepairOrderLineAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.OPERATIONSLIST}";
                    break;

                //Free
                case EParcProfile.Free94 :
                    // An empty label, as in GetParcProfileName.
                    retour = "";
                    break;

                //Paramètres
                case EParcProfile.ParametersChangeRateTIPP :
                    // ParametersChangeRateTIPP is mapped here to EDITTHETIPPRATE.
                    retour = Languages.Strings.EDITTHETIPPRATE;
                    break;

                // C# lets consecutive case labels with no statements share the next body, so every
                // member from here to the assignment returns ACCESS. For example
                // MotorSectionAccess gives ACCESS here but VEHICLESECTIONACCESS in
                // GetParcProfileName. The group also holds non-section members such as
                // EnterpriseCodeUpdate and LockedStore.
                case EParcProfile.ReportsSectionAccess:
                case EParcProfile.MotorSectionAccess:
                case EParcProfile.TowSectionAccess:
                case EParcProfile.ChassisSectionAccess:
                case EParcProfile.OtherSectionAccess:
                case EParcProfile.DriverSectionAccess:
                case EParcProfile.MecanicienSectionAccess:
                case EParcProfile.ThirdSectionAccess:
                case EParcProfile.EnterpriseSectionAccess:
                case EParcProfile.EntriesMultipleSectionAccess:
                case EParcProfile.AlerteSectionTypeAccess:
                case EParcProfile.ArticleSectionAccess:
                case EParcProfile.OtherExpensesSectionAccess:
                case EParcProfile.KmSeizureSectionAccess:
                case EParcProfile.GateSeizureSectionAccess:
                case EParcProfile.FuelSeizureSectionAccess:
                case EParcProfile.TireSectionAccess:
                case EParcProfile.RepairOrderSectionAccess:
                case EParcProfile.MecanicienWeekSectionAccess:
                case EParcProfile.AtelierExploitationAccesSection:
                case EParcProfile.MecanicienDaySectionAccess:
                case EParcProfile.InOutPersonEnterprise:
                case EParcProfile.InOutVehicleEnterprise:
                case EParcProfile.BillReportMadeState:
                case EParcProfile.AlertesToRepairOrder:
                case EParcProfile.FreeFieldsTabAccess:
                case EParcProfile.LockedStore:
                case EParcProfile.AlerteSectionAccess:
                case EParcProfile.RepairOrderFileCopyMultiWorkshopAccess:
                case EParcProfile.CauseRepairOrderAccess:
                case EParcProfile.ImportationSettingAccess:
                case EParcProfile.AccessBudgetEnterprise:
                case EParcProfile.EnterpriseCodeUpdate:
                case EParcProfile.FinancingAccess:
                    retour = Languages.Strings.ACCESS;
                    break;

                // Every label in this run falls through to ADD. It includes
                // ReportsAttachDetachFavoritesToGroupUser and BrandAndModelAdd. The workshop and
                // store add members are not listed, so they return empty here.
                case EParcProfile.AddThird:
                case EParcProfile.AddThirdCategory:
                case EParcProfile.AddAddress:
                case EParcProfile.AddContact:
                case EParcProfile.AddAlertTypeFile:
                case EParcProfile.AddRateFile:
                case EParcProfile.AddInvoiceProfile:
                case EParcProfile.AddRepairOrderFile:
                case EParcProfile.AddOtherExpenseFile:
                case EParcProfile.AddArticleFile:
                case EParcProfile.AddTireFile:
                case EParcProfile.AddDriverFile:
                case EParcProfile.AddMotorFile:
                case EParcProfile.AddTowFile:
                case EParcProfile.AddChassisFile:
                case EParcProfile.AddOtherEquipmentFile:
                case EParcProfile.AddMaintenance:
                case EParcProfile.AddOtherExpenseToMaterial:
                case EParcProfile.AddImportExportConfig:
                case EParcProfile.AddSinister:
                case EParcProfile.AddFuelLine:
                case EParcProfile.ReportsAddFavorites:
                case EParcProfile.AddCostStructureLine:
                case EParcProfile.AddActivityCostLine:
                case EParcProfile.AddParametersCategories:
                case EParcProfile.AddGateLine:
                case EParcProfile.AddKilometerLine:
                case EParcProfile.AddCostKm:
                case EParcProfile.AddWeek:
                case EParcProfile.AddMecanicien:
                case EParcProfile.AddEnterpriseFile:
                case EParcProfile.AddGate:
                case EParcProfile.AddType:
                case EParcProfile.AddGroup:
                case EParcProfile.AddMecanicienGroup:
                case EParcProfile.AddInsurance:
                case EParcProfile.AddAlerte:
                case EParcProfile.AddAccreditCard:
                case EParcProfile.AddWarranty:
                case EParcProfile.AddAssociatedMaterial:
                case EParcProfile.AddContractMaintenance:
                case EParcProfile.AddDriverLicence:
                case EParcProfile.AddBank:
                case EParcProfile.AddFuelStation:
                case EParcProfile.AddRateTIPP:
                case EParcProfile.ReportsAttachDetachFavoritesToGroupUser:
                case EParcProfile.AddAlertFile:
                case EParcProfile.AddSheetMetal:
                case EParcProfile.BrandAndModelAdd:
                case EParcProfile.AddBudgetEnterprise:
                case EParcProfile.AddGraphFavourites:
                    // ADD here differs from the ADD1 string that GetParcProfileName uses for
                    // workshop and store adds.
                    retour = Languages.Strings.ADD;
                    break;
                // Everything in this run reads CHANGE, including FreeFieldsModify and the four
                // FuelLineModify members, which GetParcProfileName composes with the fuel prefix.
                case EParcProfile.UpdateThird:
                case EParcProfile.UpdateThirdCategory:
                case EParcProfile.UpdateAddress:
                case EParcProfile.UpdateContact:
                case EParcProfile.UpdateAlertTypeFile:
                case EParcProfile.UpdateRateFile:
                case EParcProfile.UpdateInvoiceProfile:
                case EParcProfile.UpdateRepairOrderFile:
                case EParcProfile.UpdateOtherExpenseFile:
                case EParcProfile.UpdateArticleFile:
                case EParcProfile.UpdateTireFile:
                case EParcProfile.UpdateDriverFile:
                case EParcProfile.UpdateMotorFile:
                case EParcProfile.UpdateTowFile:
                case EParcProfile.UpdateChassisFile:
                case EParcProfile.UpdateOtherEquipmentFile:
                case EParcProfile.UpdateMaintenance:
                case EParcProfile.UpdateOtherExpenseToMaterial:
                case EParcProfile.UpdateImportExportConfig:
                case EParcProfile.UpdateSinister:
                case EParcProfile.UpdateFuelLine:
                case EParcProfile.UpdateInvoice:
                case EParcProfile.UpdateEnterpriseFile:
                case EParcProfile.UpdateCostStructureLine:
                case EParcProfile.UpdateActivityCostLine:
                case EParcProfile.UpdateParametersCategories:
                case EParcProfile.UpdateGateLine:
                case EParcProfile.UpdateKilometerLine:
                case EParcProfile.UpdateCostKm:
                case EParcProfile.UpdateWeek:
                case EParcProfile.UpdateMecanicien:
                case EParcProfile.UpdateGate:
                case EParcProfile.UpdateType:
                case EParcProfile.UpdateGroup:
                case EParcProfile.UpdateMecanicienGroup:
                case EParcProfile.UpdateInsurance:
                case EParcProfile.UpdateAlerte:
                case EParcProfile.UpdateAccreditCard:
                case EParcProfile.UpdateWarranty:
                case EParcProfile.UpdateAssociatedMaterial:
                case EParcProfile.UpdateContractMaintenance:
                case EParcProfile.UpdateDriverLicence:
                case EParcProfile.UpdateBank:
                case EParcProfile.UpdateFuelStation:
                case EParcProfile.UpdateRateTIPP:
                case EParcProfile.FreeFieldsModify:
                case EParcProfile.UpdateWorkshop:
                case EParcProfile.UpdateStore:
                case EParcProfile.UpdateAlertFile:
                case EParcProfile.UpdateSheetMetal:
                case EParcProfile.BrandAndModelUpdate:
                case EParcProfile.UpdateBudgetEnterprise:
                case EParcProfile.FuelLineModifyStation:
                case EParcProfile.FuelLineModifyVolumeLiter:
                case EParcProfile.FuelLineModifyAmountHT:
                case EParcProfile.FuelLineModifyAmountTTC:
                    retour = Languages.Strings.CHANGE;
                    break;
                // Everything in this run reads REMOVING, including the period deletions and
                // DeleteFuelLineImport. DeleteThird is listed inside the run rather than at its
                // start.
                case EParcProfile.DeleteThirdCategory:
                case EParcProfile.DeleteAddress:
                case EParcProfile.DeleteContact:
                case EParcProfile.DeleteAlertTypeFile:
                case EParcProfile.DeleteRateFile:
                case EParcProfile.DeleteInvoiceProfile:
                case EParcProfile.DeleteRepairOrderFile:
                case EParcProfile.DeleteOtherExpenseFile:
                case EParcProfile.DeleteArticleFile:
                case EParcProfile.DeleteTireFile:
                case EParcProfile.DeleteDriverFile:
                case EParcProfile.DeleteMotorFile:
                case EParcProfile.DeleteTowFile:
                case EParcProfile.DeleteChassisFile:
                case EParcProfile.DeleteOtherEquipmentFile:
                case EParcProfile.DeleteMaintenance:
                case EParcProfile.DeleteOtherExpenseToMaterial:
                case EParcProfile.DeleteImportExportConfig:
                case EParcProfile.DeleteSinister:
                case EParcProfile.DeleteFuelLine:
                case EParcProfile.DeleteInvoice:
                case EParcProfile.DeleteCostStructureLine:
                case EParcProfile.DeleteActivityCostLine:
                case EParcProfile.DeleteParametersCategories:
                case EParcProfile.DeleteGateLine:
                case EParcProfile.DeleteKilometerLine:
                case EParcProfile.DeleteCostKm:
                case EParcProfile.DeleteWeek:
                case EParcProfile.DeleteMecanicien:
                case EParcProfile.DeleteEnterpriseFile:
                case EParcProfile.DeleteThird:
                case EParcProfile.DeleteType:
                case EParcProfile.DeleteGroup:
                case EParcProfile.DeleteMecanicienGroup:
                case EParcProfile.DeleteInsurance:
                case EParcProfile.DeleteAlerte:
                case EParcProfile.DeleteAccreditCard:
                case EParcProfile.DeleteWarranty:
                case EParcProfile.DeleteAssociatedMaterial:
                case EParcProfile.DeleteContractMaintenance:
                case EParcProfile.DeleteDriverLicence:
                case EParcProfile.DeleteBank:
                case EParcProfile.ReportsDeleteFavorites:
                case EParcProfile.DeleteFuelStation:
                case EParcProfile.DeleteRateTIPP:
                case EParcProfile.DeleteAlertFile:
                case EParcProfile.DeleteSheetMetal:
                case EParcProfile.DeleteFuelLinePeriod:
                case EParcProfile.DeleteGateLinePeriod:
                case EParcProfile.DeleteFuelLineImport:
                case EParcProfile.BrandAndModelDelete:
                case EParcProfile.DeleteBudgetEnterprise:
                case EParcProfile.DeleteGraphFavourites:
                    retour = Languages.Strings.REMOVING;
                    break;


            }

            // Either a specific label, one of the four generic words, or string.Empty for a member
            // no case covers.
            return retour;

        }

        /// <summary>
        /// Nearly every listed solid permission reads ACCESS. Only the two free-fields modify
        /// members read CHANGE. Any member absent from both groups returns empty. The comment lines
        /// between labels do not end a group, because labels with no statements all fall through to
        /// the first assignment below.
        /// </summary>
        public static string GetSolidProfileNameForInterface(ESolidProfile solidValue)
        {

            string retour = string.Empty;

            switch (solidValue)
            {

                //Page accueil
                case ESolidProfile.HomeWidgetsAccess:

                //Outils
                case ESolidProfile.ExtensionCode:
                // Still part of the same fall-through run. Nothing is assigned until the shared
                // ACCESS body after the last label.
                case ESolidProfile.NetworkLocks:
                case ESolidProfile.SolidUpdating:

                //Menu Archivage
                case ESolidProfile.ArchivageSectionAccess:
                // Archive members join the run too. Their specific sentences exist only in
                // GetSolidProfileName.
                case ESolidProfile.ArchivageDeleteFile:
                case ESolidProfile.ArchivageExportFile1B:
                case ESolidProfile.ArchivageFiltersAccess:
                case ESolidProfile.ArchivagePeriphericals:
                case ESolidProfile.ArchivageFiles:

                //Menu Entreprises
                case ESolidProfile.EnterprisesAccess:
                case ESolidProfile.FileShowEnterprise:
                case ESolidProfile.FileAddEnterprise:
                case ESolidProfile.FileEditEnterprise:
                case ESolidProfile.FileDeleteEnterprise:

                //Menu Personnels
                case ESolidProfile.FileShowPerson:
                case ESolidProfile.FileAddPerson:
                case ESolidProfile.FileEditPerson:
                case ESolidProfile.FileDeletePerson:

                //Menu Véhicules
                case ESolidProfile.FileShowVehicle:
                case ESolidProfile.FileAddVehicle:
                case ESolidProfile.FileEditVehicle:
                case ESolidProfile.FileDeleteVehicle:

                //Menu Exploitation
                case ESolidProfile.ExploitationAffectOthertimes:
                case ESolidProfile.ExploitationAffectBonusesExpenses:
                case ESolidProfile.ExploitationAffectActivitiesWithoutCard:
                case ESolidProfile.ExploitationAffectDiskGiveBack:
                case ESolidProfile.ExploitationAffectDayType:
                case ESolidProfile.ExploitationCreateDayType:
                case ESolidProfile.ExploitationModifyTime:
                case ESolidProfile.ExploitationAddCertificates:
                case ESolidProfile.ExploitationAffectActivitiesControl:

                //Menu Infractions
                case ESolidProfile.InfringementSectionAccess:
                case ESolidProfile.InfringementModifyFilters:

                //Menu Editions
                case ESolidProfile.ReportsSectionAccess:
                case ESolidProfile.ReportsAddFavorites:

                //Menu Graphiques
                case ESolidProfile.GraphSectionAccess:
                case ESolidProfile.GraphAddFavourites:

                //Menu Salaires
                case ESolidProfile.WageSectionAccess:

                //Menu Paramètrages
                case ESolidProfile.ParametersManageDB:
                case ESolidProfile.ParametersLocalization:
                case ESolidProfile.ParametersInterface:
                case ESolidProfile.ParametersPeriphericals:
                case ESolidProfile.ParametersCommunication:
                case ESolidProfile.ParametersContracts:
                case ESolidProfile.ParametersExpenses:
                case ESolidProfile.ParametersBonuses:
                case ESolidProfile.ParametersDBParameters:
                case ESolidProfile.ParametersMDTP:
                case ESolidProfile.ParametersTimeRate:

                // From here the remaining labels carry no menu heading but belong to the same run,
                // so each of them also resolves to ACCESS.
                case ESolidProfile.FileFusionPerson:
                case ESolidProfile.ExploitationCheckTCalActivity:
                case ESolidProfile.WageCanClosing:
                case ESolidProfile.ReportsAttachDetachFavoritesToGroupUser:
                case ESolidProfile.ReportsGenericsAccess:
                case ESolidProfile.ArchivageActivateFilesPerson:
                case ESolidProfile.ArchivageDeleteCardDatas:
                case ESolidProfile.ArchivageDeleteTachyDatas:
                case ESolidProfile.ArchivageDeleteDiskDatas:
                case ESolidProfile.ArchivageMergeVehicle:
                case ESolidProfile.ArchivageActivateFilesVehicle:
                case ESolidProfile.ArchivageDesActivateFilesPerson:
                case ESolidProfile.ArchivageDesActivateFilesVehicle:
                case ESolidProfile.LetterModelEditModify:
                case ESolidProfile.WageCanUnClosing:
                case ESolidProfile.ExploitationUncheckTCalActivity:
                case ESolidProfile.ExploitationDeleteTCalActivity:
                case ESolidProfile.FilePersonActivityTypeModify:
                case ESolidProfile.FilePersonTabEnterprise:
                case ESolidProfile.FilePersonTabControls:
                case ESolidProfile.FilePersonTabOthers:
                case ESolidProfile.FilePersonTabBolid:
                case ESolidProfile.FilePersonTabActivities:
                case ESolidProfile.FilePersonTabInterim:
                case ESolidProfile.FilePersonTabAcquisition:
                case ESolidProfile.FilePersonTabWage:
                case ESolidProfile.PurgeCardFile:
                case ESolidProfile.WageCanRemove:
                case ESolidProfile.ExploitationDeleteOthertimes:
                case ESolidProfile.EnterprisesTransferPerson:
                case ESolidProfile.EnterprisesTransferVehicle:
                case ESolidProfile.AskFinishImportMDTP_AtStart:
                case ESolidProfile.AskFinishImportF1B_AtStart:
                case ESolidProfile.ParametersFreedFields:
                case ESolidProfile.FreeFieldsWagesTabAccess:
                case ESolidProfile.FreeFieldsPersonTabAccess:
                case ESolidProfile.GrantIntegatedFiles1BNOK:
                case ESolidProfile.ParametersBOLID:
                case ESolidProfile.ParametersInfringments:
                case ESolidProfile.FileVehicleModifyVRN:
                case ESolidProfile.ExploitationDeleteTCalActivityManual:
                case ESolidProfile.BrandAndModelAdd:
                case ESolidProfile.BrandAndModelDelete:
                case ESolidProfile.AddCardEnterprise:
                case ESolidProfile.DeleteCardEnterprise:
                case ESolidProfile.ArchivageDeleteData:
                case ESolidProfile.ExploitationRecalculExpense:
                case ESolidProfile.BrandAndModelUpdate:
                case ESolidProfile.EnterpriseCodeUpdate:
                case ESolidProfile.GraphsAttachDetachFavoritesToGroupUser:
                case ESolidProfile.ExploitationOthertimesAffectAllPerson:
                case ESolidProfile.UnloadingTime:
                case ESolidProfile.ModifyBalancesRest:
                case ESolidProfile.ManualPaymentHourCounters:
                case ESolidProfile.ModifyHS:
                case ESolidProfile.InfringementRecalulate:
                case ESolidProfile.InfringementAnnulation:
                case ESolidProfile.ExploitationSectionAccess2:
                case ESolidProfile.ParametersSectionAccess2:
                    // One assignment serves every label in the run above.
                    retour = Languages.Strings.ACCESS;
                    break;
                // Only these two members read CHANGE. Their tab-access counterparts were in the
                // ACCESS run.
                case ESolidProfile.FreeFieldsWagesModify:
                case ESolidProfile.FreeFieldsPersonModify:
                    retour = Languages.Strings.CHANGE;
                    break;
            }


            // ACCESS, CHANGE or string.Empty.
            return retour;

        }

        #endregion

        /// <summary>
        /// Labels the EParcProfileGroup values, a separate enum from EParcProfile. Several group
        /// members mirror a profile member and reuse the same string or composition, so wording
        /// changes may need to be made in both lookups. Unlisted groups return empty.
        /// </summary>
        public static string GetParcProfileGroupName(EParcProfileGroup parcGroupValue)
        {

            // Left empty for any group value the switch does not name.
            string retour = string.Empty;

            switch (parcGroupValue)
            {

                // These match the parc and solid in/out labels exactly.
                case EParcProfileGroup.InOutPersonEnterprise:
                    retour = global::Languages.Strings.SHOWPERSONSWHOHAVEWORKEDINTHEENTERPRISE;
                    break;
                case EParcProfileGroup.InOutVehicleEnterprise:
                    retour = global::Languages.Strings.SHOWVEHICLEWHICHHAVEBEENUSEDINTHEENTERPRISE;
                    break;
                
                // Equipment file groups: motor, insurance, week, tow, chassis, other equipment,
                // mechanician and driver.
                case EParcProfileGroup.MotorFile:
                    retour = Languages.Strings.MOTORFILE;
                    break;
                case EParcProfileGroup.Insurance:
                    retour = Languages.Strings.INSURANCE;
                    break;
                case EParcProfileGroup.Week:
                    retour = Languages.Strings.WEEK;
                    break;
                case EParcProfileGroup.TowFile:
                    retour = Languages.Strings.TOWFILE;
                    break;
                case EParcProfileGroup.ChassisFile:
                    retour = Languages.Strings.CHASSISFILE;
                    break;
                case EParcProfileGroup.OtherEquipmentFile:
                    retour = Languages.Strings.OTHEREQUIPMENTFILE;
                    break;
                case EParcProfileGroup.MecanicienFile:
                    retour = Languages.Strings.MECHANICIANFILE;
                    break;
                case EParcProfileGroup.DriverFile:
                    retour = Languages.Strings.DRIVERFILE;
                    break;
                case EParcProfileGroup.Planning:
                    retour = Languages.Strings.PLANNING;
                    break;
                // Type maps to MATERIALTYPE, and Group maps to ACTIVITIES.
                case EParcProfileGroup.Type:
                    retour = Languages.Strings.MATERIALTYPE;
                    break;
                case EParcProfileGroup.SheetMetal:
                    retour = Languages.Strings.BODYWORK1;
                    break;
                case EParcProfileGroup.Group:
                    retour = Languages.Strings.ACTIVITIES;
                    break;
                // Enterprise-related groups: enterprises, budgets, company code and structure
                // costs.
                case EParcProfileGroup.Enterprise:
                    retour = Languages.Strings.ENTERPRISES;
                    break;
                case EParcProfileGroup.BudgetEnterprise:
                    retour = Languages.Strings.REPAIRORDERSBUDGETS;
                    break;
                case EParcProfileGroup.EnterpriseCode:
                    retour = Languages.Strings.MODIFYCOMPANYCODE;
                    break;
                case EParcProfileGroup.CostStructureLine:
                    retour = Languages.Strings.STRUCTURECOSTS;
                    break;
                // Third-party files, categories, addresses and contacts.
                case EParcProfileGroup.ThirdFile:
                    retour = Languages.Strings.THIRDFILE;
                    break;
                case EParcProfileGroup.ThirdCategory:
                    retour = Languages.Strings.THIRDCATEGORIES;
                    break;
                case EParcProfileGroup.Address:
                    retour = Languages.Strings.ADDRESSES;
                    break;
                case EParcProfileGroup.Contact:
                    retour = Languages.Strings.CONTACTS;
                    break;
                // Alert types and alert profiles.
                case EParcProfileGroup.AlertTypeFile:
                    retour = Languages.Strings.WARNINGTYPES;
                    break;
                case EParcProfileGroup.AlertFile:
                    retour = Languages.Strings.ALERTPROFILE;
                    break;
                // Repair-order types. The multi-workshop copy group is composed as "<OR type> -
                // <duplicate workshop>".
                case EParcProfileGroup.RepairOrderFile:
                    retour = Languages.Strings.SERVICINGREPAIRTYPE;
                    break;
                case EParcProfileGroup.RepairOrderFileCopyMultiWorkshop:
                    retour = $"{Languages.Strings.ORTYPE} - {Languages.Strings.DUPLICATEWORKSHOP}";
                    break;
                // The repair-order tab and option groups compose "<repair order> - <detail>"
                // exactly as the profile lookups do.
                case EParcProfileGroup.RepairOrderTabBillAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.INVOICE}";
                    break;
                case EParcProfileGroup.RepairOrderTabEstimateAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.OFFER}";
                    break;
                case EParcProfileGroup.RepairOrderTabMechanicianAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.MECHANICIANS}";
                    break;
                case EParcProfileGroup.RepairOrderTabRepairOrderLineAccess:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.OPERATIONSLIST}";
                    break;
                case EParcProfileGroup.RepairOrderRealCostUpdate:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.REALCOST}";
                    break;
                case EParcProfileGroup.RepairThirdOptionnal:
                    retour = $"{Languages.Strings.REPAIRORDER} - {Languages.Strings.NONMANDATORYTHIRDPARTY}";
                    break;
                // The motor-file option groups use the same "<motor file> - <detail>" compositions
                // as the profile lookups.
                case EParcProfileGroup.VehicleTypologieOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.TYPOLOGYNOTREQUIRED}";
                    break;
                case EParcProfileGroup.VehiclePTACOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.MPLWNOTREQUIRED}";
                    break;
                case EParcProfileGroup.VehicleActivityOptionnal:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.ACTIVITYNOTREQUIRED}";
                    break;
                case EParcProfileGroup.VehicleActivityMoreOne:
                    retour = $"{Languages.Strings.MOTORFILE} - {Languages.Strings.ENTERINGMULTIPLEACTIVITIES}";
                    break;
                // Repair causes, import matrix, brands and models, maintenance, multiple entry and
                // sinisters.
                case EParcProfileGroup.CauseRepairOrder:
                    retour = Languages.Strings.SERVICINGREPAIRCAUSES;
                    break;
                case EParcProfileGroup.ImportationSetting:
                    retour = Languages.Strings.IMPORTMATRIX;
                    break;
                case EParcProfileGroup.BrandAndModel:
                    retour = Languages.Strings.BRANDSANDMODELS;
                    break;
                case EParcProfileGroup.Maintenance:
                    retour = Languages.Strings.SERVICINGX;
                    break;
                case EParcProfileGroup.EntriesMultiple:
                    retour = Languages.Strings.MULTIPLEENTRY;
                    break;
                case EParcProfileGroup.Sinister:
                    retour = Languages.Strings.SINISTERS;
                    break;
                // Factory cost per kilometer and the article-file group.
                case EParcProfileGroup.CostKm:
                    retour = Languages.Strings.FACTORYCOSTPERKILOMETER;
                    break;
                case EParcProfileGroup.ArticleFile:
                    retour = Languages.Strings.PIECESPROFILE;
                    break;
                // Workshop sheets, parts depots and locked depots. The enum member name Worshops
                // is used as it is declared.
                case EParcProfileGroup.Worshops:
                    retour = Languages.Strings.WORKSHOPSHEET;
                    break;
                case EParcProfileGroup.Store:
                    retour = Languages.Strings.PARTSDEPOTSHEET;
                    break;
                case EParcProfileGroup.ArticleFileLockedStore:
                    retour = Languages.Strings.LOCKINGPARTSDEPOTS;
                    break;
                // Tyres, alerts, offers and bills, and other-expense profiles.
                case EParcProfileGroup.TireFile:
                    retour = Languages.Strings.TYREPROFILE;
                    break;
                case EParcProfileGroup.Alerte:
                    retour = Languages.Strings.WARNING2;
                    break;
                case EParcProfileGroup.BillReport:
                    retour = Languages.Strings.OFFERSANDBILLS;
                    break;
                case EParcProfileGroup.OtherExpenseFile:
                    retour = Languages.Strings.OTHERSEXPENSESPROFILE;
                    break;
                // Warranties, other-expense entries, driving licences and import/export
                // configuration.
                case EParcProfileGroup.Warranty:
                    retour = Languages.Strings.WARRENTIES;
                    break;
                case EParcProfileGroup.OtherExpenseToMaterial:
                    retour = Languages.Strings.OTHERSEXPENSESENTRY;
                    break;
                case EParcProfileGroup.DriverLicence:
                    retour = Languages.Strings.DRIVINGLICENCE;
                    break;
                case EParcProfileGroup.ImportExportConfig:
                    retour = Languages.Strings.IMPORTEXPORTCONFIGURATION;
                    break;
                // The import/export, import and export groups each have their own string.
                case EParcProfileGroup.ImportExport:
                    retour = Languages.Strings.IMPORTEXPORT1;
                    break;
                case EParcProfileGroup.ContractMaintenance:
                    retour = Languages.Strings.SERVICINGCONTRACT;
                    break;
                case EParcProfileGroup.Import:
                    retour = Languages.Strings.IMPORT2;
                    break;
                case EParcProfileGroup.Export:
                    retour = Languages.Strings.EXPORT;
                    break;
                // Fuel lines. The following fuel groups compose "<fuel> : <detail>" just like
                // GetParcProfileName.
                case EParcProfileGroup.FuelLine:
                    retour = Languages.Strings.FUELLINE;
                    break;
                case EParcProfileGroup.DeleteFuelLineImport:
                    retour =Languages.Strings.FUEL + " : " + global::Languages.Strings.DELETEANIMPORTEDLINE;
                    break;
                case EParcProfileGroup.FuelLineModifyStation:
                    retour = Languages.Strings.FUEL + " : " + Languages.Strings.MODIFYSTATION;
                    break;
                case EParcProfileGroup.FuelLineModifyVolumeLiter:
                    retour = Languages.Strings.FUEL + " : " + global::Languages.Strings.MODIFYLITRAGE;
                    break;
                case EParcProfileGroup.FuelLineModifyAmountHT:
                    retour = Languages.Strings.FUEL + " : " + Languages.Strings.MODIFYAMOUNTHT;
                    break;
                case EParcProfileGroup.FuelLineModifyAmountTTC:
                    retour = Languages.Strings.FUEL + " : " + Languages.Strings.MODIFYAMOUNTTTC;
                    break;
                // The period group composes "<fuel> : <delete on period>", while
                // GetParcProfileName uses a single dedicated string for the corresponding profile.
                case EParcProfileGroup.FuelLinePeriod:
                    retour = Languages.Strings.FUEL + " : " + Languages.Strings.DELETEONPERIOD;
                    break;
                // Banks, workshop exploitation, mechanician day and associated materials.
                case EParcProfileGroup.Bank:
                    retour = Languages.Strings.BANK;
                    break;
                case EParcProfileGroup.AtelierExploitation:
                    retour = Languages.Strings.WORKSHOPEXPLOITATION;
                    break;
                case EParcProfileGroup.MecanicienDay:
                    retour = Languages.Strings.DAY1;
                    break;
                case EParcProfileGroup.AssociatedMaterial:
                    retour = Languages.Strings.ASSOCIATEDMATERIALS;
                    break;
                // Gate lines, the gate period group ("<gate> : <delete on period>") and gates.
                case EParcProfileGroup.GateLine:
                    retour = Languages.Strings.GATELINE;
                    break;
                case EParcProfileGroup.GateLinePeriode:
                    retour = Languages.Strings.GATE + " : " + Languages.Strings.DELETEONPERIOD;
                    break;
                case EParcProfileGroup.Gate:
                    retour = Languages.Strings.GATE;
                    break;
                // Kilometer lines, free fields, invoices and activity costs.
                case EParcProfileGroup.KilometerLine:
                    retour = Languages.Strings.KMLINE;
                    break;
                case EParcProfileGroup.FreeFields:
                    retour = Languages.Strings.FREEFIELDS;
                    break;
                case EParcProfileGroup.Invoice:
                    retour = Languages.Strings.INVOICE;
                    break;
                case EParcProfileGroup.ActivityCostLine:
                    retour = Languages.Strings.ACTIVITIESCOSTS;
                    break;
                // Parameter groups: data categories, general, kilometer costs and TIPP rate.
                case EParcProfileGroup.ParametersCategories:
                    retour = Languages.Strings.DATACATEGORIES;
                    break;
                case EParcProfileGroup.ParametersGeneral:
                    retour = Languages.Strings.GENERAL;
                    break;
                case EParcProfileGroup.ParametersKilometerCostCalcul:
                    retour = Languages.Strings.KILOMETERSCOSTS;
                    break;
                case EParcProfileGroup.ParametersRateTIPP:
                    retour = Languages.Strings.TIPPRATE;
                    break;
                // Widgets, maintenance planning, functioning mode, material identification and
                // exploitation year.
                case EParcProfileGroup.Widgets:
                    retour = Languages.Strings.WIDGETS;
                    break;
                case EParcProfileGroup.MaintenancePlanning:
                    retour = Languages.Strings.SERVICINGPLANNING;
                    break;
                case EParcProfileGroup.RunningMode:
                    retour = Languages.Strings.FUNCTIONINGMODE;
                    break;
                case EParcProfileGroup.MaterialIdentification:
                    retour = Languages.Strings.MATERIALIDENTIFYINGMODE;
                    break;
                case EParcProfileGroup.OperationYear:
                    retour = Languages.Strings.EXPLOITATIONYEAR;
                    break;
                // Reports and Graphs both read CREATINGFAVORITES, and their favorites and
                // attach/detach groups also share strings, so the report and graph groups display
                // alike.
                case EParcProfileGroup.Reports:
                    retour = Languages.Strings.CREATINGFAVORITES;
                    break;
                case EParcProfileGroup.ReportsFavorits:
                    retour = Languages.Strings.EDITINGFAVORITES;
                    break;
                case EParcProfileGroup.ReportsFavoritsGroupUser:
                    retour = Languages.Strings.ATTACHDETACHFAVORITEGROUPUSERS;
                    break;
                // The accredit card group reads CARDSFLOW.
                case EParcProfileGroup.AccreditCard:
                    retour = Languages.Strings.CARDSFLOW;
                    break;
                case EParcProfileGroup.Graphs:
                    retour = Languages.Strings.CREATINGFAVORITES;
                    break;
                case EParcProfileGroup.GraphsFavorits:
                    retour = Languages.Strings.EDITINGFAVORITES;
                    break;
                case EParcProfileGroup.GraphsAttachDetachFavoritesToGroupUser:
                    retour = Languages.Strings.ATTACHDETACHFAVORITEGROUPUSERS;
                    break;
                // Localization, treatment selection display, mechanician week, other expenses,
                // fuel station, TIPP rate and financing.
                case EParcProfileGroup.Localization:
                    retour = Languages.Strings.LOCALIZATION;
                    break;
                case EParcProfileGroup.TreatmentSelection:
                    retour = Languages.Strings.DISPLAY1;
                    break;
                case EParcProfileGroup.MecanicienWeek:
                    retour = Languages.Strings.MECHANICIANWEEK;
                    break;
                case EParcProfileGroup.OtherExpense:
                    retour = Languages.Strings.OTHERSEXPENSES;
                    break;
                case EParcProfileGroup.FuelStation:
                    retour = Languages.Strings.STATION;
                    break;
                case EParcProfileGroup.RateTIPP:
                    retour = Languages.Strings.RATEOFTIPP;
                    break;
                case EParcProfileGroup.Financing:
                    retour = Languages.Strings.FINANCING;
                    break;

            }

            // The matched group label or string.Empty.
            return retour;

        }
        /// <summary>
        /// Top-level parc categories map to one string each. Graphs reads CHARTS2, the same string
        /// GetParcProfileName uses as the prefix for graph favorites. Unlisted categories return
        /// empty.
        /// </summary>
        public static string GetParcProfileCategoryName(EParcProfileCategory parcCategoryValue)
        {

            string retour = string.Empty;

            switch (parcCategoryValue)
            {
                case EParcProfileCategory.HomePage:
                    retour = Languages.Strings.HOME;
                    break;
                case EParcProfileCategory.Seizures:
                    retour = Languages.Strings.ENTRIES;
                    break;
                case EParcProfileCategory.Treatment:
                    retour = Languages.Strings.CALENDAR;
                    break;
                case EParcProfileCategory.Reports:
                    retour = Languages.Strings.REPORTS;
                    break;
                case EParcProfileCategory.Graphs:
                    retour = Languages.Strings.CHARTS2;
                    break;
                case EParcProfileCategory.FactoryCost:
                    retour = Languages.Strings.FACTORYCOST;
                    break;
                case EParcProfileCategory.Parameters:
                    retour = Languages.Strings.PARAMETERS;
                    break;
            }

            // The matched category label or string.Empty.
            return retour;

        }
        /// <summary>
        /// Top-level solid categories. Graphs reads DECISIONALTOOLS here, not the CHARTS2 string of
        /// the parc category lookup. Files reads SHEETS. Unlisted categories return empty.
        /// </summary>
        public static string GetSolidProfileCategoryName(ESolidProfileCategory solidCategoryValue)
        {

            string retour = string.Empty;

            switch (solidCategoryValue)
            {
                case ESolidProfileCategory.HomePage:
                    retour = Languages.Strings.HOME;
                    break;
                case ESolidProfileCategory.Archivage:
                    retour = Languages.Strings.ARCHIVE;
                    break;
                case ESolidProfileCategory.Exploitation:
                    retour = Languages.Strings.EXPLOITATION;
                    break;
                case ESolidProfileCategory.Infringements:
                    retour = Languages.Strings.INFRINGEMENTS;
                    break;
                case ESolidProfileCategory.Reports:
                    retour = Languages.Strings.REPORTS;
                    break;
                case ESolidProfileCategory.Graphs:
                    retour = Languages.Strings.DECISIONALTOOLS;
                    break;
                case ESolidProfileCategory.Wage:
                    retour = Languages.Strings.WAGES;
                    break;
                case ESolidProfileCategory.Parameters:
                    retour = Languages.Strings.PARAMETERS;
                    break;
                case ESolidProfileCategory.Files:
                    retour = Languages.Strings.SHEETS;
                    break;
                case ESolidProfileCategory.Generals:
                    retour = Languages.Strings.GENERAL;
                    break;
            }

            // The matched category label or string.Empty.
            return retour;

        }



        /// <summary>
        /// Translates a global permission into the permission of the given application and returns
        /// that application's refusal sentence. The result is the bare prefix "&lt;not allowed&gt;
        /// : ", with no name and no "!", when no mapping applies: any application other than Solid
        /// or Parc, a global value with no case, or Solid's ReportsDeleteFavorites. Exceptions are
        /// logged and not rethrown, so callers always receive a string.
        /// </summary>
        public static string GetNotGrantedMessageGlobal(EApplicationIxdaLio eApplicationIxdaLio, EProfileGlobal eProfileGlobal)
        {

            // Pre-filled with the prefix so that unmapped combinations still return a readable, if
            // incomplete, sentence.
            string retour = Languages.Strings.YOURPROFILEDOESNOTALLOW + " : ";

            // These starting values are never read. Every path that sets bProcess to true also
            // assigns the matching variable first.
            EParcProfile eParcProfile = EParcProfile.HomeWidgetsAccess;
            ESolidProfile eSolidProfile = ESolidProfile.ArchivageActivateFilesPerson;
            // Records whether a mapping was found. Only then is the message rebuilt through
            // GetNotGrantedMessage.
            bool bProcess = false;

            try
            {

                switch (eApplicationIxdaLio)
                {

                    case EApplicationIxdaLio.Solid:
                        switch (eProfileGlobal)
                        {
                            case EProfileGlobal.ReportsAddFavorites:
                                eSolidProfile = ESolidProfile.ReportsAddFavorites;
                                bProcess = true;
                                break;
                            case EProfileGlobal.ReportsAttachDetachFavoritesToGroupUser:
                                eSolidProfile = ESolidProfile.ReportsAttachDetachFavoritesToGroupUser;
                                bProcess = true;
                                break;
                            // An empty case for Solid: bProcess stays false, so deleting report
                            // favorites yields only the bare prefix for Solid, while Parc maps it
                            // to a full sentence.
                            case EProfileGlobal.ReportsDeleteFavorites:
                                break;
                        }
                        if (bProcess)
                        {
                            // Assigned rather than appended, because GetNotGrantedMessage writes
                            // the prefix itself. Appending would put the "not allowed" words in
                            // twice.
                            retour = GetNotGrantedMessage(eSolidProfile);
                        }
                        break;
                    case EApplicationIxdaLio.Parc:
                        switch (eProfileGlobal)
                        {
                            case EProfileGlobal.ReportsAddFavorites:
                                eParcProfile = EParcProfile.ReportsAddFavorites;
                                bProcess = true;
                                break;
                            case EProfileGlobal.ReportsAttachDetachFavoritesToGroupUser:
                                eParcProfile = EParcProfile.ReportsAttachDetachFavoritesToGroupUser;
                                bProcess = true;
                                break;
                            case EProfileGlobal.ReportsDeleteFavorites:
                                // Parc has a dedicated member for this, so all three global values
                                // map to a full sentence for Parc.
                                eParcProfile = EParcProfile.ReportsDeleteFavorites;
                                bProcess = true;
                                break;
                        }
                        if (bProcess)
                        {
                            // Replaces the pre-filled prefix with "<not allowed> : <parc label>
                            // !".
                            retour = GetNotGrantedMessage(eParcProfile);
                        }
                        break;
                    // These applications have no profile mapping here, so the pre-filled prefix is
                    // returned unchanged.
                    case EApplicationIxdaLio.None:
                    case EApplicationIxdaLio.DatabaseManager:
                    case EApplicationIxdaLio.SolidSpid:
                        break;

                }
            }
            catch (Exception ex)
            {
                // Logged with an extra true argument that the other log calls here do not pass,
                // and swallowed. The method then returns whatever retour held when the failure
                // happened.
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}",true);
            }

            return retour;

        }

        /// <summary>
        /// Builds "&lt;not allowed&gt; : &lt;label&gt; !" from GetParcProfileName. If the label is
        /// "X", the result is "&lt;not allowed&gt; : X !". For Free94 or an unlisted member the
        /// label is empty, giving "&lt;not allowed&gt; :  !".
        /// </summary>
        public static string GetNotGrantedMessage(EParcProfile parcValue)
        {

            // The prefix is written before the try block, so even a failing lookup leaves a usable
            // start of the message.
            string retour = Languages.Strings.YOURPROFILEDOESNOTALLOW + " : ";

            try
            {

                // The name lookup has no default branch, so this appends either a label or
                // nothing.
                retour += GetParcProfileName(parcValue);

                // The closing mark is added only after a successful lookup. If the lookup throws,
                // the message ends at the colon.
                retour += " !";
            }
            catch (Exception ex)
            {
                // Logged and not rethrown, unlike the grant checks. Callers get the partial text
                // instead of an exception.
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}");
            }

            return retour;

        }
        /// <summary>
        /// Solid counterpart of the parc overload: prefix, then GetSolidProfileName, then " !".
        /// Overload resolution picks it from the enum type, which is how GetNotGrantedMessageGlobal
        /// reaches it.
        /// </summary>
        public static string GetNotGrantedMessage(ESolidProfile parcValue)
        {

            // Same prefix as the parc overload, so both applications word refusals alike.
            string retour = Languages.Strings.YOURPROFILEDOESNOTALLOW + " : ";

            try
            {

                // An unmatched ESolidProfile appends nothing, leaving "<not allowed> :  !".
                retour += GetSolidProfileName(parcValue);

                retour += " !";
            }
            catch (Exception ex)
            {
                // Swallowed after logging. The caller receives whatever had been built so far.
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}");
            }

            return retour;

        }

        #region Profil Approval

        /// <summary>
        /// Same algorithm as UserProfileIsGrantedToSolidProfile and the same ESolidProfile
        /// parameter type. Given identical arguments, both return the same answer. Only the profile
        /// string the caller passes decides which stored list is checked. Null or empty grants, a
        /// listed code refuses, and a string of separators alone refuses.
        /// </summary>
        public static bool UserProfileIsGrantedToApprovalProfile(ESolidProfile appProf, string profileValue)
        {

            // Reached as false only when the split leaves no entries.
            bool isGranted = false;

            try
            {
                // No stored approval restrictions means every permission is granted.
                if (!string.IsNullOrEmpty(profileValue))
                {
                    // Split on each separator character, with blank entries dropped and no
                    // trimming.
                    List<string> profiles = profileValue.Split(PROFILE_SEPARATOR.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (profiles != null && profiles.Count > 0)
                    {
                        // Exact text match on the enum's integer value. A match means refused.
                        isGranted = !profiles.Contains(((int)appProf).ToString());
                    }
                }
                else
                {
                    // Empty or null profile string: granted.
                    isGranted = true;
                }

            }
            catch (Exception ex)
            {
                LogsTool.New($"{ex.TargetSite.DeclaringType.FullName}\n{ex.TargetSite.Name}() {ex.Message} {ex.StackTrace}");
                // Passed on after logging, like the other grant checks.
                throw ex;
            }

            return isGranted;

        }

        #endregion

        #endregion

        #endregion
    }
}
