/*
 * Updates one field of a stored person, chosen by an ESSDataFieldPerson value, and returns an int
 * result code. SetDataTypeFileInfoPerson builds a data context for each connection setting it is
 * given and loads the person row from the matching database. It then writes the trimmed value into
 * the person, licence or address row and submits only the context it changed. For address fields
 * it first calls GetFAddresseByPersonId on the same context, so that any address and link rows
 * that helper queues are written by that same SubmitChanges call.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_Tools.Misc;
using SL_ToolsSLV.Constants;

#endregion

namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        #region : Methods :

        #region Get

        /// <summary>
        /// Finds the address linked to a person through a C_ObjectAddress row. When there is none
        /// and createIfNotExist is true, it queues a new blank address and a link row on the given
        /// context. It returns the found or queued address, or null if nothing is found and
        /// creation is off.
        /// </summary>
        private F_Address GetFAddresseByPersonId(DataClasses1SolidDB1DataContext dbSolid, string personId, bool createIfNotExist)
        {
            F_Address fAddresse = null;
            C_ObjectAddress cObjectAddress = null;
            string enterpriseId = string.Empty;

            try
            {
                // With a null context or an empty person id, nothing is queried and the method
                // returns null.
                if (dbSolid != null && !string.IsNullOrEmpty(personId))
                {

                    // SingleOrDefault throws if a person has more than one link row. The catch
                    // below logs it, and the method then returns null.
                    cObjectAddress = dbSolid.C_ObjectAddresses.Where(r => r.ID_F_Person == personId).SingleOrDefault();
                    if (cObjectAddress != null && !string.IsNullOrEmpty(cObjectAddress.ID_Address))
                    {
                        fAddresse = dbSolid.F_Addresses.Where(fAddresses => fAddresses.PK_FA == cObjectAddress.ID_Address).SingleOrDefault();
                    }
                    // A new address is also queued when a link row exists but its address row is
                    // missing. In that case the old link stays, and a second link row is added for
                    // the person.
                    if (fAddresse == null && createIfNotExist)
                    {
                        //Creo el registro
                        fAddresse = new F_Address();
                        // The key is a new GUID string, and the link row below points to it
                        // through ID_Address.
                        fAddresse.PK_FA = Guid.NewGuid().ToString();
                        fAddresse.ID_PC_Country = string.Empty;
                        fAddresse.Address1 = string.Empty;
                        fAddresse.Address2 = string.Empty;
                        fAddresse.AddressLabel = string.Empty;
                        fAddresse.AuditTimeStamp = DateTime.Now;
                        fAddresse.City = string.Empty;
                        fAddresse.DefaultType = 0;
                        fAddresse.EMail = string.Empty;
                        fAddresse.Fax = string.Empty;
                        fAddresse.Latitude = 0;
                        fAddresse.Longitude = 0;
                        fAddresse.PostCode = string.Empty;
                        fAddresse.Radius = 0;
                        fAddresse.Telephone = string.Empty;
                        fAddresse.TelMobile = string.Empty;

                        // InsertOnSubmit only queues the row. Nothing is written until the caller
                        // calls SubmitChanges on this same context, and if it never does, both new
                        // rows are dropped with the context.
                        dbSolid.F_Addresses.InsertOnSubmit(fAddresse);

                        cObjectAddress = new C_ObjectAddress();
                        cObjectAddress.PK_COA = Guid.NewGuid().ToString();
                        cObjectAddress.ID_Address = fAddresse.PK_FA;
                        cObjectAddress.ID_F_Enterprise = string.Empty;
                        cObjectAddress.ID_F_Person = personId;
                        cObjectAddress.ID_LINK = personId;
                        cObjectAddress.AuditTimeStamp = DateTime.Now;
                        // The link is marked as a person link by casting the enum to byte. Its
                        // enterprise id is set to empty because the link belongs to a person.
                        cObjectAddress.AddressLinkType = (byte)(EAddressLinkType.Person);

                        dbSolid.C_ObjectAddresses.InsertOnSubmit(cObjectAddress);

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller only sees the address found
                // before the failure, or null.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return fAddresse;
        }

        #endregion


        #region Set
        /// <summary>
        /// Set en la tabla DataType Person
        /// </summary>
        public int SetDataTypeFileInfoPerson(AppConnectionString solidConn, AppConnectionString parcConn, string personId, ESSDataFieldPerson eSSDataFieldPerson, string valueStr)
        {
            // Starts at 0 and is returned as it is when personId or valueStr is empty, without
            // opening any database.
            int resultProcess = 0;

            DataClasses1SolidParcDB1DataContext dbSolidParc = null;
            DataClasses1SolidDB1DataContext dbSolidDB = null;
            string parcConnStr = string.Empty;
            string connStr = string.Empty;
            F_Person person = null;
            F_PersonParc personParc = null;
            F_PersonLicence personLicence = null;
            F_Address address = null;
            F_Enterprise enterprise = null;
            C_PersonInOut cPersonInOut = null;
            List<C_PersonInOut> cPersonInOutList = null;
            // These flags record which database the field lives in. The gate before the write step
            // uses them, together with the loaded rows.
            bool dataInSolidDB = false;
            bool dataInSolidParcDB = false;
            bool propertyFound = false;
            // Set only when a value was actually assigned. It decides between submitting and
            // returning the format error code.
            bool dataSaved = false;
            long valueLong = 0;


            try
            {

                if (!string.IsNullOrEmpty(personId) && !string.IsNullOrEmpty(valueStr))
                {
                    // The value is checked again after trimming. A value of only spaces, such as "
                    // ", becomes empty and the method returns the initial 0 unchanged.
                    valueStr = valueStr.Trim();
                    if (!string.IsNullOrEmpty(personId) && !string.IsNullOrEmpty(valueStr))
                    {

                        // A context is built only when its setting is given and resolves to a
                        // non-empty string. If the needed context is missing, its row stays null,
                        // and the gate below returns Person_Select.
                        if (solidConn != null)
                        {
                            connStr = DbConnectionManager.GetConnectionString(solidConn);
                        }
                        if (parcConn != null)
                        {
                            parcConnStr = DbConnectionManager.GetConnectionString(parcConn);
                        }
                        if (!string.IsNullOrEmpty(connStr))
                        {
                            //Obtengo el contexto
                            dbSolidDB = new DataClasses1SolidDB1DataContext(connStr);
                        }
                        if (!string.IsNullOrEmpty(parcConnStr))
                        {
                            //Obtengo el contexto
                            dbSolidParc = new DataClasses1SolidParcDB1DataContext(parcConnStr);
                        }

                        //Controlo si existe el registro en la tabla F_Person
                        switch (eSSDataFieldPerson)
                        {
                            // These fields are stored in F_Persons on the Solid database. Single
                            // throws when the id has no row or more than one row, and the catch
                            // turns that into ErrorExecuting.
                            case ESSDataFieldPerson.Name:
                            case ESSDataFieldPerson.LastName:
                            case ESSDataFieldPerson.Identifier:
                            case ESSDataFieldPerson.SSN:
                            case ESSDataFieldPerson.Telephone:
                            case ESSDataFieldPerson.TelMobile:
                            case ESSDataFieldPerson.Address1:
                            case ESSDataFieldPerson.Address2:
                            case ESSDataFieldPerson.PostCode:
                            case ESSDataFieldPerson.City:
                            case ESSDataFieldPerson.QualificationCardNo:
                            case ESSDataFieldPerson.Licence:
                            case ESSDataFieldPerson.StrFree1:
                            case ESSDataFieldPerson.StrFree2:
                            case ESSDataFieldPerson.StrFree3:
                            case ESSDataFieldPerson.StrFree4:
                            case ESSDataFieldPerson.Enterprise:
                                dataInSolidDB = true;
                                if (dbSolidDB != null)
                                {
                                    person = dbSolidDB.F_Persons.Where(fP => fP.PK_FP == personId).Single();
                                }
                                break;
                            // The badge number is the only field handled here that is stored in
                            // F_PersonParcs on the Parc database.
                            case ESSDataFieldPerson.BadgeNo:
                                dataInSolidParcDB = true;
                                if (dbSolidParc != null)
                                {
                                    personParc = dbSolidParc.F_PersonParcs.Where(fP => fP.PK_FP == personId).Single();
                                }
                                break;
                            // Any other field sets ErrorType here. The gate below then fails on
                            // the result code, and its else branch overwrites the code with
                            // Person_Select.
                            default:
                                resultProcess = (int)EResultProcess.ErrorType;
                                break;
                        }


                        //Controlo si existe el registro en la tabla F_Address;
                        switch (eSSDataFieldPerson)
                        {
                            // For the six address fields, the address is found or queued on the
                            // Solid context before any value is written. With a null context the
                            // helper returns null, and those cases end with the format error code.
                            case ESSDataFieldPerson.Telephone:
                            case ESSDataFieldPerson.TelMobile:
                            case ESSDataFieldPerson.Address1:
                            case ESSDataFieldPerson.Address2:
                            case ESSDataFieldPerson.PostCode:
                            case ESSDataFieldPerson.City:
                                address = GetFAddresseByPersonId(dbSolidDB, personId, true);
                                break;
                        }

                        // The write step runs only while resultProcess still equals Ok and the row
                        // for the chosen database was loaded.
                        if (resultProcess == (int)EResultProcess.Ok && ((dataInSolidDB && person != null) || (dataInSolidParcDB && personParc != null)))
                        {

                            // The person's timestamp is refreshed even when the value goes to the
                            // licence or address row. That means the person row is also part of
                            // the Solid submit.
                            if (person != null)
                                person.AuditTimeStamp = DateTime.Now;

                            if (personParc != null)
                                personParc.AuditTimeStamp = DateTime.Now;


                            switch (eSSDataFieldPerson)
                            {
                                case ESSDataFieldPerson.SSN:
                                case ESSDataFieldPerson.BadgeNo:
                                case ESSDataFieldPerson.QualificationCardNo:

                                case ESSDataFieldPerson.Telephone:
                                case ESSDataFieldPerson.TelMobile:
                                case ESSDataFieldPerson.Address1:
                                case ESSDataFieldPerson.Address2:
                                case ESSDataFieldPerson.PostCode:
                                case ESSDataFieldPerson.City:

                                case ESSDataFieldPerson.Licence:
                                case ESSDataFieldPerson.StrFree1:
                                case ESSDataFieldPerson.StrFree2:
                                case ESSDataFieldPerson.StrFree3:
                                case ESSDataFieldPerson.StrFree4:
                                case ESSDataFieldPerson.Enterprise:

                                    // The EmptyValues.STRING_TO_NULL marker clears the listed
                                    // fields. Name, LastName and Identifier are not listed, so for
                                    // them the marker goes on to the write step as it is.
                                    if (valueStr == EmptyValues.STRING_TO_NULL)
                                        valueStr = string.Empty;
                                    break;
                            }

                            switch (eSSDataFieldPerson)
                            {

                                case ESSDataFieldPerson.Enterprise:

                                    // An empty value assigns nothing and ends with the format
                                    // error code. Otherwise the enterprise is matched by Code
                                    // without regard to case, so "abc" matches "ABC", and
                                    // SingleOrDefault throws if more than one enterprise matches.
                                    if (!string.IsNullOrEmpty(valueStr))
                                    {
                                        enterprise = dbSolidDB.F_Enterprises.Where(fe => fe.Code.ToLower() == valueStr.ToLower()).SingleOrDefault();
                                        if (enterprise != null && !string.IsNullOrEmpty(enterprise.PK_FE))
                                        {
                                            person.ID_FE_Enterprise = enterprise.PK_FE;
                                            dataSaved = true;
                                        }
                                    }
                                    break;
                                case ESSDataFieldPerson.Name:
                                    // Each string field is passed through Misc.ControlStringLength
                                    // with its own limit, here 36, before it is assigned.
                                    person.Name = Misc.ControlStringLength(valueStr, 36);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.LastName:
                                    person.LastName = Misc.ControlStringLength(valueStr, 36);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.Identifier:
                                    // Only a value that long.TryParse accepts is stored. For
                                    // example "00123" stores 123, while "12ab" or an empty value
                                    // leaves dataSaved false.
                                    valueLong = 0;
                                    if (long.TryParse(valueStr, out valueLong))
                                    {
                                        person.Identifier = valueLong;
                                        dataSaved = true;
                                    }
                                    break;
                                case ESSDataFieldPerson.SSN:
                                    person.SSN = Misc.ControlStringLength(valueStr, 36);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.QualificationCardNo:
                                    person.QualificationCardNumber = Misc.ControlStringLength(valueStr, 150);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.StrFree1:
                                    person.StrFree1 = Misc.ControlStringLength(valueStr, 32);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.StrFree2:
                                    person.StrFree2 = Misc.ControlStringLength(valueStr, 32);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.StrFree3:
                                    person.StrFree3 = Misc.ControlStringLength(valueStr, 32);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.StrFree4:
                                    person.StrFree4 = Misc.ControlStringLength(valueStr, 32);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.BadgeNo:
                                    // This is the only write to the Parc database, so only
                                    // personParc is submitted for this field.
                                    personParc.BoardComputerCardId = Misc.ControlStringLength(valueStr, 50);
                                    dataSaved = true;
                                    break;
                                case ESSDataFieldPerson.Licence:
                                    // The licence row is found or created through the helper with
                                    // its create flag set to true. If it returns null, nothing is
                                    // saved and the format error code is returned.
                                    personLicence = GetPersonLicenceByPersonId(dbSolidDB, personId, true);
                                    if (personLicence != null)
                                    {
                                        personLicence.LicenceNumber = Misc.ControlStringLength(valueStr, 16);
                                        dataSaved = true;
                                        personLicence.AuditTimeStamp = DateTime.Now;
                                    }
                                    break;
                                case ESSDataFieldPerson.Telephone:
                                    // The address is null only when the helper failed or had no
                                    // context. Then nothing is written, and the format error code
                                    // is returned.
                                    if (address != null)
                                    {
                                        address.Telephone = Misc.ControlStringLength(valueStr, 15);
                                        dataSaved = true;
                                        address.AuditTimeStamp = DateTime.Now;
                                    }
                                    break;
                                case ESSDataFieldPerson.TelMobile:
                                    if (address != null)
                                    {
                                        address.TelMobile = Misc.ControlStringLength(valueStr, 15);
                                        dataSaved = true;
                                        address.AuditTimeStamp = DateTime.Now;
                                    }
                                    break;
                                case ESSDataFieldPerson.Address1:
                                    if (address != null)
                                    {
                                        address.Address1 = Misc.ControlStringLength(valueStr, 100);
                                        dataSaved = true;
                                        address.AuditTimeStamp = DateTime.Now;
                                    }
                                    break;
                                case ESSDataFieldPerson.Address2:
                                    if (address != null)
                                    {
                                        address.Address2 = Misc.ControlStringLength(valueStr, 100);
                                        dataSaved = true;
                                        address.AuditTimeStamp = DateTime.Now;
                                    }
                                    break;
                                case ESSDataFieldPerson.PostCode:
                                    if (address != null)
                                    {
                                        address.PostCode = Misc.ControlStringLength(valueStr, 10);
                                        dataSaved = true;
                                        address.AuditTimeStamp = DateTime.Now;
                                    }
                                    break;
                                case ESSDataFieldPerson.City:
                                    if (address != null)
                                    {
                                        address.City = Misc.ControlStringLength(valueStr, 100);
                                        dataSaved = true;
                                        address.AuditTimeStamp = DateTime.Now;
                                    }
                                    break;
                            }

                            //Submit de las tablas 
                            if (dataSaved)
                            {
                                // A single SubmitChanges call writes the changed field, the person
                                // timestamp and any address, link or licence rows that the helpers
                                // queued on this context.
                                if (person != null || personLicence != null || address != null)
                                    dbSolidDB.SubmitChanges();
                                // The Parc context is submitted on its own. In practice only one
                                // of the two rows is loaded in a call, so only one database
                                // changes.
                                if (personParc != null)
                                    dbSolidParc.SubmitChanges();
                            }
                            else
                            {
                                // Nothing was assigned, so rows queued by the helpers are not
                                // submitted and are lost with the context.
                                resultProcess = (int)EResultProcess.PersonFieldData_ErrorFormatedData_Save;
                            }
                        }
                        else
                        {
                            // Reached when the row could not be loaded or when an earlier step has
                            // already changed resultProcess.
                            resultProcess = (int)EResultProcess.Person_Select;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a Single lookup that finds no row, is logged and
                // reported as ErrorExecuting. Changes that were not submitted are not written.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                resultProcess = (int)EResultProcess.ErrorExecuting;

            }
            finally
            {

                // Both connections are closed on every path, whether the call succeeded, failed or
                // returned early. The check on State avoids closing a connection that was never
                // opened.
                if (dbSolidParc != null && dbSolidParc.Connection != null && dbSolidParc.Connection.State != ConnectionState.Closed) { dbSolidParc.Connection.Close(); }
                if (dbSolidDB != null && dbSolidDB.Connection != null && dbSolidDB.Connection.State != ConnectionState.Closed) { dbSolidDB.Connection.Close(); }

            }
            // Possible outcomes are the initial 0, Person_Select, the format error code or
            // ErrorExecuting. The initial 0 is kept both when the input is empty and after a
            // successful save.
            return resultProcess;

        }








        #endregion


        #endregion
    }
}
