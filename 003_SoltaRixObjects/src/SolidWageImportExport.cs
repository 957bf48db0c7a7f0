/*
 * Defines a serializable import/export setting for wage lines: a numeric column-id enum, a list
 * that pairs each id with a display label, and the named values written when the object is
 * serialized. Both constructors run a base constructor first and then InitWageLineImportExport.
 * That method clears two inherited fields, rebuilds the label list from Languages.Strings and
 * fixed text, and replaces three inherited id lists with empty ones. GetObjectData forces
 * ObjectTypeId to 9 and writes nineteen named values. The labels are not among them, so the
 * deserialization constructor rebuilds them the same way as the default one. Two public static
 * strings hold bare file names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// [Serializable] together with ISerializable means a formatter such as BinaryFormatter calls
    /// GetObjectData to write an instance and the (SerializationInfo, StreamingContext) constructor
    /// to read one back, instead of copying fields on its own.
    /// </summary>
    [Serializable]
    public class SolidWageImportExport : SL_Business.Objects.FkImportExportBase, ISerializable
    {
        #region Methods

        /// <summary>
        /// The base parameterless constructor runs before this body. InitWageLineImportExport then
        /// overwrites the inherited label field and the three id lists, so whatever the base put
        /// there does not survive construction.
        /// </summary>
        public SolidWageImportExport() : base()
        {
            // Without this call a new object would have no label list built by this class and its
            // three id lists would not be reset here.
            InitWageLineImportExport();
        }
        /// <summary>
        /// Called by the formatter during deserialization. info holds the values written by
        /// GetObjectData, and the base constructor runs with them before this body.
        /// </summary>
        public SolidWageImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The label list and the three id lists are not among the values GetObjectData writes,
            // so they are rebuilt here. A deserialized object therefore gets the same labels as a
            // new one, built from the Languages.Strings values current at load time rather than
            // those current when it was saved.
            InitWageLineImportExport();
        }

        /// <summary>
        /// Public, so it can be called again after construction. Each call throws away the previous
        /// label list and id lists and builds new ones, and Languages.Strings is read again each
        /// time. After it returns, _allPropertiesImportExport is null, the label list is complete,
        /// and the three id lists are empty.
        /// </summary>
        public void InitWageLineImportExport()
        {
            // Set to null here and not reassigned anywhere in this method, so after
            // InitWageLineImportExport this inherited field is null even if it held something
            // before.
            _allPropertiesImportExport = null;
            // Cleared first and replaced with the finished list only at the end. If any Add below
            // throws, for example while reading a Languages.Strings value, the field stays null
            // rather than pointing at a half-built list.
            _allPropertiesLabel = null;
            // ExportDATASSO is a second reference to this same instance, not a copy. Its only use
            // is the final assignment, which therefore sets this object's own label field.
            SolidWageImportExport ExportDATASSO = this;

            #region label

            // Each entry pairs an integer column id, the value of an EWageLineColumnsId member,
            // with its display label. Entries keep the order of the Add calls and are not sorted
            // by id: SourceColumnId (1000) comes first, and EnterpriseName (101) comes after
            // Constante2 (1002).
            List<KeyValuePair<int, string>> DATASSOLabel = new List<KeyValuePair<int, string>>();
            // Données constantes
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.SourceColumnId, Languages.Strings.ROWREFERENCE));
            // This sets the pattern for the rest of the list: the id as decimal text, a space,
            // then the words. (int)Constante is 1001, so the label is "1001 " + CONSTANT + " 1".
            // The literal " 1" and " 2" endings tell the two constant columns apart.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Constante, ((int)EWageLineColumnsId.Constante).ToString() + " " + Languages.Strings.CONSTANT + " 1"));
            // Constante2 (1002) gets the same words ending in " 2". Constante3 (1003) is declared
            // in the enum but is never added, so the list has no label for it.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Constante2, ((int)EWageLineColumnsId.Constante2).ToString() + " " + Languages.Strings.CONSTANT + " 2"));
            // Données de l'entête
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.EnterpriseName, ((int)EWageLineColumnsId.EnterpriseName).ToString() + " " + Languages.Strings.ENTERPRISE));
            // The header entries from 101 to 118 are added in enum order with one label each. For
            // example, CodeEnterprise produces "102 " + FIRMCODE.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.CodeEnterprise, ((int)EWageLineColumnsId.CodeEnterprise).ToString() + " " + Languages.Strings.FIRMCODE));
            // PersonMatricule is 103, so its label is "103 " followed by the DRIVERNUMBER text.
            // The key and the number at the start of the text come from the same enum value, so
            // changing the enum value changes both together.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PersonMatricule, ((int)EWageLineColumnsId.PersonMatricule).ToString() + " " + Languages.Strings.DRIVERNUMBER));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PersonNumSS, ((int)EWageLineColumnsId.PersonNumSS).ToString() + " " + Languages.Strings.SOCIALSECURITY));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PersonLastname, ((int)EWageLineColumnsId.PersonLastname).ToString() + " " + Languages.Strings.LASTNAME));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PersonName, ((int)EWageLineColumnsId.PersonName).ToString() + " " + Languages.Strings.FIRSTNAME));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PersonType, ((int)EWageLineColumnsId.PersonType).ToString() + " " + Languages.Strings.DRIVERTYPE));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.TypeRemuHS, ((int)EWageLineColumnsId.TypeRemuHS).ToString() + " " + Languages.Strings.REMUNERATIONSTANDARD));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.NbHoursHebdo, ((int)EWageLineColumnsId.NbHoursHebdo).ToString() + " " + Languages.Strings.NBHOURSWEEKLYDURATION));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.NbHoursMensuelles, ((int)EWageLineColumnsId.NbHoursMensuelles).ToString() + " " + Languages.Strings.NBMONTHLYHOURS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Coefficient, ((int)EWageLineColumnsId.Coefficient).ToString() + " " + Languages.Strings.COEFFICIENT));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.TimeRate, ((int)EWageLineColumnsId.TimeRate).ToString() + " " + Languages.Strings.HOURLYRATE));
            // Labels can join several Languages.Strings parts with single spaces.
            // CtgHsSinceBeginYear (113) becomes "113 " + QUOTA + " " + HS.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.CtgHsSinceBeginYear, ((int)EWageLineColumnsId.CtgHsSinceBeginYear).ToString() + " " + Languages.Strings.QUOTA + " " + Languages.Strings.HS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.CPMaximum, ((int)EWageLineColumnsId.CPMaximum).ToString() + " " + Languages.Strings.MAXNUMBERPH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.CPPris, ((int)EWageLineColumnsId.CPPris).ToString() + " " + Languages.Strings.PHTAKEN));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.NbDimancheJFNonTravaillesMax, ((int)EWageLineColumnsId.NbDimancheJFNonTravaillesMax).ToString() + " " + Languages.Strings.SUNDAYANDBANKHOLIDAYSNOTWORKEDMAX));
            // PersonFile_FreeField (117) pairs FREEFIELDS with PERSONSHEET. Per_FreeField (406)
            // further down pairs FREEFIELDS with WAGES, which keeps the two free-field labels
            // apart.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PersonFile_FreeField, ((int)EWageLineColumnsId.PersonFile_FreeField).ToString() + " " + Languages.Strings.FREEFIELDS + " " + Languages.Strings.PERSONSHEET));
            // CodeEstablishment (118) is the last header id. The next group in both the enum and
            // this list starts at 202.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.CodeEstablishment, ((int)EWageLineColumnsId.CodeEstablishment).ToString() + " " + Languages.Strings.ESTABLISHMENTCODE));

            // Données HS
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_DtBegin, ((int)EWageLineColumnsId.PerHS_DtBegin).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.BEGINDATE1));
            // Every PerHS_ label puts the HS text right after the number, and the Per_ labels
            // leave it out. PerHS_DtEndHS gives "203 " + HS + " " + ENDDATE1, while Per_DtEndWage
            // gives "303 " + ENDDATE1 + " " + PREPAY.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_DtEndHS, ((int)EWageLineColumnsId.PerHS_DtEndHS).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.ENDDATE1));
            // PerHS_Driving through PerHS_Traveff (204 to 210) use the same words as Per_Driving
            // through Per_Traveff (304 to 310), apart from the HS prefix. Their ids differ by
            // exactly 100.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Driving, ((int)EWageLineColumnsId.PerHS_Driving).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.DRIVING1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Working, ((int)EWageLineColumnsId.PerHS_Working).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.WORK1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Waiting, ((int)EWageLineColumnsId.PerHS_Waiting).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.WAIT1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_DoubleCrew, ((int)EWageLineColumnsId.PerHS_DoubleCrew).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.DOUBLECREW));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Kms, ((int)EWageLineColumnsId.PerHS_Kms).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.KMTRAVELED));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Service, ((int)EWageLineColumnsId.PerHS_Service).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.SERVICE));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Traveff, ((int)EWageLineColumnsId.PerHS_Traveff).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.EFFECTIVEWORK));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_OT_Paid, ((int)EWageLineColumnsId.PerHS_OT_Paid).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OTHERPAIDTIMES));
            // " => " is plain text inside the label. PerHS_OT_PaidHS (212) becomes "212 " + HS + "
            // " + OTHERPAIDTIMES + " => " + HS, so the HS text appears twice.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_OT_PaidHS, ((int)EWageLineColumnsId.PerHS_OT_PaidHS).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OTHERPAIDTIMES + " => " + Languages.Strings.HS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_OT_NormalHours, ((int)EWageLineColumnsId.PerHS_OT_NormalHours).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NORMALHOURS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_OT_NotPaid, ((int)EWageLineColumnsId.PerHS_OT_NotPaid).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OTHERUNPAIDTIMES));
            // The three Majoration entries share INCREASE and THRESHOLD and differ only in the
            // literal ending " 1", " 2" or " 3". Those endings line up with ids 215, 216 and 217.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Majoration1, ((int)EWageLineColumnsId.PerHS_Majoration1).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.INCREASE + " " + Languages.Strings.THRESHOLD + " 1"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Majoration2, ((int)EWageLineColumnsId.PerHS_Majoration2).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.INCREASE + " " + Languages.Strings.THRESHOLD + " 2"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Majoration3, ((int)EWageLineColumnsId.PerHS_Majoration3).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.INCREASE + " " + Languages.Strings.THRESHOLD + " 3"));
            // PerHS_HS1 to PerHS_HS3 (218 to 220) use the same threshold endings, with OVERTIMES
            // in place of INCREASE.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_HS1, ((int)EWageLineColumnsId.PerHS_HS1).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OVERTIMES + " " + Languages.Strings.THRESHOLD + " 1"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_HS2, ((int)EWageLineColumnsId.PerHS_HS2).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OVERTIMES + " " + Languages.Strings.THRESHOLD + " 2"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_HS3, ((int)EWageLineColumnsId.PerHS_HS3).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OVERTIMES + " " + Languages.Strings.THRESHOLD + " 3"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_RCAcquis, ((int)EWageLineColumnsId.PerHS_RCAcquis).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.RESTACQUIREDCOMPENSATOR));
            // PerHS_RCRemplacement1 is 223, because the enum has no member with value 222. Its
            // label therefore starts with "223 ".
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_RCRemplacement1, ((int)EWageLineColumnsId.PerHS_RCRemplacement1).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.BONUSOFREST + " " + Languages.Strings.THRESHOLD + " 1"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_RCRemplacement2, ((int)EWageLineColumnsId.PerHS_RCRemplacement2).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.BONUSOFREST + " " + Languages.Strings.THRESHOLD + " 2"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_RCRemplacement3, ((int)EWageLineColumnsId.PerHS_RCRemplacement3).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.BONUSOFREST + " " + Languages.Strings.THRESHOLD + " 3"));
            // PerHS_ImdemniteAmplTraveler (226) joins COMPENSATIONRANGE and TRAVELLERS. The enum
            // then skips 227 to 229, and the meal and night counters start at 230.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_ImdemniteAmplTraveler, ((int)EWageLineColumnsId.PerHS_ImdemniteAmplTraveler).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.COMPENSATIONRANGE + " " + Languages.Strings.TRAVELLERS));
            // From here to PerHS_AmountNuitsI (251) the ids come in pairs. The even id uses
            // NUMBER2 for a count and the next odd id uses AMOUNT for the same item: 230 gets
            // NUMBER2 + NATIONALBREAKFEST and 231 gets AMOUNT + NATIONALBREAKFEST.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbCasseCrouteN, ((int)EWageLineColumnsId.PerHS_NbCasseCrouteN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountCasseCrouteN, ((int)EWageLineColumnsId.PerHS_AmountCasseCrouteN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbCasseCrouteI, ((int)EWageLineColumnsId.PerHS_NbCasseCrouteI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountCasseCrouteI, ((int)EWageLineColumnsId.PerHS_AmountCasseCrouteI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.INTERNATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbCasseCrouteU, ((int)EWageLineColumnsId.PerHS_NbCasseCrouteU).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.SINGLEMEALMORNING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountCasseCrouteU, ((int)EWageLineColumnsId.PerHS_AmountCasseCrouteU).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SINGLEMEALMORNING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbRepasMidiN, ((int)EWageLineColumnsId.PerHS_NbRepasMidiN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALMEALSLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountRepasMidiN, ((int)EWageLineColumnsId.PerHS_AmountRepasMidiN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALMEALSLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbRepasMidiI, ((int)EWageLineColumnsId.PerHS_NbRepasMidiI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountRepasMidiI, ((int)EWageLineColumnsId.PerHS_AmountRepasMidiI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.INTERNATIONALMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbRepasMidiU, ((int)EWageLineColumnsId.PerHS_NbRepasMidiU).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.SINGLEMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountRepasMidiU, ((int)EWageLineColumnsId.PerHS_AmountRepasMidiU).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SINGLEMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbRepasSoirN, ((int)EWageLineColumnsId.PerHS_NbRepasSoirN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountRepasSoirN, ((int)EWageLineColumnsId.PerHS_AmountRepasSoirN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbRepasSoirI, ((int)EWageLineColumnsId.PerHS_NbRepasSoirI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountRepasSoirI, ((int)EWageLineColumnsId.PerHS_AmountRepasSoirI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbRepasSoirU, ((int)EWageLineColumnsId.PerHS_NbRepasSoirU).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.SINGLEMEALEVENING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountRepasSoirU, ((int)EWageLineColumnsId.PerHS_AmountRepasSoirU).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SINGLEMEALEVENING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbNuitsN, ((int)EWageLineColumnsId.PerHS_NbNuitsN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALNIGTHS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountNuitsN, ((int)EWageLineColumnsId.PerHS_AmountNuitsN).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALNIGTHS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_NbNuitsI, ((int)EWageLineColumnsId.PerHS_NbNuitsI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALSNIGHTS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_AmountNuitsI, ((int)EWageLineColumnsId.PerHS_AmountNuitsI).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.INTERNATIONALSNIGHTS));
            // PerHS_ExpensesAmountSupp (252) through PerHS_HS100 (259) are consecutive ids. The
            // enum then skips to PerHS_OT_RC at 268.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_ExpensesAmountSupp, ((int)EWageLineColumnsId.PerHS_ExpensesAmountSupp).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SUPPLEMENTARYEXPENSES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_BonusAmountSunday, ((int)EWageLineColumnsId.PerHS_BonusAmountSunday).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.BONUSES + " " + Languages.Strings.SUNDAY));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_BonusAmountJF, ((int)EWageLineColumnsId.PerHS_BonusAmountJF).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.BONUSES + " " + Languages.Strings.BANKHOLIDAYS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_BonusAmountNight, ((int)EWageLineColumnsId.PerHS_BonusAmountNight).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NIGHTBONUS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_BonusAmountOthers, ((int)EWageLineColumnsId.PerHS_BonusAmountOthers).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.OTHERS + " " + Languages.Strings.BONUSES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_BonusAmountAmplitudes, ((int)EWageLineColumnsId.PerHS_BonusAmountAmplitudes).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.BONUSESAMPLITUDES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_ReposDeBonification, ((int)EWageLineColumnsId.PerHS_ReposDeBonification).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.RESTOFALLOWANCE));
            // " 100%" is a fixed literal after OVERTIMES, so this label ends the same way whatever
            // Languages.Strings returns.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_HS100, ((int)EWageLineColumnsId.PerHS_HS100).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OVERTIMES + " 100%"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_OT_RC, ((int)EWageLineColumnsId.PerHS_OT_RC).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.OTHERTIME + " => " + Languages.Strings.COMPENSATORYREST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_CoupuresPayeesTraveler, ((int)EWageLineColumnsId.PerHS_CoupuresPayeesTraveler).ToString() + " " + Languages.Strings.HS + " " + Languages.Strings.COMPENSATEDREST + " - " + Languages.Strings.TRAVELLERS));
            // "Tepa" is literal text here, not a Languages.Strings value. The three entries 273 to
            // 275 differ only in the threshold ending.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Tepa1, ((int)EWageLineColumnsId.PerHS_Tepa1).ToString() + " " + Languages.Strings.HS + " Tepa " + Languages.Strings.THRESHOLD + " 1"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Tepa2, ((int)EWageLineColumnsId.PerHS_Tepa2).ToString() + " " + Languages.Strings.HS + " Tepa " + Languages.Strings.THRESHOLD + " 2"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.PerHS_Tepa3, ((int)EWageLineColumnsId.PerHS_Tepa3).ToString() + " " + Languages.Strings.HS + " Tepa " + Languages.Strings.THRESHOLD + " 3"));

            // Données Paie
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_DtBeginWage, ((int)EWageLineColumnsId.Per_DtBeginWage).ToString() + " " + Languages.Strings.BEGINDATE1 + " " + Languages.Strings.PREPAY));
            // The Per_ date entries put PREPAY after the date word, while the PerHS_ date entries
            // put HS before it.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_DtEndWage, ((int)EWageLineColumnsId.Per_DtEndWage).ToString() + " " + Languages.Strings.ENDDATE1 + " " + Languages.Strings.PREPAY));
            // Per_Driving (304) through Per_Traveff (310) have no group word at all. Their text is
            // the text of entries 204 to 210 without the HS prefix.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Driving, ((int)EWageLineColumnsId.Per_Driving).ToString() + " " + Languages.Strings.DRIVING1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Working, ((int)EWageLineColumnsId.Per_Working).ToString() + " " + Languages.Strings.WORK1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Waiting, ((int)EWageLineColumnsId.Per_Waiting).ToString() + " " + Languages.Strings.WAIT1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_DoubleCrew, ((int)EWageLineColumnsId.Per_DoubleCrew).ToString() + " " + Languages.Strings.DOUBLECREW));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Kms, ((int)EWageLineColumnsId.Per_Kms).ToString() + " " + Languages.Strings.KMTRAVELED));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Service, ((int)EWageLineColumnsId.Per_Service).ToString() + " " + Languages.Strings.SERVICE));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Traveff, ((int)EWageLineColumnsId.Per_Traveff).ToString() + " " + Languages.Strings.EFFECTIVEWORK));
            // Per_OT_PaidAndNotPaid is 381, but it is added here among the 31x entries. Its
            // literal " 311+314" names the ids of Per_OT_Paid (311) and Per_OT_NotPaid (314). It
            // is fixed text and does not follow those enum values if they are renumbered.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OT_PaidAndNotPaid, ((int)EWageLineColumnsId.Per_OT_PaidAndNotPaid).ToString() + " " + Languages.Strings.OTHERTIME + " 311+314"));
            // Per_ServiceAndOTPaid (382) works the same way. Its fixed " 309+311" names the ids of
            // Per_Service and Per_OT_Paid.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ServiceAndOTPaid, ((int)EWageLineColumnsId.Per_ServiceAndOTPaid).ToString() + " " + Languages.Strings.SERVICE + " + " + Languages.Strings.OTHERPAIDTIMES + " 309+311"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OT_Paid, ((int)EWageLineColumnsId.Per_OT_Paid).ToString() + " " + Languages.Strings.OTHERPAIDTIMES));
            // Like its PerHS_ twin, this label contains " => " as plain text, here directly after
            // OTHERPAIDTIMES, with no HS prefix in front.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OT_PaidHS, ((int)EWageLineColumnsId.Per_OT_PaidHS).ToString() + " " + Languages.Strings.OTHERPAIDTIMES + " => " + Languages.Strings.HS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OT_NormalHours, ((int)EWageLineColumnsId.Per_OT_NormalHours).ToString() + " " + Languages.Strings.NORMALHOURS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OT_NotPaid, ((int)EWageLineColumnsId.Per_OT_NotPaid).ToString() + " " + Languages.Strings.OTHERUNPAIDTIMES));
            // Per_Majoration1 to Per_Majoration3 are 315 to 317, each exactly 100 above the PerHS_
            // member of the same name.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Majoration1, ((int)EWageLineColumnsId.Per_Majoration1).ToString() + " " + Languages.Strings.INCREASE + " " + Languages.Strings.THRESHOLD + " 1"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Majoration2, ((int)EWageLineColumnsId.Per_Majoration2).ToString() + " " + Languages.Strings.INCREASE + " " + Languages.Strings.THRESHOLD + " 2"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Majoration3, ((int)EWageLineColumnsId.Per_Majoration3).ToString() + " " + Languages.Strings.INCREASE + " " + Languages.Strings.THRESHOLD + " 3"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_HS1, ((int)EWageLineColumnsId.Per_HS1).ToString() + " " + Languages.Strings.OVERTIMES + " " + Languages.Strings.THRESHOLD + " 1"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_HS2, ((int)EWageLineColumnsId.Per_HS2).ToString() + " " + Languages.Strings.OVERTIMES + " " + Languages.Strings.THRESHOLD + " 2"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_HS3, ((int)EWageLineColumnsId.Per_HS3).ToString() + " " + Languages.Strings.OVERTIMES + " " + Languages.Strings.THRESHOLD + " 3"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_RCAcquis, ((int)EWageLineColumnsId.Per_RCAcquis).ToString() + " " + Languages.Strings.RESTACQUIREDCOMPENSATOR));
            // Per_RCRemplacement (323) is a single entry with no threshold ending. The PerHS_
            // group has three such entries, 223 to 225, each with an ending.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_RCRemplacement, ((int)EWageLineColumnsId.Per_RCRemplacement).ToString() + " " + Languages.Strings.BONUSOFREST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ImdemniteAmplTraveler, ((int)EWageLineColumnsId.Per_ImdemniteAmplTraveler).ToString() + " " + Languages.Strings.COMPENSATIONRANGE + " " + Languages.Strings.TRAVELLERS));
            // Per_TempsPaye100 (327) and Per_AmplitudeDeBase (328) have no PerHS_ members with
            // matching names. Their ids fall between Per_ImdemniteAmplTraveler (326) and the meal
            // block at 330.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_TempsPaye100, ((int)EWageLineColumnsId.Per_TempsPaye100).ToString() + " " + Languages.Strings.PAYINGTIME + " 100%"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmplitudeDeBase, ((int)EWageLineColumnsId.Per_AmplitudeDeBase).ToString() + " " + Languages.Strings.LENGTHPAID));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbCasseCrouteN, ((int)EWageLineColumnsId.Per_NbCasseCrouteN).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountCasseCrouteN, ((int)EWageLineColumnsId.Per_AmountCasseCrouteN).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbCasseCrouteI, ((int)EWageLineColumnsId.Per_NbCasseCrouteI).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountCasseCrouteI, ((int)EWageLineColumnsId.Per_AmountCasseCrouteI).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.INTERNATIONALBREAKFEST));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbCasseCrouteU, ((int)EWageLineColumnsId.Per_NbCasseCrouteU).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.SINGLEMEALMORNING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountCasseCrouteU, ((int)EWageLineColumnsId.Per_AmountCasseCrouteU).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SINGLEMEALMORNING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbRepasMidiN, ((int)EWageLineColumnsId.Per_NbRepasMidiN).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALMEALSLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountRepasMidiN, ((int)EWageLineColumnsId.Per_AmountRepasMidiN).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALMEALSLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbRepasMidiI, ((int)EWageLineColumnsId.Per_NbRepasMidiI).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountRepasMidiI, ((int)EWageLineColumnsId.Per_AmountRepasMidiI).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.INTERNATIONALMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbRepasMidiU, ((int)EWageLineColumnsId.Per_NbRepasMidiU).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.SINGLEMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountRepasMidiU, ((int)EWageLineColumnsId.Per_AmountRepasMidiU).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SINGLEMEALLUNCH));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbRepasSoirN, ((int)EWageLineColumnsId.Per_NbRepasSoirN).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountRepasSoirN, ((int)EWageLineColumnsId.Per_AmountRepasSoirN).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbRepasSoirI, ((int)EWageLineColumnsId.Per_NbRepasSoirI).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountRepasSoirI, ((int)EWageLineColumnsId.Per_AmountRepasSoirI).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALEVENINGMEAL));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbRepasSoirU, ((int)EWageLineColumnsId.Per_NbRepasSoirU).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.SINGLEMEALEVENING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountRepasSoirU, ((int)EWageLineColumnsId.Per_AmountRepasSoirU).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SINGLEMEALEVENING));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbNuitsN, ((int)EWageLineColumnsId.Per_NbNuitsN).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.NATIONALNIGTHS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountNuitsN, ((int)EWageLineColumnsId.Per_AmountNuitsN).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NATIONALNIGTHS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbNuitsI, ((int)EWageLineColumnsId.Per_NbNuitsI).ToString() + " " + Languages.Strings.NUMBER2 + " " + Languages.Strings.INTERNATIONALSNIGHTS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_AmountNuitsI, ((int)EWageLineColumnsId.Per_AmountNuitsI).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.INTERNATIONALSNIGHTS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ExpensesAmountSupp, ((int)EWageLineColumnsId.Per_ExpensesAmountSupp).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.SUPPLEMENTARYEXPENSES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonusAmountSunday, ((int)EWageLineColumnsId.Per_BonusAmountSunday).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.BONUSES + " " + Languages.Strings.SUNDAY));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonusAmountJF, ((int)EWageLineColumnsId.Per_BonusAmountJF).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.BONUSES + " " + Languages.Strings.BANKHOLIDAYS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonusAmountNight, ((int)EWageLineColumnsId.Per_BonusAmountNight).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NIGHTBONUS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonusAmountOthers, ((int)EWageLineColumnsId.Per_BonusAmountOthers).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.OTHERS + " " + Languages.Strings.BONUSES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonusAmountAmplitudes, ((int)EWageLineColumnsId.Per_BonusAmountAmplitudes).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.BONUSESAMPLITUDES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ReposDeBonification, ((int)EWageLineColumnsId.Per_ReposDeBonification).ToString() + " " + Languages.Strings.RESTOFALLOWANCE));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_HS100, ((int)EWageLineColumnsId.Per_HS100).ToString() + " " + Languages.Strings.OVERTIMES + " 100%"));
            // Ids 360 to 363 exist only in the Per_ group. The enum has no PerHS_ members from 260
            // to 267.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonusNightDuration, ((int)EWageLineColumnsId.Per_BonusNightDuration).ToString() + " " + Languages.Strings.NIGHTBONUSESHOURS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonusNightAmount, ((int)EWageLineColumnsId.Per_BonusNightAmount).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.NIGHTBONUS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_RCNightDuration, ((int)EWageLineColumnsId.Per_RCNightDuration).ToString() + " " + Languages.Strings.COMPENSATIONRESTOFNIGHT));
            // After Per_TimeRateHSFromNight (363) the list jumps to Per_RCPris (369). The enum's
            // four Per_ITT_ members, 364 to 367, are declared but never added here, so they have
            // no label.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_TimeRateHSFromNight, ((int)EWageLineColumnsId.Per_TimeRateHSFromNight).ToString() + " " + Languages.Strings.HOURLYRATETOCALCULOVERTIMES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_RCPris, ((int)EWageLineColumnsId.Per_RCPris).ToString() + " " + Languages.Strings.COMPENSATORYRESTTAKED));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_CoupuresPayeesTraveler, ((int)EWageLineColumnsId.Per_CoupuresPayeesTraveler).ToString() + " " + Languages.Strings.COMPENSATEDREST + " - " + Languages.Strings.TRAVELLERS));
            // Per_NbSundayJFTravailles (371) and the SinceBeginYear variant (372) join their parts
            // with " – ". That is a different dash character from the " - " used in the entry just
            // above. The year variant adds YEAR before the dash.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbSundayJFTravailles, ((int)EWageLineColumnsId.Per_NbSundayJFTravailles).ToString() + " " + Languages.Strings.NBSUNDAYANDBANKHOLIDAYSNOTWORKED + " – " + Languages.Strings.TRAVELLERS));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbSundayJFTravaillesSinceBeginYear, ((int)EWageLineColumnsId.Per_NbSundayJFTravaillesSinceBeginYear).ToString() + " " + Languages.Strings.NBSUNDAYANDBANKHOLIDAYSNOTWORKED + " " + Languages.Strings.YEAR + " – " + Languages.Strings.TRAVELLERS));
            // Per_Tepa (373) ends with the literal " TEPA" in capitals, unlike the "Tepa" in the
            // PerHS_ labels.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_Tepa, ((int)EWageLineColumnsId.Per_Tepa).ToString() + " TEPA"));
            // The labels for 374 to 380 are fixed French text after the number, so they read the
            // same whatever language Languages.Strings serves.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbSundayWorked, ((int)EWageLineColumnsId.Per_NbSundayWorked).ToString() + " Nb dimanches travaillés"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_SundayWorkedDuration, ((int)EWageLineColumnsId.Per_SundayWorkedDuration).ToString() + " Nombre d'heures dimanches travaillés"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbBankHolidayWorked, ((int)EWageLineColumnsId.Per_NbBankHolidayWorked).ToString() + " Nb jours fériés travaillés"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BankHolidayDuration, ((int)EWageLineColumnsId.Per_BankHolidayDuration).ToString() + " Nombre d'heures jours fériés travaillés"));
            // Per_OTCaisseDuration1 to Per_OTCaisseDuration3 (378 to 380) differ only in the last
            // digit of their fixed text.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OTCaisseDuration1, ((int)EWageLineColumnsId.Per_OTCaisseDuration1).ToString() + " Autres temps payés par la caisse seuil 1"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OTCaisseDuration2, ((int)EWageLineColumnsId.Per_OTCaisseDuration2).ToString() + " Autres temps payés par la caisse seuil 2"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OTCaisseDuration3, ((int)EWageLineColumnsId.Per_OTCaisseDuration3).ToString() + " Autres temps payés par la caisse seuil 3"));

            // Données Débours, primes et autres temps
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ExpenseNb, ((int)EWageLineColumnsId.Per_ExpenseNb).ToString() + " " + Languages.Strings.NB + " " + Languages.Strings.EXPENSES));
            // The 400 to 405 block alternates between a count and a quantity. Ids 400, 402 and 404
            // use NB, while 401 and 403 use AMOUNT and 405 uses DURATION.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ExpenseAmount, ((int)EWageLineColumnsId.Per_ExpenseAmount).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.EXPENSES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonuseNb, ((int)EWageLineColumnsId.Per_BonuseNb).ToString() + " " + Languages.Strings.NB + " " + Languages.Strings.BONUSES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_BonuseAmount, ((int)EWageLineColumnsId.Per_BonuseAmount).ToString() + " " + Languages.Strings.AMOUNT + " " + Languages.Strings.BONUSES));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OthertimeNb, ((int)EWageLineColumnsId.Per_OthertimeNb).ToString() + " " + Languages.Strings.NB + " " + Languages.Strings.OTHERTIME));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_OthertimeNbHours, ((int)EWageLineColumnsId.Per_OthertimeNbHours).ToString() + " " + Languages.Strings.DURATION + " " + Languages.Strings.OTHERTIME));

            // Données Champs libres sur feuille Salarié
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_FreeField, ((int)EWageLineColumnsId.Per_FreeField).ToString() + " " + Languages.Strings.FREEFIELDS + " " + Languages.Strings.WAGES));
            // Per_NbWorkingDay (407) is another label made only of fixed text after the number.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NbWorkingDay, ((int)EWageLineColumnsId.Per_NbWorkingDay).ToString() + " Nb jours travaillés"));
            // Per_ContractCode gives "408 " + CONTRACT + " " + CODE, while Per_ContractName (409)
            // uses CONTRACT alone.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ContractCode, ((int)EWageLineColumnsId.Per_ContractCode).ToString() + " " + Languages.Strings.CONTRACT + " " + Languages.Strings.CODE));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_ContractName, ((int)EWageLineColumnsId.Per_ContractName).ToString() + " " + Languages.Strings.CONTRACT));

            // Données de la pénibilité
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityNb, ((int)EWageLineColumnsId.Per_NightPenibilityNb).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.NB));
            // The night block (410 to 413) and the year block (414 to 417) both start with
            // ARDUOUSNESSNIGHT, and the year block adds YEAR after it. Id 411 reads
            // ARDUOUSNESSNIGHT + DURATION, and id 415 reads ARDUOUSNESSNIGHT + YEAR + DURATION.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityDuration, ((int)EWageLineColumnsId.Per_NightPenibilityDuration).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.DURATION));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityDtBegin, ((int)EWageLineColumnsId.Per_NightPenibilityDtBegin).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.BEGINDATE1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityDtEnd, ((int)EWageLineColumnsId.Per_NightPenibilityDtEnd).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.ENDDATE1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityYearNb, ((int)EWageLineColumnsId.Per_NightPenibilityYearNb).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.YEAR + " " + Languages.Strings.NB));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityYearDuration, ((int)EWageLineColumnsId.Per_NightPenibilityYearDuration).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.YEAR + " " + Languages.Strings.DURATION));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityYearDtBegin, ((int)EWageLineColumnsId.Per_NightPenibilityYearDtBegin).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.YEAR + " " + Languages.Strings.BEGINDATE1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_NightPenibilityYearDtEnd, ((int)EWageLineColumnsId.Per_NightPenibilityYearDtEnd).ToString() + " " + Languages.Strings.ARDUOUSNESSNIGHT + " " + Languages.Strings.YEAR + " " + Languages.Strings.ENDDATE1));

            // Données RC
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_DtBegin, ((int)EWageLineColumnsId.Per_DtBegin).ToString() + " " + Languages.Strings.BEGINDATE1));
            // Per_DtBegin and Per_DtEnd (418, 419) are the only entries that use BEGINDATE1 or
            // ENDDATE1 with no other word.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_DtEnd, ((int)EWageLineColumnsId.Per_DtEnd).ToString() + " " + Languages.Strings.ENDDATE1));
            // Ids 420 to 428 have fixed text labels. From 423 on they alternate between a balance
            // and the same balance in days: 423/424, 425/426, 427/428.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_RCDay, ((int)EWageLineColumnsId.Per_RCDay).ToString() + " RC en jours"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_RCRDay, ((int)EWageLineColumnsId.Per_RCRDay).ToString() + " RC récupérateur en jours"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_RCNDay, ((int)EWageLineColumnsId.Per_RCNDay).ToString() + " RC de nuit en jours"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_SoldeRC, ((int)EWageLineColumnsId.Per_SoldeRC).ToString() + " Solde RC"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_SoldeRCDay, ((int)EWageLineColumnsId.Per_SoldeRCDay).ToString() + " Solde RC en jours"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_SoldeRCR, ((int)EWageLineColumnsId.Per_SoldeRCR).ToString() + " Solde RCR"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_SoldeRCRDay, ((int)EWageLineColumnsId.Per_SoldeRCRDay).ToString() + " Solde RCR en jours"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_SoldeRCN, ((int)EWageLineColumnsId.Per_SoldeRCN).ToString() + " Solde RCN"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Per_SoldeRCNDay, ((int)EWageLineColumnsId.Per_SoldeRCNDay).ToString() + " Solde RCN en jours"));

            // Données Evênements
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Evt_DateBegin, ((int)EWageLineColumnsId.Evt_DateBegin).ToString() + " Evt " + Languages.Strings.BEGINDATE1));
            // The event labels start with the literal "Evt". For 450 and 451 it is followed by
            // localized date words, and for 452 to 454 by fixed text.
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Evt_DateEnd, ((int)EWageLineColumnsId.Evt_DateEnd).ToString() + " Evt " + Languages.Strings.ENDDATE1));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Evt_OthertimeAfternoon, ((int)EWageLineColumnsId.Evt_OthertimeAfternoon).ToString() + " Evt Autres temps Aprés-Midi"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Evt_OthertimeMorning, ((int)EWageLineColumnsId.Evt_OthertimeMorning).ToString() + " Evt Autres temps Matin"));
            DATASSOLabel.Add(new KeyValuePair<int, string>((int)EWageLineColumnsId.Evt_OthertimeCode, ((int)EWageLineColumnsId.Evt_OthertimeCode).ToString() + " Evt Code Autres temps"));
            // This writes through the alias, so this object's label field now points at the
            // finished list. The Columns region then replaces _AllRequiredPropertiesImport,
            // _AllRequiredSharedPropertiesImport and _AllUsefulDatasPropertiesImport with new
            // lists. Nothing in this method adds an id to any of them, so all three are empty when
            // it returns.
            ExportDATASSO._allPropertiesLabel = DATASSOLabel;

            #endregion

            #region Columns

            // Propriétés nécesaires II
            _AllRequiredPropertiesImport = new List<int>();
            // Données communes
            _AllRequiredSharedPropertiesImport = new List<int>();
            // Propriétés pour la modification de données
            _AllUsefulDatasPropertiesImport = new List<int>();

            #endregion
        }

        #endregion

        #region ISerializable Membres

        // Definition de la fonction de serialization
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // ObjectTypeId is set before any value is added, so the value stored under
            // "ObjectTypeId" is 9 whatever the property held before. The property itself also
            // stays 9 afterwards, so serializing an object changes it.
            ObjectTypeId = 9;
            // Nineteen values are written, each under a string key. A reader of this
            // SerializationInfo must use the same keys, and a value written under an old key
            // cannot be found under a renamed one.
            info.AddValue("Name", Name);
            info.AddValue("FileName", FileName);
            info.AddValue("DbVersion", DbVersion);
            info.AddValue("Mode", Mode);
            info.AddValue("HaveHeader", HaveHeader);
            info.AddValue("FilterNbLineHeader", FilterNbLineHeader);
            // Written after the assignment above, so it always carries 9.
            info.AddValue("ObjectTypeId", ObjectTypeId);
            info.AddValue("Separator", Separator);
            info.AddValue("PeriodType", PeriodType);
            info.AddValue("PeriodSize", PeriodSize);
            info.AddValue("PeriodTimePosition", PeriodTimePosition);
            info.AddValue("BeginRegistry", BeginRegistry);
            info.AddValue("EndRegistry", EndRegistry);
            // The two configuration lists are added as objects. Serializing them depends on their
            // element types also being serializable by the formatter in use.
            info.AddValue("ColumnsConfigurationList", ColumnsConfigurationList);
            info.AddValue("PathExport", PathExport);
            info.AddValue("PathImport", PathImport);
            info.AddValue("FilenameImport", FilenameImport);
            info.AddValue("FilenameExport", FilenameExport);
            // The label list and the three id lists are not written. The deserialization
            // constructor rebuilds them through InitWageLineImportExport instead.
            info.AddValue("RowsConfigurationList", RowsConfigurationList);
        }

        #endregion

        /// <summary>
        /// Public static and neither const nor readonly, so any code can reassign it, and the new
        /// value is seen by every user of the class in the process. It is a bare file name with no
        /// directory part.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "WageConfiguration.xml";
        /// <summary>
        /// The same applies to this error file name: a mutable static holding a bare name with no
        /// directory part.
        /// </summary>
        public static string ERROR_FILE_PATH = "Error_WageExport.txt";

        #region Enums

        /// <summary>
        /// The numbers are used as the int keys of the label list and also appear in the label
        /// text. Changing a value changes both. Groups: 101–118 header, 202–275 PerHS_, 302–382
        /// Per_, 400–428 further Per_ blocks, 450–454 Evt_, 1000–1003 source and constants.
        /// </summary>
        public enum EWageLineColumnsId
        {
            // Valeurs sources
            SourceColumnId = 1000,
            /// <summary>
            /// Constante and Constante2 (1001, 1002) are the two constants that have labels.
            /// </summary>
            Constante = 1001,
            Constante2 = 1002,
            /// <summary>
            /// Constante3 (1003) has no entry in the list built by InitWageLineImportExport.
            /// </summary>
            Constante3 = 1003,

            /// <summary>
            /// The header ids run from 101 to 118 with no gaps, in the same order as the label list
            /// adds them.
            /// </summary>
            EnterpriseName = 101,
            CodeEnterprise = 102,
            PersonMatricule = 103,
            PersonNumSS = 104,
            PersonLastname = 105,
            PersonName = 106,
            PersonType = 107,
            TypeRemuHS = 108,
            NbHoursHebdo = 109,
            NbHoursMensuelles = 110,
            Coefficient = 111,
            TimeRate = 112,

            /// <summary>
            /// CtgHsSinceBeginYear through CodeEstablishment (113 to 118) continue the header
            /// block.
            /// </summary>
            CtgHsSinceBeginYear = 113,
            CPMaximum = 114,
            CPPris = 115,
            NbDimancheJFNonTravaillesMax = 116,
            PersonFile_FreeField = 117,
            CodeEstablishment = 118,

            /// <summary>
            /// The PerHS_ group starts at 202, and the Per_ group starts at 302. No member has the
            /// value 201 or 301.
            /// </summary>
            PerHS_DtBegin = 202,
            PerHS_DtEndHS = 203,
            PerHS_Driving = 204,
            PerHS_Working = 205,
            PerHS_Waiting = 206,
            PerHS_DoubleCrew = 207,
            PerHS_Kms = 208,
            PerHS_Service = 209,
            PerHS_Traveff = 210,
            PerHS_OT_Paid = 211,
            PerHS_OT_PaidHS = 212,
            PerHS_OT_NormalHours = 213,
            PerHS_OT_NotPaid = 214,

            /// <summary>
            /// The three Majoration and three HS thresholds are consecutive (215 to 220), ending in
            /// 1, 2 and 3 in the same order as the threshold suffixes in their labels.
            /// </summary>
            PerHS_Majoration1 = 215,
            PerHS_Majoration2 = 216,
            PerHS_Majoration3 = 217,

            PerHS_HS1 = 218,
            PerHS_HS2 = 219,
            PerHS_HS3 = 220,

            PerHS_RCAcquis = 221,
            /// <summary>
            /// No member has the value 222. The three RCRemplacement thresholds take 223 to 225.
            /// </summary>
            PerHS_RCRemplacement1 = 223,
            PerHS_RCRemplacement2 = 224,
            PerHS_RCRemplacement3 = 225,

            PerHS_ImdemniteAmplTraveler = 226,

            /// <summary>
            /// Ids 230 to 251 come in count and amount pairs: even for the count, odd for the
            /// amount of the same item.
            /// </summary>
            PerHS_NbCasseCrouteN = 230,
            PerHS_AmountCasseCrouteN = 231,
            PerHS_NbCasseCrouteI = 232,
            PerHS_AmountCasseCrouteI = 233,
            PerHS_NbCasseCrouteU = 234,
            PerHS_AmountCasseCrouteU = 235,
            PerHS_NbRepasMidiN = 236,
            PerHS_AmountRepasMidiN = 237,
            PerHS_NbRepasMidiI = 238,
            PerHS_AmountRepasMidiI = 239,
            PerHS_NbRepasMidiU = 240,
            PerHS_AmountRepasMidiU = 241,
            PerHS_NbRepasSoirN = 242,
            PerHS_AmountRepasSoirN = 243,
            PerHS_NbRepasSoirI = 244,
            PerHS_AmountRepasSoirI = 245,
            PerHS_NbRepasSoirU = 246,
            PerHS_AmountRepasSoirU = 247,
            PerHS_NbNuitsN = 248,
            PerHS_AmountNuitsN = 249,
            PerHS_NbNuitsI = 250,
            PerHS_AmountNuitsI = 251,

            PerHS_ExpensesAmountSupp = 252,
            PerHS_BonusAmountSunday = 253,
            PerHS_BonusAmountJF = 254,
            PerHS_BonusAmountNight = 255,
            PerHS_BonusAmountOthers = 256,
            PerHS_BonusAmountAmplitudes = 257,
            PerHS_ReposDeBonification = 258,
            PerHS_HS100 = 259,

            /// <summary>
            /// PerHS_OT_RC (268) and PerHS_CoupuresPayeesTraveler (270) leave 269, 271 and 272
            /// unused.
            /// </summary>
            PerHS_OT_RC = 268,
            PerHS_CoupuresPayeesTraveler = 270,

            /// <summary>
            /// PerHS_Tepa1 to PerHS_Tepa3 (273 to 275) are the highest PerHS_ ids.
            /// </summary>
            PerHS_Tepa1 = 273,
            PerHS_Tepa2 = 274,
            PerHS_Tepa3 = 275,

            /// <summary>
            /// Many Per_ members sit exactly 100 above the PerHS_ member of the same name. For
            /// example, Per_Kms is 308 and PerHS_Kms is 208, and Per_HS100 is 359 and PerHS_HS100
            /// is 259.
            /// </summary>
            Per_DtBeginWage = 302,
            Per_DtEndWage = 303,
            Per_Driving = 304,
            Per_Working = 305,
            Per_Waiting = 306,
            Per_DoubleCrew = 307,
            Per_Kms = 308,
            Per_Service = 309,
            Per_Traveff = 310,
            Per_OT_Paid = 311,
            Per_OT_PaidHS = 312,
            Per_OT_NormalHours = 313,
            Per_OT_NotPaid = 314,

            Per_Majoration1 = 315,
            Per_Majoration2 = 316,
            Per_Majoration3 = 317,

            Per_HS1 = 318,
            Per_HS2 = 319,
            Per_HS3 = 320,

            Per_RCAcquis = 321,
            /// <summary>
            /// Per_RCRemplacement takes 323, leaving 322 unused, just as 222 is unused in the
            /// PerHS_ group.
            /// </summary>
            Per_RCRemplacement = 323,

            Per_ImdemniteAmplTraveler = 326,
            Per_TempsPaye100 = 327,
            Per_AmplitudeDeBase = 328,

            Per_NbCasseCrouteN = 330,
            Per_AmountCasseCrouteN = 331,
            Per_NbCasseCrouteI = 332,
            Per_AmountCasseCrouteI = 333,
            Per_NbCasseCrouteU = 334,
            Per_AmountCasseCrouteU = 335,
            Per_NbRepasMidiN = 336,
            Per_AmountRepasMidiN = 337,
            Per_NbRepasMidiI = 338,
            Per_AmountRepasMidiI = 339,
            Per_NbRepasMidiU = 340,
            Per_AmountRepasMidiU = 341,
            Per_NbRepasSoirN = 342,
            Per_AmountRepasSoirN = 343,
            Per_NbRepasSoirI = 344,
            Per_AmountRepasSoirI = 345,
            Per_NbRepasSoirU = 346,
            Per_AmountRepasSoirU = 347,
            Per_NbNuitsN = 348,
            Per_AmountNuitsN = 349,
            Per_NbNuitsI = 350,
            Per_AmountNuitsI = 351,

            Per_ExpensesAmountSupp = 352,
            Per_BonusAmountSunday = 353,
            Per_BonusAmountJF = 354,
            Per_BonusAmountNight = 355,
            Per_BonusAmountOthers = 356,
            Per_BonusAmountAmplitudes = 357,
            Per_ReposDeBonification = 358,
            Per_HS100 = 359,
            Per_BonusNightDuration = 360,
            Per_BonusNightAmount = 361,
            Per_RCNightDuration = 362,
            Per_TimeRateHSFromNight = 363,

            /// <summary>
            /// The four Per_ITT_ members (364 to 367) are declared but have no entry in the label
            /// list.
            /// </summary>
            Per_ITT_BrutAmount = 364,
            Per_ITT_DeclareDuration = 365,
            Per_ITT_DiffBrutAmount = 366,
            Per_ITT_DiffDeclareAmount = 367,

            /// <summary>
            /// Per_RCPris is 369, so 368 is unused.
            /// </summary>
            Per_RCPris = 369,
            Per_CoupuresPayeesTraveler = 370,

            Per_NbSundayJFTravailles = 371,
            Per_NbSundayJFTravaillesSinceBeginYear = 372,
            Per_Tepa = 373,

            Per_NbSundayWorked = 374,
            Per_SundayWorkedDuration = 375,
            Per_NbBankHolidayWorked = 376,
            Per_BankHolidayDuration = 377,
            Per_OTCaisseDuration1 = 378,
            Per_OTCaisseDuration2 = 379,
            Per_OTCaisseDuration3 = 380,

            /// <summary>
            /// Per_OT_PaidAndNotPaid (381) and Per_ServiceAndOTPaid (382) have the highest Per_ ids
            /// below 400, yet the label list adds them before Per_OT_Paid (311).
            /// </summary>
            Per_OT_PaidAndNotPaid = 381,
            Per_ServiceAndOTPaid = 382,

            // Données Débours, primes et autres temps
            Per_ExpenseNb = 400,
            /// <summary>
            /// Ids 400 to 405 alternate between a count and an amount or duration for expenses,
            /// bonuses and other time.
            /// </summary>
            Per_ExpenseAmount = 401,
            Per_BonuseNb = 402,
            Per_BonuseAmount = 403,
            Per_OthertimeNb = 404,
            Per_OthertimeNbHours = 405,

            // Données Champs libres sur feuille Salarié
            Per_FreeField = 406,
            /// <summary>
            /// Ids 406 to 409 cover the free field, working days and the contract code and name.
            /// </summary>
            Per_NbWorkingDay = 407,
            Per_ContractCode = 408,
            Per_ContractName = 409,

            // Données de pénibilité
            Per_NightPenibilityNb = 410,
            /// <summary>
            /// Ids 410 to 413 are the night values for the period, and 414 to 417 the same four
            /// values for the year, in the same order.
            /// </summary>
            Per_NightPenibilityDuration = 411,
            Per_NightPenibilityDtBegin = 412,
            Per_NightPenibilityDtEnd = 413,

            Per_NightPenibilityYearNb = 414,
            Per_NightPenibilityYearDuration = 415,
            Per_NightPenibilityYearDtBegin = 416,
            Per_NightPenibilityYearDtEnd = 417,

            // Données RC
            Per_DtBegin = 418,
            /// <summary>
            /// Ids 418 to 428 form the RC block. The enum then skips 429 to 449 before the events.
            /// </summary>
            Per_DtEnd = 419,
            Per_RCDay = 420,
            Per_RCRDay = 421,
            Per_RCNDay = 422,
            Per_SoldeRC = 423,
            Per_SoldeRCDay = 424,
            Per_SoldeRCR = 425,
            Per_SoldeRCRDay = 426,
            Per_SoldeRCN = 427,
            Per_SoldeRCNDay = 428,

            // Données Evênements
            Evt_DateBegin = 450,
            /// <summary>
            /// The event ids are 450 to 454, and Evt_OthertimeAfternoon (452) comes before
            /// Evt_OthertimeMorning (453).
            /// </summary>
            Evt_DateEnd = 451,
            Evt_OthertimeAfternoon = 452,
            Evt_OthertimeMorning = 453,
            /// <summary>
            /// Evt_OthertimeCode (454) is the highest id below the 1000 range used by the source
            /// and constant columns.
            /// </summary>
            Evt_OthertimeCode = 454
        }

        #endregion
    }
}
