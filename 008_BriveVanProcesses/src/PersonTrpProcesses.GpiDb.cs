/*
 * Synchronizes one incoming transport person with the database through LINQ to SQL. The person is
 * looked up by trimmed serial number, case-insensitively, and is created through CreatePerson when
 * no row matches. Its fields, enterprise and person type are then copied, and its enterprise
 * entry/leave history in C_PersonInOut is kept up to date before a first SubmitChanges. Later
 * steps, each with its own submit or helper call, attach a contract group, create or update the
 * linked address, recompute in/out activity and register a smart card. The method returns true
 * only when every step ran; any exception is logged and yields false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Linq;

using Solid.Tools.Logs;

using SL_Tools.Connection;
using SL_DAL;


using MisaFen.IObjects;

using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;

using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

using SL_Processes;

namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        /// <summary>
        /// Returns false without touching the database unless iPersonTrp is non-null and its
        /// LastName, Name and SerialNumber are non-blank after trimming, and unless solidConn
        /// resolves to a non-empty connection string. parcConn is only passed on to CreatePerson
        /// and AffectInOutPersonActivityForPeriod. iAddress may be null, in which case the address
        /// step is skipped.
        /// </summary>
        public bool UpdateOrCreateGPIDBPerson(AppConnectionString solidConn, AppConnectionString parcConn, IPersonTrp iPersonTrp, IAddress iAddress)
        {
            // Becomes true only at the very end, so any early exit or exception leaves the result
            // false.
            Boolean blResult = false;
            // Selects the new-person rules below: the default weekday and the enterprise's person
            // type are only applied when the row was just created.
            Boolean blPersonExists = false;

            String strConnection = String.Empty;

            String personId = String.Empty;

            F_Person fPerson = null;

            F_Enterprise fEnterprise = null;

            List<C_PersonInOut> pios = null;

            C_PersonInOut cPersonInOut = null;

            C_ObjectAddress cObjectAddress = null;
            F_Address fAddress = null;

            // Primary key of the resolved country. It stays empty when no country matches, and
            // then no address is written.
            String cuontryId = String.Empty;
            String addresId = String.Empty;

            P_Country pCountry = null;

            // Used only for the contract group step after the first submit.
            WageTrpProcesses wTrp = new WageTrpProcesses();

            P_PersonType pPersonType = null;

            // Starts as Driver but is always replaced by the switch below whenever ID_PersonType
            // is given, and is only read after that switch.
            Byte ePersonType = (Byte)SL_Tools.Enums.EPersonType.Driver;

            try
            {
                //
                //alimentation table f_person d'un enregistrement de table N04
                //
                if (iPersonTrp != null
                    && !String.IsNullOrEmpty(iPersonTrp.LastName)
                    && !String.IsNullOrEmpty(iPersonTrp.Name)
                    && !String.IsNullOrEmpty(iPersonTrp.SerialNumber)
                    && !String.IsNullOrEmpty(iPersonTrp.LastName.Trim()) 
                    && !String.IsNullOrEmpty(iPersonTrp.Name.Trim())
                    && !String.IsNullOrEmpty(iPersonTrp.SerialNumber.Trim()))
                {
                    // An empty result here also leaves the method returning false.
                    strConnection = DbConnectionManager.GetConnectionString(solidConn);

                    if (!String.IsNullOrEmpty(strConnection))
                    {
                        String serialNumber = iPersonTrp.SerialNumber.Trim();

                        using (DataClasses1SolidDB1DataContext dataSolid = new DataClasses1SolidDB1DataContext(strConnection))
                        {
                            // SingleOrDefault throws when two persons share the serial number;
                            // that exception ends in the catch block and the method returns false.
                            fPerson = dataSolid.F_Persons.SingleOrDefault(f => String.Compare(f.SerialNumber, serialNumber, true) == 0);

                            if (fPerson == null)
                            {
                                blPersonExists = false;

                                // The new row is read back by the returned key through dataSolid
                                // so that the edits below are tracked and saved by this context.
                                // If the returned key is empty, fPerson stays null and nothing
                                // else runs.
                                personId = CreatePerson(solidConn, parcConn, iPersonTrp.LastName.Trim(), iPersonTrp.Name.Trim(), iPersonTrp.SerialNumber.Trim());

                                if (!String.IsNullOrEmpty(personId))
                                    fPerson = dataSolid.F_Persons.SingleOrDefault(f => String.Compare(f.PK_FP, personId, true) == 0);
                            }
                            else
                            {
                                blPersonExists = true;
                            }
                            
                            if (fPerson != null && !String.IsNullOrEmpty(fPerson.PK_FP))
                            {
                                // The untrimmed input values are stored, although the lookup above
                                // used the trimmed serial number.
                                fPerson.LastName = iPersonTrp.LastName;
                                fPerson.Name = iPersonTrp.Name;
                                fPerson.SerialNumber = iPersonTrp.SerialNumber;

                                if (!String.IsNullOrEmpty(iPersonTrp.SSN))
                                    fPerson.SSN = iPersonTrp.SSN;

                                // Years outside 1900–2200 are ignored so the stored value is kept.
                                // For example, an unset DateTime with year 1 is never copied over
                                // a real date.
                                if (iPersonTrp.DateEntry.Year >= 1900 && iPersonTrp.DateEntry.Year <= 2200)
                                    fPerson.DateEntry = iPersonTrp.DateEntry;

                                if (iPersonTrp.DateLeave.Year >= 1900 && iPersonTrp.DateLeave.Year <= 2200)
                                    fPerson.DateLeave = iPersonTrp.DateLeave;

                                fPerson.AuditTimeStamp = DateTime.Now;

                                // A new person whose weekday is still 0 gets the input weekday, or
                                // 96 when the input has none. An existing person's weekday is
                                // replaced only by a non-null input that differs. A new person
                                // whose weekday is already non-zero is left as is.
                                if (fPerson.Weekday == 0 && !blPersonExists)
                                {
                                    if (iPersonTrp.Weekday == null)
                                        fPerson.Weekday = (Byte)96;
                                    else
                                        fPerson.Weekday = iPersonTrp.Weekday;
                                }
                                else
                                {
                                    if (blPersonExists && iPersonTrp.Weekday != null && fPerson.Weekday != iPersonTrp.Weekday)
                                        fPerson.Weekday = iPersonTrp.Weekday;
                                }

                                // The free strings and the agreement groups are only overwritten
                                // by non-empty input, so blank input can never clear a stored
                                // value.
                                if (!String.IsNullOrEmpty(iPersonTrp.StrFree1))
                                    fPerson.StrFree1 = iPersonTrp.StrFree1;
                                if (!String.IsNullOrEmpty(iPersonTrp.StrFree2))
                                    fPerson.StrFree2 = iPersonTrp.StrFree2;
                                if (!String.IsNullOrEmpty(iPersonTrp.StrFree3))
                                    fPerson.StrFree3 = iPersonTrp.StrFree3;
                                if (!String.IsNullOrEmpty(iPersonTrp.StrFree4))
                                    fPerson.StrFree4 = iPersonTrp.StrFree4;

                                if (!String.IsNullOrEmpty(iPersonTrp.ID_F_AgreementBonusesGroups))
                                    fPerson.ID_F_AgreementBonusesGroups = iPersonTrp.ID_F_AgreementBonusesGroups;

                                if (!String.IsNullOrEmpty(iPersonTrp.ID_F_AgreementExpensesGroups))
                                    fPerson.ID_F_AgreementExpensesGroups = iPersonTrp.ID_F_AgreementExpensesGroups;

                                // The enterprise is matched on its Code, case-insensitively. An
                                // unknown code leaves the person's enterprise unchanged, and
                                // SingleOrDefault throws if two enterprises share the code.
                                if (!String.IsNullOrEmpty(iPersonTrp.ID_FE_Enterprise) 
                                    && !String.IsNullOrEmpty(iPersonTrp.ID_FE_Enterprise.Trim()))
                                {
                                    fEnterprise = dataSolid.F_Enterprises.SingleOrDefault(f => String.Compare(f.Code, iPersonTrp.ID_FE_Enterprise.Trim(), true) == 0);
                                    if (fEnterprise != null)
                                    {
                                        fPerson.ID_FE_Enterprise = fEnterprise.PK_FE;

                                        // The enterprise's default person type is applied only to
                                        // a new person. An explicit ID_PersonType handled next can
                                        // still override it.
                                        if (!blPersonExists)
                                        {
                                            if (!String.IsNullOrEmpty(fEnterprise.ID_PPT_PersonType))
                                                fPerson.ID_PersonType = fEnterprise.ID_PPT_PersonType;
                                        }
                                    }
                                }

                                if (!String.IsNullOrEmpty(iPersonTrp.ID_PersonType))
                                {
                                    // The label is upper-cased before matching, so "courte
                                    // distance" maps to ShortDistanceDriver. Any label not listed
                                    // sets 0, which skips the lookup and leaves the person type
                                    // untouched.
                                    switch (iPersonTrp.ID_PersonType.ToUpper())
                                    {
                                        case "LONGUE DISTANCE":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.Driver;
                                            break;
                                        case "COURTE DISTANCE":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.ShortDistanceDriver;
                                            break;
                                        case "LONGUE DISTANCE DEM":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.LongDistanceRemover;
                                            break;
                                        case "COURTE DISTANCE DEM":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.ShortDistanceRemover;
                                            break;
                                        case "CONDUCTEUR DE CAR":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.BusDriver;
                                            break;
                                        case "EXPRESS":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.ExpressTransporter;
                                            break;
                                        case "RESPONSABLE":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.Manager;
                                            break;
                                        case "AUTRE":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.Other;
                                            break;
                                        case "SEDENTAIRE":
                                            ePersonType = (Byte)SL_Tools.Enums.EPersonType.Sedentary;
                                            break;
                                        default:
                                            ePersonType = 0;
                                            break;
                                    }

                                    if (ePersonType > 0)
                                    {
                                        // The enum byte is matched against NumberType. When no row
                                        // matches, the person type is left as it was.
                                        pPersonType = dataSolid.P_PersonTypes.SingleOrDefault(p => p.NumberType == ePersonType);
                                        if (pPersonType != null && !String.IsNullOrEmpty(pPersonType.PK_PPE))
                                            fPerson.ID_PersonType = pPersonType.PK_PPE;
                                    }
                                }

                                //
                                //Test si la personne n'est rentrant ou partant d'une enterprise
                                pios = dataSolid.C_PersonInOuts.Where(cio => cio.ID_F_Person == fPerson.PK_FP).ToList();

                                // The history handling below works on pios[0], the entry with the
                                // latest DateEntry. When the person has no history, a first entry
                                // is added only if an enterprise is set and at least one date
                                // differs from its empty marker.
                                if (pios != null && pios.Count > 0)
                                {
                                    //
                                    //Recherche si date d'entree correspond avec la date en cours
                                    //actualisation date de depart si personne a change d'entreprises
                                    pios = pios.OrderByDescending(cio => cio.DateEntry).ToList();
                                    // When the person has no enterprise, only the latest entry's
                                    // leave date is refreshed from the person.
                                    if (!String.IsNullOrEmpty(fPerson.ID_FE_Enterprise))
                                    {
                                        // A different enterprise on the latest entry means the
                                        // person moved.
                                        if (pios[0].ID_F_Enterprise != fPerson.ID_FE_Enterprise)
                                        {
                                            //
                                            //Verfie si la date de sortie n'a pas ete affecte
                                            if (pios[0].DateLeave.Ticks == EmptyValues.DATETIMEMAX.Ticks)
                                            {
                                                //
                                                //Verifie s'il y a une date d'entre pour eviter une date a 01/01/0001
                                                if (fPerson.DateEntry.Value.Ticks != EmptyValues.DATETIME.Ticks 
                                                    && fPerson.DateEntry.Value.Ticks > pios[0].DateEntry.Ticks)
                                                    pios[0].DateLeave = fPerson.DateEntry.Value.Date.AddDays(-1);
                                            }

                                            //
                                            //Ajoute un nouvel emplacement pour la nouvelle entreprise
                                            if (!String.IsNullOrEmpty(fPerson.ID_FE_Enterprise) 
                                                && (fPerson.DateEntry.Value.Ticks != EmptyValues.DATETIME.Ticks 
                                                    || fPerson.DateLeave.Value.Ticks != EmptyValues.DATETIMEMAX.Ticks))
                                            {
                                                // The leave date checked here may just have been set
                                                // above. For example, a latest entry left open with
                                                // its entry on day 3 and a new entry on day 15
                                                // closes the latest entry on day 14, and since day
                                                // 15 is later, a new entry is added for the new
                                                // enterprise.
                                                if (fPerson.DateEntry.Value.Ticks > pios[0].DateLeave.Ticks)
                                                {
                                                    cPersonInOut = new C_PersonInOut();
                                                    cPersonInOut.PK_CPIO = Guid.NewGuid().ToString();
                                                    cPersonInOut.ID_F_Person = fPerson.PK_FP;
                                                    cPersonInOut.ID_F_Enterprise = fPerson.ID_FE_Enterprise;
                                                    cPersonInOut.DateEntry = fPerson.DateEntry.Value;
                                                    cPersonInOut.DateLeave = fPerson.DateLeave.Value;

                                                    dataSolid.C_PersonInOuts.InsertOnSubmit(cPersonInOut);
                                                }
                                                else
                                                {                                                    
                                                    // pios is sorted newest first, so this picks the
                                                    // most recent entry that starts after the person's
                                                    // new entry date. That entry is replaced by one for
                                                    // the new enterprise. If no entry starts later,
                                                    // nothing is inserted.
                                                    cPersonInOut = pios.FirstOrDefault(cio => cio.DateEntry > fPerson.DateEntry);

                                                    if (cPersonInOut != null)
                                                    {
                                                        dataSolid.C_PersonInOuts.DeleteOnSubmit(cPersonInOut);

                                                        cPersonInOut = new C_PersonInOut();
                                                        cPersonInOut.PK_CPIO = Guid.NewGuid().ToString();
                                                        cPersonInOut.ID_F_Person = fPerson.PK_FP;
                                                        cPersonInOut.ID_F_Enterprise = fPerson.ID_FE_Enterprise;
                                                        cPersonInOut.DateEntry = fPerson.DateEntry.Value;
                                                        cPersonInOut.DateLeave = fPerson.DateLeave.Value;

                                                        dataSolid.C_PersonInOuts.InsertOnSubmit(cPersonInOut);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //
                                            //Actualise entree et sortis si personne reste dans la meme entreprise
                                            pios[0].DateEntry = fPerson.DateEntry.Value;
                                            // For the same enterprise, the latest entry simply
                                            // mirrors the person's current entry and leave dates.
                                            pios[0].DateLeave = fPerson.DateLeave.Value;
                                        }
                                    }
                                    else
                                    {
                                        pios[0].DateLeave = fPerson.DateLeave.Value;
                                    }
                                }
                                else
                                {
                                    //
                                    //Ajoute un premier emplacement
                                    if (!String.IsNullOrEmpty(fPerson.ID_FE_Enterprise) 
                                        && (fPerson.DateEntry.Value.Ticks != EmptyValues.DATETIME.Ticks 
                                            || fPerson.DateLeave.Value.Ticks != EmptyValues.DATETIMEMAX.Ticks)) 
                                    {
                                        cPersonInOut = new C_PersonInOut();
                                        cPersonInOut.PK_CPIO = Guid.NewGuid().ToString();
                                        cPersonInOut.ID_F_Person = fPerson.PK_FP;
                                        cPersonInOut.ID_F_Enterprise = fPerson.ID_FE_Enterprise;
                                        cPersonInOut.DateEntry = fPerson.DateEntry.Value;
                                        cPersonInOut.DateLeave = fPerson.DateLeave.Value;

                                        dataSolid.C_PersonInOuts.InsertOnSubmit(cPersonInOut);
                                    }
                                }

                                // One submit saves the person fields together with every history
                                // insert, delete and update queued above, before the helpers below
                                // run with their own connection arguments.
                                dataSolid.SubmitChanges();

                                if (!String.IsNullOrEmpty(iPersonTrp.ID_FCOG_ContractsGroups))
                                {
                                    // The contract group value is passed as both of the helper's
                                    // name arguments. The person is re-queried only when the
                                    // helper reports success.
                                    if (wTrp.SetPersonContractGroupByFContractsGroupsName(solidConn, fPerson.PK_FP, iPersonTrp.ID_FCOG_ContractsGroups, iPersonTrp.ID_FCOG_ContractsGroups))
                                        fPerson = dataSolid.F_Persons.SingleOrDefault(f => String.Compare(f.PK_FP, fPerson.PK_FP, true) == 0);
                                }

                                if (iAddress != null)
                                {
                                    //
                                    //Le pays
                                    if (!String.IsNullOrEmpty(iAddress.ID_PC_Country))
                                    {
                                        // The country is matched on NationAlpha,
                                        // case-insensitively. When the input gives no country,
                                        // "FR" is used instead. An unmatched code leaves cuontryId
                                        // empty and skips the address.
                                        pCountry = dataSolid.P_Countries.Where(pc => String.Compare(pc.NationAlpha, iAddress.ID_PC_Country, true) == 0).SingleOrDefault();
                                        if (pCountry != null)
                                            cuontryId = pCountry.PK_PC;
                                    }
                                    else 
                                    {
                                        pCountry = dataSolid.P_Countries.Where(pc => String.Compare(pc.NationAlpha, "FR", true) == 0).SingleOrDefault();
                                        if (pCountry != null)
                                            cuontryId = pCountry.PK_PC;
                                    }

                                    if (!String.IsNullOrEmpty(cuontryId))
                                    {
                                        // A person is expected to have at most one address link;
                                        // SingleOrDefault throws if there are more.
                                        cObjectAddress = dataSolid.C_ObjectAddresses.Where(coa => coa.ID_F_Person == fPerson.PK_FP).SingleOrDefault();

                                        if (cObjectAddress == null)
                                        {
                                            // With no link yet, a new address row is built from
                                            // the input with an empty label and fax and no default
                                            // type.
                                            fAddress = new F_Address();
                                            fAddress.PK_FA = Guid.NewGuid().ToString();
                                            fAddress.Address1 = iAddress.Address1;
                                            fAddress.Address2 = iAddress.Address2;
                                            fAddress.AddressLabel = String.Empty;
                                            fAddress.AuditTimeStamp = DateTime.Now;
                                            fAddress.City = iAddress.City;
                                            fAddress.DefaultType = (Byte)SL_Tools.Enums.EAdresseDefaultTypeEnum.None;
                                            fAddress.EMail = iAddress.EMail;
                                            fAddress.Fax = String.Empty;
                                            fAddress.ID_PC_Country = cuontryId;
                                            fAddress.Latitude = iAddress.Latitude;
                                            fAddress.Longitude = iAddress.Longitude;
                                            fAddress.PostCode = iAddress.PostCode;
                                            fAddress.Radius = iAddress.Radius;
                                            fAddress.Telephone = iAddress.Telephone;
                                            fAddress.TelMobile = iAddress.TelMobile;

                                            dataSolid.F_Addresses.InsertOnSubmit(fAddress);
                                            // The address row is saved on its own submit before
                                            // the link row that points to it is inserted.
                                            dataSolid.SubmitChanges();

                                            cObjectAddress = new C_ObjectAddress();
                                            cObjectAddress.PK_COA = Guid.NewGuid().ToString();
                                            cObjectAddress.ID_F_Person = fPerson.PK_FP;
                                            cObjectAddress.ID_Address = fAddress.PK_FA;
                                            cObjectAddress.ID_F_Enterprise = null;
                                            cObjectAddress.ID_LINK = fPerson.PK_FP;
                                            cObjectAddress.AuditTimeStamp = DateTime.Now;
                                            // The link points to the person both through
                                            // ID_F_Person and ID_LINK, with no enterprise.
                                            cObjectAddress.AddressLinkType = (Byte)SL_Tools.Enums.EAddressLinkType.Person;

                                            dataSolid.C_ObjectAddresses.InsertOnSubmit(cObjectAddress);
                                            dataSolid.SubmitChanges();
                                        }
                                        else
                                        {
                                            //
                                            //L'adresse
                                            if (!String.IsNullOrEmpty(cObjectAddress.ID_Address))
                                            {
                                                // When a link exists but its address key is empty or
                                                // the address row is missing, nothing is written.
                                                fAddress = dataSolid.F_Addresses.Where(fa => fa.PK_FA == cObjectAddress.ID_Address).SingleOrDefault();

                                                if (fAddress != null)
                                                {
                                                    // On update, text and phone fields are overwritten
                                                    // even with empty input. EMail is only set when the
                                                    // address is created.
                                                    fAddress.Address1 = iAddress.Address1;

                                                    fAddress.Address2 = iAddress.Address2;

                                                    fAddress.AuditTimeStamp = DateTime.Now;

                                                    fAddress.City = iAddress.City;

                                                    fAddress.ID_PC_Country = cuontryId;

                                                    // Coordinates and radius are only replaced by
                                                    // positive values, so 0 or negative input keeps the
                                                    // stored ones.
                                                    if (iAddress.Latitude > 0)
                                                        fAddress.Latitude = iAddress.Latitude;

                                                    if (iAddress.Longitude > 0)
                                                        fAddress.Longitude = iAddress.Longitude;

                                                    if (iAddress.Radius > 0)
                                                        fAddress.Radius = iAddress.Radius;

                                                    fAddress.PostCode = iAddress.PostCode;
                                                    fAddress.Telephone = iAddress.Telephone;
                                                    fAddress.TelMobile = iAddress.TelMobile;

                                                    dataSolid.SubmitChanges();
                                                }
                                            }
                                        }
                                    }
                                }

                                // Runs after all the submits above, so it works on the saved
                                // person and history rows.
                                AffectInOutPersonActivityForPeriod(solidConn, parcConn, fPerson.PK_FP);

                                // Card numbers shorter than 14 characters are ignored without any
                                // error.
                                if (!String.IsNullOrEmpty(iPersonTrp.SmartCardNumber) 
                                    && iPersonTrp.SmartCardNumber.Length >= 14)
                                {
                                    CreateFCardByCardNumberIdentification(solidConn, fPerson.PK_FP, fPerson.LastName, fPerson.Name, iPersonTrp.SmartCardNumber, false);
                                }

                                // Reached only after the person was found or created and every
                                // step above completed.
                                blResult = true;
                            }               
                        }
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            // False on failed preconditions, on an empty connection string, when no person row
            // could be found or created, and after any logged exception.
            return blResult;
        }
    }
}
