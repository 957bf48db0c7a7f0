/*
 * Gives the parc side of the application lazily built, shared data-access objects, one per entity
 * type, plus three jobs built on them. TestIntegrityParcDB walks rows of table and column names,
 * matches each table to a domain type by reflection and reports each column with no matching
 * property, building the text through GetIntegrityErrorMessage. The description record of a parc
 * database is read and saved as a single row. InitTUsersControlsParcOfDb and
 * KillTUsersControlsParcOfDb register and remove the caller's session entry in a root and a parc
 * database, sharing GetNbUsersControls for counting and matching and ComputeIdentUC for building a
 * new encrypted entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using SoltaRix.Objects;
using SL_Business.Objects;
using SL_DAL;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Tools.Configuration;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Crypto;
using SL_ToolsSLV.Constants;
using Languages;

namespace BriveVan.Processes
{
	public partial class ApplicationParcProcesses: IDisposable
	{
		#region Declarations

		#region Member Variables
		private VehicleTrpProcesses _VehicleTrpProcesses = null;

		#endregion // Member Variables
		#endregion // Declarations

		#region Constructors

				/// <summary>
				/// Construction only calls InitApplicationParcProcesses, whose body is empty; the
				/// DAOs below are static and built on first use.
				/// </summary>
				public ApplicationParcProcesses()
		{
			InitApplicationParcProcesses();
		}

		public void InitApplicationParcProcesses()
		{

		}

		#endregion // Constructors

		#region Properties

				/// <summary>
				/// Each DAO property follows the same pattern: the first read builds an
				/// FkBusinessObjectDao, binds it to one entity type with InitFkBusinessObjectDao
				/// and keeps it in a static field, so every instance of this class shares it and
				/// later reads return the same object.
				/// </summary>
				public static FkBusinessObjectDao MaintenanceDao
		{
			get
			{
				if (_maintenanceDao == null)
				{
					_maintenanceDao = new FkBusinessObjectDao();
					_maintenanceDao.InitFkBusinessObjectDao<Maintenance>();
				}

				return _maintenanceDao;
			}
		}
				public static FkBusinessObjectDao MaintenanceSinisterLinkedDao
		{
			get
			{
				if (_maintenanceSinisterLinkedDao == null)
				{
					_maintenanceSinisterLinkedDao = new FkBusinessObjectDao();
					_maintenanceSinisterLinkedDao.InitFkBusinessObjectDao<SinisterMaintenancesLinks>();
				}

				return _maintenanceSinisterLinkedDao;
			}
		}

				public static FkBusinessObjectDao BillProfileDao
		{
			get
			{
				if (_billProfileDaoDao == null)
				{
					_billProfileDaoDao = new FkBusinessObjectDao();
					_billProfileDaoDao.InitFkBusinessObjectDao<BillProfile>();
				}

				return _billProfileDaoDao;
			}
		}
				public static FkBusinessObjectDao BillRateDao
		{
			get
			{
				if (_billRateDao == null)
				{
					_billRateDao = new FkBusinessObjectDao();
					_billRateDao.InitFkBusinessObjectDao<BillRate>();
				}

				return _billRateDao;
			}
		}
				public static FkBusinessObjectDao BillCalendarDao
		{
			get
			{
				if (_billCalendarDao == null)
				{
					_billCalendarDao = new FkBusinessObjectDao();
					_billCalendarDao.InitFkBusinessObjectDao<BillCalendar>();
				}

				return _billCalendarDao;
			}
		}
				public static FkBusinessObjectDao MeasureUnitsDao
		{
			get
			{
				if (_measureUnitsDao == null)
				{
					_measureUnitsDao = new FkBusinessObjectDao();
					_measureUnitsDao.InitFkBusinessObjectDao<PMeasureUnit>();
				}

				return _measureUnitsDao;
			}
		}

				/// <summary>
				/// From here the DAOs are private, reachable only from members of this class.
				/// </summary>
				private static FkBusinessObjectDao ContactAddressDao
		{
			get
			{
				if (_contactAddressDaoo == null)
				{
					_contactAddressDaoo = new FkBusinessObjectDao();
					_contactAddressDaoo.InitFkBusinessObjectDao<ContactAddress>();
				}

				return _contactAddressDaoo;
			}
		}

				private static FkBusinessObjectDao TankDao
		{
			get
			{
				if (_tankDao == null)
				{
					_tankDao = new FkBusinessObjectDao();
					_tankDao.InitFkBusinessObjectDao<Tank>();
				}

				return _tankDao;
			}
		}

				private static FkBusinessObjectDao PDescriptionParcDao
		{
			get
			{
				if (_pdescriptionParcDao == null)
				{
					_pdescriptionParcDao = new FkBusinessObjectDao();
					_pdescriptionParcDao.InitFkBusinessObjectDao<PDescriptionParc>();
				}

				return _pdescriptionParcDao;
			}
		}

				private static FkBusinessObjectDao OrderOfParcCtrlDao
		{
			get
			{
				if (_orderOfParcCtrlDao == null)
				{
					_orderOfParcCtrlDao = new FkBusinessObjectDao();
					_orderOfParcCtrlDao.InitFkBusinessObjectDao<OrderOfParcControl>();
				}

				return _orderOfParcCtrlDao;
			}
		}
				private static FkBusinessObjectDao TUsersControlsPDao
		{
			get
			{
				if (_tusersControlsPDao == null)
				{
					_tusersControlsPDao = new FkBusinessObjectDao();
					_tusersControlsPDao.InitFkBusinessObjectDao<TUsersControlsP>();
				}

				return _tusersControlsPDao;
			}
		}
				private static FkBusinessObjectDao TUsersControlsParcDao
		{
			get
			{
				if (_tusersControlsParcDao == null)
				{
					_tusersControlsParcDao = new FkBusinessObjectDao();
					_tusersControlsParcDao.InitFkBusinessObjectDao<TUsersControlsParc>();
				}

				return _tusersControlsParcDao;
			}
		}
				private static FkBusinessObjectDao AccreditedCardDao
		{
			get
			{
				if (_accreditedCardDao == null)
				{
					_accreditedCardDao = new FkBusinessObjectDao();
					_accreditedCardDao.InitFkBusinessObjectDao<FAccreditedCard>();
				}

				return _accreditedCardDao;
			}
		}
				private static FkBusinessObjectDao PAccreditedCardTypeDao
		{
			get
			{
				if (_PAccreditedCardTypeDao == null)
				{
					_PAccreditedCardTypeDao = new FkBusinessObjectDao();
					_PAccreditedCardTypeDao.InitFkBusinessObjectDao<PAccreditedCardType>();
				}

				return _PAccreditedCardTypeDao;
			}
		}

				private static FkBusinessObjectDao AggregateWarrantyDao
		{
			get
			{
				if (_aggregateWarrantyDao == null)
				{
					_aggregateWarrantyDao = new FkBusinessObjectDao();
					_aggregateWarrantyDao.InitFkBusinessObjectDao<FAggregateWarranty>();
				}

				return _aggregateWarrantyDao;
			}
		}
				private static FkBusinessObjectDao RArticleMovingDao
		{
			get
			{
				if (_articleMovingDao == null)
				{
					_articleMovingDao = new FkBusinessObjectDao();
					_articleMovingDao.InitFkBusinessObjectDao<RArticleMoving>();
				}

				return _articleMovingDao;
			}
		}

				private static FkBusinessObjectDao PMaintenanceCauseTypeDao
		{
			get
			{
				if (_maintenanceCauseDao == null)
				{
					_maintenanceCauseDao = new FkBusinessObjectDao();
					_maintenanceCauseDao.InitFkBusinessObjectDao<PMaintenanceCauseType>();
				}

				return _maintenanceCauseDao;
			}
		}

				public static FkBusinessObjectDao ArticleEqualityDao
		{
			get
			{
				if (_articleEqualDao == null)
				{
					_articleEqualDao = new FkBusinessObjectDao();
					_articleEqualDao.InitFkBusinessObjectDao<CArticleEqualityReference>();
				}

				return _articleEqualDao;
			}
		}

				public static FkBusinessObjectDao GlossaryParcDao
		{
			get
			{
				if (_glossaryParcDao == null)
				{
					_glossaryParcDao = new FkBusinessObjectDao();
					_glossaryParcDao.InitFkBusinessObjectDao<GlossaryParc>();
				}

				return _glossaryParcDao;
			}
		}

				#region Logsheets
				public static FkBusinessObjectDao StorageAreaDao
		{
			get
			{
				if (_StorageAreaDao == null)
				{
					_StorageAreaDao = new FkBusinessObjectDao();
					_StorageAreaDao.InitFkBusinessObjectDao<SoltaRix.Objects.StorageAreas>();
				}

				return _StorageAreaDao;
			}
		}
				public static FkBusinessObjectDao CArticleStorageAreasDao
		{
			get
			{
				if (_CArticleStorageAreasDao == null)
				{
					_CArticleStorageAreasDao = new FkBusinessObjectDao();
					_CArticleStorageAreasDao.InitFkBusinessObjectDao<SoltaRix.Objects.CArticleStorageAreas>();
				}

				return _CArticleStorageAreasDao;
			}
		}
				public static FkBusinessObjectDao InventoryDao
		{
			get
			{
				if (_InventoryDao == null)
				{
					_InventoryDao = new FkBusinessObjectDao();
					_InventoryDao.InitFkBusinessObjectDao<Inventory>();
				}

				return _InventoryDao;
			}
				}
				#endregion
		#endregion // Properties

		#region Methods

		#region for the transporter.
		/// <summary>
		/// Compares the schema rows in dtTable, each giving a table name in TABLE_NM and a column
		/// name in COLUMN_NM, with the properties of the domain types in the SoltaRix.Objects
		/// assembly, and returns the accumulated error text, empty when every column matched. Rows
		/// are expected grouped by table: a new table starts whenever the name differs from the
		/// previous row's, so a table split into two runs is processed twice. An exception is
		/// logged and the text built so far is returned.
		/// </summary>
		public string TestIntegrityParcDB(DataTable dtTable, string dbName, string dbLongName)
		{
			string retErrors = string.Empty;

			try
			{
				string tableNm = string.Empty;
				string columnNm = string.Empty;
				string ID = string.Empty;
				Type domainObj = null;
				// properties holds the current type's property names still waiting for a matching
				// column; properties2 holds names to strip because a sibling type shares the same
				// table.
				List<string> properties = null, properties2 = null;
				object currentObj = null;
				DataRow dtRow = null;
				// Loaded once per call; the type list is then scanned again for every new table
				// name.
				Assembly assembly = Assembly.Load("SoltaRix.Objects");
				List<Type> ListTypes = assembly.GetTypes().ToList();

				for (int i = 0; i < dtTable.Rows.Count; i++)
				{
					dtRow = dtTable.Rows[i];
					// On a table change, names left in properties met no column in the previous
					// table, and each is written to the log before the list is rebuilt.
					if (tableNm != dtRow[TABLE_NM].ToString())
					{
						if (properties != null
							&& properties.Count > 0)
						{
							properties.ForEach(prp => Solid.Tools.Logs.LogsTool.New(prp));
						}

						//a new table...
						tableNm = dtRow[TABLE_NM].ToString();
						domainObj = null;
						// The scan over all loaded types keeps the last type assignable to
						// FkBusinessObject whose table name, read on a fresh instance, is this table's
						// (as DatabaseProcesses.TestDBIntegrity). It stays null when the assembly has no
						// such type, and then every column of the table is skipped.
						ListTypes.ForEach(type => domainObj = typeof(FkBusinessObject).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null
							&& ((FkBusinessObject)Activator.CreateInstance(type)).TableName == tableNm ? type : domainObj);
						// Reset so that a table with no matching type leaves properties null and
						// no stale names carry over.
						properties = null;
						properties2 = null;
						if (domainObj != null)
						{
							// Names are de-duplicated, then the FkBusinessObject framework
							// properties (table name, save-all flag, PkId, XML file name and path)
							// and UpdateRequired are removed, so they are never expected as
							// columns.
							properties = domainObj.GetProperties().Select(prp => prp.Name).Distinct().ToList();
							if (properties != null
								&& properties.Count > 0)
							{
								if (properties.Contains(FkBusinessObject.TableNamePropertyName))
								{
									properties.Remove(FkBusinessObject.TableNamePropertyName);
								}
								if (properties.Contains(FkBusinessObject.AllPropertiesSavingPropertyName))
								{
									properties.Remove(FkBusinessObject.AllPropertiesSavingPropertyName);
								}
								if (properties.Contains(FkBusinessObject.PkIdPropertyName))
								{
									properties.Remove(FkBusinessObject.PkIdPropertyName);
								}
								if (properties.Contains(FkBusinessObject.XMLFilenamePropertyName))
								{
									properties.Remove(FkBusinessObject.XMLFilenamePropertyName);
								}
								if (properties.Contains(FkBusinessObject.XMLPathPropertyName))
								{
									properties.Remove(FkBusinessObject.XMLPathPropertyName);
								}
								if (properties.Contains("UpdateRequired"))
								{
									properties.Remove("UpdateRequired");
								}
							}

							//remove other fields when properties of differentes objects on the same database...
							#region remove other fields when properties of differentes objects on the same database...
							if (domainObj.Equals(typeof(EnterpriseParc)))
							{
								// For EnterpriseParc, PersonParc and VehicleParc every name also
								// found on the matching Trp type is dropped from the expected
								// list, so a column carrying one of those names is reported, and a
								// missing one is not logged.
								properties2 = typeof(EnterpriseTrp).GetProperties().Select(prp => prp.Name).Distinct().ToList();
							}
							else if (domainObj.Equals(typeof(PersonParc)))
							{
								properties2 = typeof(PersonTrp).GetProperties().Select(prp => prp.Name).Distinct().ToList();
								if (properties2 != null
									&& properties2.Count > 0
									&& properties2.Contains(Person.ID_Bank_AccountTsl))
								{
									// ID_Bank_AccountTsl is taken out of the strip list, so
									// PersonParc still expects it even though PersonTrp has it
									// too.
									properties2.Remove(Person.ID_Bank_AccountTsl);
								}
							}
							else if (domainObj.Equals(typeof(VehicleParc)))
							{
								properties2 = typeof(VehicleTrp).GetProperties().Select(prp => prp.Name).Distinct().ToList();
							}
							else if (domainObj.Equals(typeof(AssociatedMaterial)))
							{
								// For AssociatedMaterial these two names are simply not expected;
								// as with the stripped sibling names, a column carrying one of
								// them is reported.
								if (properties.Contains(AssociatedMaterial.ID_SecondAttachedHardwareTsl))
								{
									properties.Remove(AssociatedMaterial.ID_SecondAttachedHardwareTsl);
								}
								if (properties.Contains(AssociatedMaterial.ActionTypeTsl))
								{
									properties.Remove(AssociatedMaterial.ActionTypeTsl);
								}
							}
							if (properties2 != null
								&& properties2.Count > 0)
							{
								// Only the three sibling-type branches fill properties2, so no
								// other type loses names here.
								properties.RemoveAll(prp => properties2.Contains(prp));
							}
							#endregion // remove other fields when properties of differentes objects on the same database...
						}
					}

					// Rows of a table with no matching type are skipped.
					if (domainObj != null)
					{
						columnNm = dtRow[COLUMN_NM].ToString();
						// When the type exposes PrimaryKeyPropertyName, a fresh instance's value
						// of that property is read as the key's column name, and a matching column
						// is renamed to PrimaryKeyPropertyName so the key always counts as
						// matched. Example: if the value read is "ID_X" and the row's column is
						// "ID_X", columnNm becomes PrimaryKeyPropertyName.
						if (domainObj.GetProperty(FkBusinessObject.PrimaryKeyPropertyName) != null)
						{
							currentObj = Activator.CreateInstance(domainObj);
							if (currentObj != null)
							{
								ID = domainObj.GetProperty(FkBusinessObject.PrimaryKeyPropertyName).GetValue(currentObj, null).ToString();
								if (ID == columnNm)
								{
									columnNm = FkBusinessObject.PrimaryKeyPropertyName;
								}
							}
						}

						// Rows with an empty column name are ignored.
						if (columnNm != string.Empty)
						{
							bool update = true;
							// A column is accepted when no property list exists, when it names a
							// still-expected property, or when it is the key; an accepted name is
							// removed from properties, so only names meeting no column remain for
							// the log at the next table change. A second column with the same name
							// is then reported, because its property is already gone.
							if (properties == null
							    || properties.Contains(columnNm)
							    || columnNm == FkBusinessObject.PrimaryKeyPropertyName
							    || !update)
							{
								if (properties != null
								    && properties.Contains(columnNm))
								{
									properties.Remove(columnNm);
								}
							}
							else
							{
								// The helper returns only the new fragment, which is appended;
								// retErrors is passed so the helper can tell whether the header
								// and this table's line are already in the text.
								retErrors += GetIntegrityErrorMessage(retErrors, dbName, dbLongName, tableNm, Strings.THECOLUMN + " : " + columnNm);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
			}
			
			return retErrors;
		}

		/// <summary>
		/// Builds the next piece of error text from what has accumulated so far. The database
		/// header goes in only while retErros is empty, the table line only when tableNm does not
		/// yet appear anywhere in retErros (a plain substring test), and the column detail follows
		/// after ", ". Example: with retErros empty, table T and column C the fragment is header,
		/// the T line, then ", " and the column text; a second column of T adds only ", " and its
		/// text. On an exception the part built so far is returned.
		/// </summary>
		private string GetIntegrityErrorMessage(string retErros, string dbName, string dbLongName, string tableNm, string erreur)
		{
			string retErr = string.Empty;

			try
			{
				if (string.IsNullOrEmpty(retErros))
				{
					retErr = "\n" + Strings.INCONSISTENCIESWEREFOUND + " : " + dbLongName + " (" + dbName + ")\n";
				}
				if (!retErros.Contains(tableNm))
				{
					retErr += "\n" + Strings.TABLE2 + " " + tableNm + " " + Strings.HASNOCORRESPONDENCE + " " + "\n";
				}
				if (erreur != string.Empty)
				{
					retErr += ", " + erreur;
				}
			}
			catch (Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
			}

			return retErr;
		}
		#endregion // for the transporter.

		#region for the PDescriptionParc.
		/// <summary>
		/// Treats the description table as one record: the first row GetAll returns is used, and
		/// null comes back when the table is empty or GetAll returns null.
		/// </summary>
		public PDescriptionParc GetPDescriptionParcOfDB(AppConnectionString appConn)
		{
			PDescriptionParc descripParc = null;
			var descripParcs = PDescriptionParcDao.GetAll<PDescriptionParc>(appConn);
			if (descripParcs != null
				&& descripParcs.Count > 0)
			{
				descripParc = descripParcs.First();
			}

			return descripParc;
		}
		/// <summary>
		/// Converts the incoming interface to a PDescriptionParc and saves it, returning the PkId
		/// held after a successful save, or an empty string when conversion gives null or the save
		/// fails.
		/// </summary>
		public string SavePDescriptionParcOfDB(AppConnectionString appConn, IPDescriptionParc descripParc)
		{
			string retPkId = string.Empty;

			var tmp = ObjectConverter.GetOutObjectFromInObject<PDescriptionParc, IPDescriptionParc>(descripParc);
			if (tmp != null)
			{
				// An empty BackupRootDuplicate is swapped for EmptyValues.STRING_TO_NULL before
				// saving and swapped back afterwards on the converted object, whatever the save
				// result.
				if (string.IsNullOrEmpty(tmp.BackupRootDuplicate))
				{
					tmp.BackupRootDuplicate = EmptyValues.STRING_TO_NULL;
				}
				if (PDescriptionParcDao.Save<PDescriptionParc>(ref tmp, appConn))
				{
					retPkId = tmp.PkId;
				}
				if (tmp.BackupRootDuplicate == EmptyValues.STRING_TO_NULL)
				{
					tmp.BackupRootDuplicate = string.Empty;
				}
			}

			return retPkId;
		}
		#endregion // for the PDescriptionParc.

		#region for the TUsersControlsParc and TUsersControlsP.
		/// <summary>
		/// Registers the calling session first in the root database (conn, TUsersControlsP), then
		/// in the parc database (parcConn, TUsersControlsParc), and returns a SoftwareTools status
		/// code. For each database the stored entries are counted through GetNbUsersControls; a
		/// count above uNb returns the matching TooManyUsers code, otherwise a missing entry for
		/// this spSN is created and a failed save returns the matching Licence code. The parc step
		/// runs only while the status is still CONNECTION_OK. An exception is logged and the code
		/// reached so far is returned.
		/// </summary>
		public byte InitTUsersControlsParcOfDb(AppConnectionString conn, AppConnectionString parcConn, ISoftwareConfiguration sofConfig, string uN, string ho, int uNb, uint spSN, int idTse, string currAppName)
		{
			byte retInt = SoftwareTools.CONNECTION_OK;
			int nbUsersControls = 0, usersNumber = uNb;
			List<TUsersControlsP> listTUsersControlsP = null;
			List<TUsersControlsParc> listTUsersControlsParc = null;
			List<UsersControlsAppCont> listUI_UsersControls = null;
			Dictionary<string, string> dicoT_UsersControls = null;
			string usersControlsID = string.Empty;

			try
			{
				//usersControlsControl with the modification of "TUsersControlsP" on the parc database...
				UserControlControl(conn, parcConn, sofConfig);

				//check "TUsersControlsP" on the root database...
				listTUsersControlsP = TUsersControlsPDao.GetAll<TUsersControlsP>(conn);
				dicoT_UsersControls = new Dictionary<string, string>();
				// Dictionary.Add throws on a repeated PkId, which ends the method through the
				// catch with the status still CONNECTION_OK.
				listTUsersControlsP.ForEach(userControls => dicoT_UsersControls.Add(userControls.PkId, userControls.IdentUC));
				// usersControlsID travels by reference through both helpers; GetNbUsersControls
				// sets it to the PkId of this session's entry or clears it, and an empty value
				// below means the entry must be created.
				listUI_UsersControls = GetListUI_UsersControls(dicoT_UsersControls, ref usersControlsID);
				nbUsersControls = GetNbUsersControls(listUI_UsersControls, ref usersControlsID, uN, ho, spSN, currAppName);

				if (nbUsersControls > usersNumber)
				{
					retInt = SoftwareTools.CONNECTION_DatabaseSPTooManyUsers;
				}
				else
				{
					if (string.IsNullOrEmpty(usersControlsID))
					{
						var moi = Convert.ToInt32(spSN);
						// The new IdentUC comes from ComputeIdentUC, so it carries the current
						// ticks and differs from any earlier entry for the same session.
						var tusersControls = new TUsersControlsP()
						{
							IdentUC = ComputeIdentUC(spSN, uN, idTse, ho, currAppName)
						};
						if (!TUsersControlsPDao.Save<TUsersControlsP>(ref tusersControls, conn))
						{
							retInt = SoftwareTools.CONNECTION_DatabaseSPLicence;
						}
					}

					if (retInt == SoftwareTools.CONNECTION_OK)
					{
						//check "TUsersControlsParc" on the parc database...
						listTUsersControlsParc = TUsersControlsParcDao.GetAll<TUsersControlsParc>(parcConn);
						// The dictionary is cleared and refilled with the parc rows only, so the
						// second count sees nothing from the root database.
						dicoT_UsersControls.Clear();
						listTUsersControlsParc.ForEach(userControls => dicoT_UsersControls.Add(userControls.PkId, userControls.IdentUC));
						listUI_UsersControls = GetListUI_UsersControls(dicoT_UsersControls, ref usersControlsID);
						nbUsersControls = GetNbUsersControls(listUI_UsersControls, ref usersControlsID, uN, ho, spSN, currAppName);

						if (nbUsersControls > usersNumber)
						{
							retInt = SoftwareTools.CONNECTION_DatabaseDBTooManyUsers;
						}
						else
						{
							if (string.IsNullOrEmpty(usersControlsID))
							{
								var moi = Convert.ToInt32(spSN);
								var tusersControls = new TUsersControlsParc()
								{
									IdentUC = ComputeIdentUC(spSN, uN, idTse, ho, currAppName)
								};
								if (!TUsersControlsParcDao.Save<TUsersControlsParc>(ref tusersControls, parcConn))
								{
									retInt = SoftwareTools.CONNECTION_DatabaseDBLicence;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
			}
			
			return retInt;
		}
		/// <summary>
		/// Removes the calling session's entry from the root and then the parc database, using the
		/// same matching as InitTUsersControlsParcOfDb: GetNbUsersControls finds the entry whose
		/// user, host, application and serial equal the arguments, and its PkId selects the row to
		/// delete. Its returned count is not acted on here. An exception is logged and the
		/// remaining steps are skipped.
		/// </summary>
		public void KillTUsersControlsParcOfDb(AppConnectionString conn, AppConnectionString parcConn, ISoftwareConfiguration sofConfig, string uN, string ho, int uNb, uint spSN, int idTse, string currAppName)
		{
			List<TUsersControlsP> listTUsersControlsP = null;
			List<TUsersControlsParc> listTUsersControlsParc = null;
			List<UsersControlsAppCont> listUI_UsersControls = null;
			Dictionary<string, string> dicoT_UsersControls = null;
			string usersControlsID = string.Empty;
			TUsersControlsP currentTUsersControlsP = null;
			TUsersControlsParc currentTUsersControlsParc = null;
			int nbUsersControls = 0;

			try
			{
				listTUsersControlsP = TUsersControlsPDao.GetAll<TUsersControlsP>(conn);
				dicoT_UsersControls = new Dictionary<string, string>();
				if (listTUsersControlsP != null
				    && listTUsersControlsP.Count > 0)
				{
					listTUsersControlsP.ForEach(tUsersCnt => dicoT_UsersControls.Add(tUsersCnt.PkId, tUsersCnt.IdentUC));
				}
				listUI_UsersControls = GetListUI_UsersControls(dicoT_UsersControls, ref usersControlsID);
				nbUsersControls = GetNbUsersControls(listUI_UsersControls, ref usersControlsID, uN, ho, spSN, currAppName);
				if (!string.IsNullOrEmpty(usersControlsID))
				{
					currentTUsersControlsP = listTUsersControlsP.Find(userControls => userControls.PkId == usersControlsID);
					TUsersControlsPDao.Delete<TUsersControlsP>(currentTUsersControlsP, conn);
				}

				listTUsersControlsParc = TUsersControlsParcDao.GetAll<TUsersControlsParc>(parcConn);
				// A fresh dictionary is built for the parc rows, so root entries do not mix in.
				dicoT_UsersControls = new Dictionary<string, string>();
				if (listTUsersControlsParc != null
				    && listTUsersControlsParc.Count > 0)
				{
					listTUsersControlsParc.ForEach(tUsersCnt => dicoT_UsersControls.Add(tUsersCnt.PkId, tUsersCnt.IdentUC));
				}
				listUI_UsersControls = GetListUI_UsersControls(dicoT_UsersControls, ref usersControlsID);
				nbUsersControls = GetNbUsersControls(listUI_UsersControls, ref usersControlsID, uN, ho, spSN, currAppName);
				if (!string.IsNullOrEmpty(usersControlsID))
				{
					currentTUsersControlsParc = listTUsersControlsParc.Find(userControls => userControls.PkId == usersControlsID);
					if (currentTUsersControlsParc != null)
					{
						TUsersControlsParcDao.Delete<TUsersControlsParc>(currentTUsersControlsParc, parcConn);
					}
				}
			}
			catch (Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
			}
		}

		/// <summary>
		/// Joins serial, user, idTse, host, current ticks and application with ";" and returns the
		/// text encrypted by RijndaelEnhanced with the pass phrase and init vector held by
		/// UsersControlsAppCont. Example: spSN 42, user "u", idTse 1, host "h", app "A" give
		/// "42;u;1;h;&lt;ticks&gt;;A" before encryption; the ticks make two calls with equal
		/// arguments produce different identities.
		/// </summary>
		private string ComputeIdentUC(uint spSN, string uN, int idTse, string ho, string currAppName)
		{
			string retStr = string.Empty;
			string key = UsersControlsAppCont.PassPhrase;
			string iv = UsersControlsAppCont.InitVector;

			try
			{
				retStr = spSN.ToString().Trim();
				retStr = retStr + ";" + uN;
				retStr = retStr + ";" + idTse.ToString();
				retStr = retStr + ";" + ho;
				retStr = retStr + ";" + DateTime.Now.Ticks;
				retStr = retStr + ";" + currAppName;

				RijndaelEnhanced rijndaelEnhanced = new RijndaelEnhanced(key, iv);
				string encryptedString = rijndaelEnhanced.Encrypt(retStr);

				retStr = encryptedString;
			}
			catch (Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
			}

			return retStr;
		}

		/// <summary>
		/// Returns how many sessions of this user, host and application exist once the caller's is
		/// counted. Entries with a different Ns are counted; an entry whose Ns equals spSN is the
		/// caller's own: if found its PkId goes into usersControlsID and adds nothing, else
		/// usersControlsID is cleared and one is added for the entry about to be created. Example:
		/// entries for u/h/A with Ns 5 and 7 give 1 and the Ns-5 PkId for spSN 5, and 3 with an
		/// empty ID for spSN 9. A null list gives 1 and leaves usersControlsID as it was.
		/// </summary>
		private int GetNbUsersControls(List<UsersControlsAppCont> listUsersControlsAppCont, ref string usersControlsID, string uN, string ho, uint spSN, string currAppName)
		{
			int nbUsers = 0;
			int myNS = 0;
			UsersControlsAppCont uUC = null;

			try
			{
				// Convert.ToInt32 throws for a serial above int.MaxValue; the exception is logged,
				// 0 is returned and usersControlsID keeps its incoming value.
				myNS = Convert.ToInt32(spSN);
				if (listUsersControlsAppCont != null)
				{
					nbUsers = listUsersControlsAppCont.Count(uUsersCntAppCont => uUsersCntAppCont.User == uN
					                                         && uUsersCntAppCont.Host == ho
					                                         && uUsersCntAppCont.ApplicationName == currAppName
					                                         && uUsersCntAppCont.Ns != myNS);

					uUC = listUsersControlsAppCont.Find(uUsersCntAppCont => uUsersCntAppCont.User == uN
					                                    && uUsersCntAppCont.Host == ho
					                                    && uUsersCntAppCont.ApplicationName == currAppName
					                                    && uUsersCntAppCont.Ns == myNS);
					if (uUC != null)
					{
						usersControlsID = uUC.PkId;
					}
					else
					{
						usersControlsID = string.Empty;
						nbUsers++;
					}
				}
				else nbUsers++;
			}
			catch (Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
			}

			return nbUsers;
		}
		#endregion // for the TUsersControlsParc and TUsersControlsP.

		#endregion // Methods
	}
}
