/*
 * Reads one date or one yes/no fact about a person, chosen by an ESSDataFieldPerson value, from
 * the Solid database through LINQ to SQL data contexts. Each public method builds its own contexts
 * from the given connection descriptors, looks up the requested field by the person's key, and
 * turns a missing result into a fixed default: DateTime.MinValue for dates and false for flags.
 * Licence data takes two steps: the person row supplies a licence key, and that key then loads the
 * licence record. Every method catches and logs its own exceptions and returns its default instead
 * of rethrowing, so callers cannot tell a missing value from a failed query.
 */
using System;
using System.Linq;
using System.Data.Linq;
using SL_DAL;
using SL_Business;
using System.Windows.Controls;
using Solid.Tools.Logs;
using Microsoft.Win32;
using System.Windows;
using SL_Tools.Files;
using Languages;
using SL_Tools;
using SoltaRix;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using SL_ToolsSLV.Constants;
using SL_Tools.Connection;
using SL_Tools.Enums;
using System.Data.SqlClient;

namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses:IDisposable
    {
        /// <summary>
        /// Visszaadja, ha van, a kérdéses személy adott szempontból vizsgált időpontját
        /// </summary>
        /// <param name="solidConn">Solid adatbázis a keresendő személlyel kapcsolatban</param>
        /// <param name="parcConn">Parc adatbázis a keresendő személlyel kapcsolatban (MŰV)</param>
        /// <param name="personId">Solid elsődleges kulcs</param>
        /// <param name="eSSDataFieldPerson">Függvénymeghívásban felsorolásból választunk.</param>
        /// <param name="dataFieldInfo">Id-n felül esetleges segédinformáció (esetemben a PDC tábla LabelIDját tartalmazza célszerűségi okokból.)</param>
        /// <returns>Visszaadja, ha van, a kérdéses személy adott szempontból vizsgált időpontját, egyébként DateTime.MinValue</returns>
        public DateTime GetPersonInfoByESSDataFieldDt(AppConnectionString solidConn, AppConnectionString parcConn, string personId, ESSDataFieldPerson eSSDataFieldPerson, string dataFieldInfo)
        {
            // Holds the nullable query result; it stays null when no branch of the switch matches
            // or the lookup finds nothing.
            DateTime? returnValue = null;
            // The value the caller actually gets; it keeps MinValue unless a date is found, and
            // exceptions also leave it at MinValue.
            DateTime returnValueDt = DateTime.MinValue;

            DataClasses1SolidParcDB1DataContext dbParc =null;
            DataClasses1SolidDB1DataContext dbSolid=null;
            string parcConnection = string.Empty;
            string solidConnection = string.Empty;

            F_PersonControl modelPersonControl=null;
            F_PersonLicence modelFPersonLicence = null;

            // Target for byte.TryParse in the Control case, so a label ID must fit in 0–255.
            byte dataFieldInfoNum = 0;

            try
            {
                // An empty or null personId skips all work, and the method returns MinValue
                // without opening any context.
                if (!string.IsNullOrEmpty(personId))
                {

                    // A connection string is resolved only for descriptors that are present, and a
                    // context is built below only if that string is non-empty.
                    if (solidConn != null)
                    {
                        solidConnection = DbConnectionManager.GetConnectionString(solidConn);
                    }
                    if (parcConn != null)
                    {
                        parcConnection = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(solidConnection))
                    {
                        dbSolid = new DataClasses1SolidDB1DataContext(solidConnection);
                    }
                    if (!string.IsNullOrEmpty(parcConnection))
                    {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnection);
                    }

                    // Only the Solid context is queried in every case; the Parc context, when
                    // built, is only closed again in finally.
                    switch (eSSDataFieldPerson)
                    {
                        case ESSDataFieldPerson.BirthDay:
                        case ESSDataFieldPerson.DateEntry:
                        case ESSDataFieldPerson.DateLeave:
                        case ESSDataFieldPerson.DateLastReadingCard:
                        case ESSDataFieldPerson.DateSeniority:
                        case ESSDataFieldPerson.DateWageClosing:
                            {
                                // The nested conditional picks the column named by
                                // eSSDataFieldPerson, e.g. DateLeave yields fPersons.DateLeave;
                                // FirstOrDefault gives null when no person has this key.
                                returnValue = dbSolid.F_Persons.Where(fPersons=>fPersons.PK_FP==personId).Select(fPersons => eSSDataFieldPerson == ESSDataFieldPerson.BirthDay ? fPersons.BirthDay : (
                                                                                                                          eSSDataFieldPerson == ESSDataFieldPerson.DateEntry ? fPersons.DateEntry : (
                                                                                                                          eSSDataFieldPerson == ESSDataFieldPerson.DateLeave ? fPersons.DateLeave : (
                                                                                                                          eSSDataFieldPerson == ESSDataFieldPerson.DateLastReadingCard ? fPersons.DateLastReadingCard : (
                                                                                                                          eSSDataFieldPerson == ESSDataFieldPerson.DateSeniority ? fPersons.DateSeniority : (
                                                                                                                          eSSDataFieldPerson == ESSDataFieldPerson.DateWageClosing ? fPersons.DateWageClosing : ((DateTime?)null)
                                                                                                                          )))))).FirstOrDefault();   
                        


                                break;
                            }

                        case ESSDataFieldPerson.Control:
                            {
                                // In the Control case dataFieldInfo carries a label ID as text.
                                // For example, "12" parses to 12, while "300" or "abc" fails
                                // TryParse and leaves returnValue null.
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                {
                                    if (byte.TryParse(dataFieldInfo, out dataFieldInfoNum))
                                    {
                                        // Finds the control definition with this label whose Type
                                        // is the Ellenorzes control type; SingleOrDefault throws
                                        // if more than one matches, and the catch then returns
                                        // MinValue.
                                        string pK_PDC= dbSolid.P_DatesControls.Where(pDatesControls => pDatesControls.LabelID == dataFieldInfoNum && pDatesControls.Type==(byte)DatesControlType.Ellenorzes).Select(pDatesControls => pDatesControls.PK_PDC).SingleOrDefault();

                                        if (!string.IsNullOrEmpty(pK_PDC))
                                        {
                                            // Only a not-yet-performed control of this person for
                                            // that definition counts; two such open rows make
                                            // SingleOrDefault throw.
                                            modelPersonControl = dbSolid.F_PersonControls.Where(fPC => fPC.Performed == false && fPC.ID_PDC_DatesControl == pK_PDC && fPC.ID_Person==personId).SingleOrDefault();

                                           if (modelPersonControl!=null && !string.IsNullOrEmpty(modelPersonControl.PK_FPC))
                                           {
                                               // The planned date takes priority; the actual
                                               // control date is used only when no planned date
                                               // later than the EmptyValues.DATETIME marker exists.
                                               if(modelPersonControl.PlannedDate.HasValue && modelPersonControl.PlannedDate.Value.Ticks>EmptyValues.DATETIME.Ticks)
                                               {
                                                   returnValue= modelPersonControl.PlannedDate;
                                               }
                                               else if (modelPersonControl.DateControl.HasValue && modelPersonControl.DateControl.Value.Ticks > EmptyValues.DATETIME.Ticks)
                                               {
                                                   returnValue = modelPersonControl.DateControl;
                                               }
                                           }
                                        }
                                    }
                                }

                                break;
                            }
                        case ESSDataFieldPerson.LicenceDeliveryDate: // jogosítvány kiadásának dátuma
                            {
                                // Passes createIfNotExist false, so a person without a licence
                                // gives null here and nothing is queued for insert.
                                modelFPersonLicence =GetPersonLicenceByPersonId(dbSolid, personId, false);
                                
                                if (modelFPersonLicence != null)
                                {
                                    // DeliveryDate can be the EmptyValues.DATETIME marker, and
                                    // that marker is returned as it stands because no tick check
                                    // happens here.
                                    returnValue = modelFPersonLicence.DeliveryDate;
                                }

                                break;
                            }
                    }
                    // Only a found value reaches returnValueDt; the else branch changes the
                    // nullable local alone, so the caller still receives MinValue.
                    if (returnValue.HasValue)
                    {
                        returnValueDt = returnValue.Value;
                    }
                    else
                    {
                        returnValue = EmptyValues.DATETIME;
                    }
                }
            }
            catch (Exception exc)
            {
                // The log entry joins the failing method's declaring type, its name, the message
                // and the stack trace.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);

            }
            finally
            {
                // Connections are closed only when a context exists and its connection is not
                // already closed, so a context that never opened is left alone.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolid.Connection.Close();
                }
            }
            // Returned after finally has run, so every path, including a caught exception, ends
            // here.
            return returnValueDt;
        }

        /// <summary>
        /// Visszaadja, ha van, a kérdéses személy adott szempontból vizsgált logikai értékét
        /// </summary>
        /// <param name="solidConn">Solid adatbázis a keresendő személlyel kapcsolatban</param>
        /// <param name="parcConn">Parc adatbázis a keresendő személlyel kapcsolatban</param>
        /// <param name="personId">Solid elsődleges kulcs</param>
        /// <param name="dataFieldInfo">Id-n felül esetleges segédinformáció (esetemben a PDC tábla LabelIDját tartalmazza célszerűségi okokból.)</param>
        /// <returns>Visszaadja, ha van, a kérdéses személy  adott szempontból vizsgált logikai értékét</returns>
        public bool GetPersonInfoByESSDataFieldBool(AppConnectionString solidConn, AppConnectionString parcConn, string personId, ESSDataFieldPerson eSSDataFieldPerson, string dataFieldInfo)
        {
            // Default answer; it remains false for an empty personId, an unknown person, a field
            // other than Dismissed, or any exception.
            bool returnValueBool = false;
            bool? returnValue = null;

            DataClasses1SolidParcDB1DataContext dbParc=null;
            DataClasses1SolidDB1DataContext dbSolid=null;
            string parcConnection = string.Empty;
            string solidConnection=string.Empty;


            try
            {
                // Same setup as the date method: connection strings are resolved only for present
                // descriptors, and contexts are built only from non-empty strings.
                if (!string.IsNullOrEmpty(personId))
                {
                    if (solidConn != null)
                    {
                        solidConnection = DbConnectionManager.GetConnectionString(solidConn);
                    }
                    if (parcConn != null)
                    {
                        parcConnection = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(solidConnection))
                    {
                        dbSolid = new DataClasses1SolidDB1DataContext(solidConnection);
                    }
                    if (!string.IsNullOrEmpty(parcConnection))
                    {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnection);
                    }


                    // Only Dismissed is handled; every other ESSDataFieldPerson value leaves
                    // returnValue null and the method returns false.
                    switch (eSSDataFieldPerson)
                    {
                       case ESSDataFieldPerson.Dismissed:
                            {
                                // Dismissed is answered from the Inactive column, so an inactive
                                // person yields true; no matching person yields null, and
                                // duplicates make SingleOrDefault throw.
                                returnValue = dbSolid.F_Persons.Where(fPersons => fPersons.PK_FP == personId).Select(fPersons => fPersons.Inactive).SingleOrDefault();
                                break;
                            }

                    }


                    // The else branch writes only the nullable local, so returnValueBool keeps its
                    // false default.
                    if (returnValue.HasValue)
                    {
                        returnValueBool = returnValue.Value;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);

            }
            finally
            {
                // Mirrors the cleanup in the date method: each existing, not-closed connection is
                // closed whether or not the query succeeded.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolid.Connection.Close();
                }
            }
            return returnValueBool;
        }
        
        /// <summary>
        /// A személyhez kapcsolódó jogosítvány azonosítót adja vissza, melynek segítségével rekordot tudunk visszanyerni
        /// </summary>
        private string GetPersonLicenceIdByPersonId(DataClasses1SolidDB1DataContext dbSolid, string personId)
        {
            // Returned as empty when either argument is missing or the query throws; callers treat
            // empty as "no licence".
            string retStr = string.Empty;


            try
            {
                if (dbSolid != null && !string.IsNullOrEmpty(personId))
                {
                    // Reads the licence key stored on the person row; it is null when the person
                    // is not found or has no linked licence.
                    retStr = dbSolid.F_Persons.Where(fPersons => fPersons.PK_FP == personId).Select(fPersons => fPersons.ID_PersonLicence).SingleOrDefault();  

                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return retStr;
        }

        /// <summary>
        /// Az adott jogosítvány azonosító alapján a rekorddal tér vissza
        /// </summary>
        private F_PersonLicence GetPersonLicenceById(DataClasses1SolidDB1DataContext dbSolid, string idPersonLicence)
        {
            // Stays null for a missing context, an empty key, an unknown key, or a query error.
            F_PersonLicence retVal = null;

            try
            {
                if (dbSolid != null && !string.IsNullOrEmpty(idPersonLicence))
                {
                    // Loads the licence by its primary key; SingleOrDefault gives null when no row
                    // has this key.
                    retVal = dbSolid.F_PersonLicences.Where(fPersonLicences => fPersonLicences.PK_PL == idPersonLicence).SingleOrDefault();
                }
            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return retVal;
        }

        /// <summary>
        /// A személyhez kapcsolt jogosítvány adatainak gyűjteménye. Amennyiben az adott személyhez nincsen rendelve jogosítvány,
        /// úgyhogy visszatérési érték null lenne a hívó oldalon eldöntheti, hogy val egy üres jogosítványt létrehoz-e.
        /// </summary>
        private F_PersonLicence GetPersonLicenceByPersonId(DataClasses1SolidDB1DataContext dbSolid, string personId, bool createIfNotExist)
        {
            // Resolution runs in two steps: GetPersonLicenceIdByPersonId gives the key, and
            // GetPersonLicenceById loads the record.
            F_PersonLicence modelFPersonLicence = null;
            string personLicenceId=string.Empty;

            try
            {
                if (dbSolid != null && !string.IsNullOrEmpty(personId))
                {
                    personLicenceId = GetPersonLicenceIdByPersonId(dbSolid, personId);
                    
                    // A non-empty key is loaded as it is, even if no licence row exists for it,
                    // and in that case null is returned and nothing is created.
                    if (!string.IsNullOrEmpty(personLicenceId))
                    {
                        modelFPersonLicence=GetPersonLicenceById(dbSolid, personLicenceId);   
                    }
                    else
                    {
                        // A new record is built only when the person has no licence key at all and
                        // the caller asked for creation.
                        if (createIfNotExist==true)
                        {
                            modelFPersonLicence = new F_PersonLicence();
                            // The primary key is a freshly generated GUID in its standard string
                            // form.
                            modelFPersonLicence.PK_PL = Guid.NewGuid().ToString();
                            // Every boolean flag on the new record starts as false, and the text
                            // and number fields start at their empty values.
                            modelFPersonLicence.A = false;
                            modelFPersonLicence.B = false;
                           
                            modelFPersonLicence.E = false;
                            modelFPersonLicence.F = false;

                            modelFPersonLicence.AuditTimeStamp = DateTime.Now;
                            // Delivery date starts at the EmptyValues.DATETIME marker, the same
                            // marker the date lookups treat as "no date".
                            modelFPersonLicence.DeliveryDate = EmptyValues.DATETIME;
                            modelFPersonLicence.LicenceIssuingNation = (byte)0;
                            modelFPersonLicence.LicenceNumber = string.Empty;
                          
                            modelFPersonLicence.B1 = false;
                            modelFPersonLicence.BE = false;
                            modelFPersonLicence.C = false;
                            modelFPersonLicence.C01 = false;
                            modelFPersonLicence.C1E = false;
                            modelFPersonLicence.CE = false;
                            modelFPersonLicence.D = false;
                            modelFPersonLicence.D1 = false;
                            modelFPersonLicence.D1E = false;
                            modelFPersonLicence.DE = false;
                            // InsertOnSubmit only queues the record on this context; it is written
                            // only when SubmitChanges is later called on the same dbSolid
                            // instance.
                            dbSolid.F_PersonLicences.InsertOnSubmit(modelFPersonLicence);                            
                        }
                    }               

                   
                }
            }
            catch (Exception exc)
            {
                // An error in either helper is already logged and absorbed there, so this catch
                // sees only errors raised in this method itself.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            // Returns the loaded record, the new unsaved record, or null; a caller that passed
            // createIfNotExist false must handle null.
            return modelFPersonLicence;
        }

    }
}
