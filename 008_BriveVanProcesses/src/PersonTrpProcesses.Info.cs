/*
 * Reads one field of a person, chosen by an enum value, from one of two databases and returns it
 * as a string. Data contexts for the two databases are built from optional connection settings. A
 * first switch resolves the person's address key for phone and address fields, and a second switch
 * reads the requested value from the matching table: person, enterprise, card, parc person,
 * licence or address. Errors are logged and not rethrown, and both connections are closed in the
 * finally block on every path.
 */
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using Solid.Tools.Logs;
using System;
using System.Linq;

namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        /// <summary>
        /// Returns the requested field, or an empty string when personId is null or empty, the
        /// field is not handled, or the lookup throws; it returns null when the query runs but
        /// finds no matching row.
        /// </summary>
        public string GetPersonInfoByESSDataField(SL_Tools.Connection.AppConnectionString solidConn,
            SL_Tools.Connection.AppConnectionString parcConn,
            string personId,
            SL_Tools.Enums.ESSDataFieldPerson eSSDataFieldPerson)
        {
            // Starts empty so that unhandled enum values and early failures return an empty string
            // rather than null.
            string result = string.Empty;

            // Both contexts stay null when their connection setting is null or resolves to an
            // empty string; a field read through a null context throws inside the try, and the
            // exception is logged.
            DataClasses1SolidParcDB1DataContext parcDC = null;
            DataClasses1SolidDB1DataContext solidDC = null;

            string connectionStringParc = string.Empty;
            string connectionStringSolid = string.Empty;

            F_PersonLicence tempLicence = null;

            // Holds the address key found by the first switch; the second switch needs it for
            // phone and address fields.
            string id_F_Address = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(personId))
                {
                    // Each connection setting is optional, because a given field uses only one of
                    // the two databases.
                    if (solidConn != null)
                        connectionStringSolid = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);

                    if (parcConn != null)
                        connectionStringParc = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);

                    if (!string.IsNullOrEmpty(connectionStringSolid))
                        solidDC = new DataClasses1SolidDB1DataContext(connectionStringSolid);

                    if (!string.IsNullOrEmpty(connectionStringParc))
                        parcDC = new DataClasses1SolidParcDB1DataContext(connectionStringParc);

                    // Phone and address fields are stored on an address row, so its key is found
                    // through the person-address link table before the second switch reads the
                    // value.
                    switch (eSSDataFieldPerson)
                    {
                        case SL_Tools.Enums.ESSDataFieldPerson.Telephone:
                        case SL_Tools.Enums.ESSDataFieldPerson.Mobile:
                        case SL_Tools.Enums.ESSDataFieldPerson.Address1:
                        case SL_Tools.Enums.ESSDataFieldPerson.Address2:
                        case SL_Tools.Enums.ESSDataFieldPerson.ZipCode:
                        case SL_Tools.Enums.ESSDataFieldPerson.City:
                            // SingleOrDefault gives null when the person has no address link and
                            // throws when there are several; the throw is caught below and the
                            // result stays empty.
                            id_F_Address = solidDC.C_ObjectAddresses.Where(cObjectAddresses => cObjectAddresses.ID_F_Person == personId).Select(cObjectAddresses => cObjectAddresses.ID_Address).SingleOrDefault();
                            break;
                    }

                    // Each case runs one query, and only the requested column is projected into a
                    // single string.
                    switch (eSSDataFieldPerson)
                    {
                        case SL_Tools.Enums.ESSDataFieldPerson.LastName:
                        case SL_Tools.Enums.ESSDataFieldPerson.FirstName:
                        case SL_Tools.Enums.ESSDataFieldPerson.SerialNumber:
                        case SL_Tools.Enums.ESSDataFieldPerson.Identifier:
                        case SL_Tools.Enums.ESSDataFieldPerson.SSN:
                        case SL_Tools.Enums.ESSDataFieldPerson.PassCardId:
                        case SL_Tools.Enums.ESSDataFieldPerson.StrFree1:
                        case SL_Tools.Enums.ESSDataFieldPerson.StrFree2:
                        case SL_Tools.Enums.ESSDataFieldPerson.StrFree3:
                        case SL_Tools.Enums.ESSDataFieldPerson.StrFree4:
                            // The nested conditional is translated into the query, so only the
                            // requested column is read; Identifier is converted with ToString,
                            // which shows it is not stored as a string.
                            result = solidDC.F_Persons.Where(fPersons => fPersons.PK_FP == personId).Select(fPersons => eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.LastName ? fPersons.LastName :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.FirstName ? fPersons.Name :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.SerialNumber ? fPersons.SerialNumber :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.Identifier ? fPersons.Identifier.ToString() :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.SSN ? fPersons.SSN :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.PassCardId ? fPersons.QualificationCardNumber :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.StrFree1 ? fPersons.StrFree1 :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.StrFree2 ? fPersons.StrFree2 :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.StrFree3 ? fPersons.StrFree3 :
                                                                                                                                eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.StrFree4 ? fPersons.StrFree4 :
                                                                                                                                string.Empty).SingleOrDefault<string>();
                            break;
                        case SL_Tools.Enums.ESSDataFieldPerson.CompanyCode:
                            // The company code comes from the enterprise that the person's
                            // ID_FE_Enterprise points to; a person without a matching enterprise
                            // yields null.
                            result = (from fPersons in solidDC.F_Persons
                                      join fEnterprise in solidDC.F_Enterprises
                                      on fPersons.ID_FE_Enterprise equals fEnterprise.PK_FE
                                      where fPersons.PK_FP == personId
                                      select fEnterprise.Code).SingleOrDefault<string>();
                            break;
                        case SL_Tools.Enums.ESSDataFieldPerson.CardNumberIdentification:
                            // Read from the card table by person key; more than one card for the
                            // same person makes SingleOrDefault throw, and the result stays empty.
                            result = solidDC.F_Cards.Where(fCard => fCard.ID_F_Person == personId).Select(fCard => fCard.CardNumberIdentification).SingleOrDefault<string>();
                            break;
                        case SL_Tools.Enums.ESSDataFieldPerson.BoardComputerCardId:
                            // This is the only field read through the parc database context, so it
                            // needs parcConn rather than solidConn.
                            result = parcDC.F_PersonParcs.Where(fPersonParcs => fPersonParcs.PK_FP == personId)
                                .Select(fPersonParcs => eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.BoardComputerCardId ? fPersonParcs.BoardComputerCardId :
                                                                    string.Empty).SingleOrDefault<string>();
                            break;
                        case SL_Tools.Enums.ESSDataFieldPerson.LicenceNumber:
                            // The licence is loaded through GetPersonLicenceByPersonId with the
                            // same solid context; the false argument is passed as it stands, and a
                            // null licence leaves the result empty.
                            tempLicence = GetPersonLicenceByPersonId(solidDC, personId, false);
                            if (tempLicence != null)
                                result = tempLicence.LicenceNumber;
                            break;
                        case SL_Tools.Enums.ESSDataFieldPerson.Telephone:
                        case SL_Tools.Enums.ESSDataFieldPerson.Mobile:
                        case SL_Tools.Enums.ESSDataFieldPerson.Address1:
                        case SL_Tools.Enums.ESSDataFieldPerson.Address2:
                        case SL_Tools.Enums.ESSDataFieldPerson.ZipCode:
                        case SL_Tools.Enums.ESSDataFieldPerson.City:
                            // A person without an address link skips the query, and the result
                            // stays empty.
                            if (!string.IsNullOrEmpty(id_F_Address))
                            {
                                // For example, for City with an address key found, the query
                                // returns that address row's City column; for Mobile it returns
                                // TelMobile.
                                result = solidDC.F_Addresses.Where(fAddresses => fAddresses.PK_FA == id_F_Address)
                                    .Select(fAddresses => eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.Telephone ? fAddresses.Telephone :
                                                                                            eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.Mobile ? fAddresses.TelMobile :
                                                                                            eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.Address1 ? fAddresses.Address1 :
                                                                                            eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.Address2 ? fAddresses.Address2 :
                                                                                            eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.ZipCode ? fAddresses.PostCode :
                                                                                            eSSDataFieldPerson == SL_Tools.Enums.ESSDataFieldPerson.City ? fAddresses.City :
                                                                                            string.Empty).SingleOrDefault<string>();
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failing method's declaring type, its name, the message and the stack
                // trace; the exception is swallowed, so callers see only the value result held
                // when it was thrown.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Each connection is closed only if its context exists and the connection is not
                // already closed, so a failure while building one context does not stop the other
                // from being closed.
                if (parcDC != null)
                    if (parcDC.Connection != null)
                        if (parcDC.Connection.State != System.Data.ConnectionState.Closed)
                            parcDC.Connection.Close();

                if (solidDC != null)
                    if (solidDC.Connection != null)
                        if (solidDC.Connection.State != System.Data.ConnectionState.Closed)
                            solidDC.Connection.Close();
            }

            // Reached after success and after a caught exception alike, so an empty or null return
            // does not tell the caller whether the lookup failed or the value was missing.
            return result;
        }
    }
}
