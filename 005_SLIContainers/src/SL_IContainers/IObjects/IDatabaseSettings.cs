/*
 * Holds the size settings for one database file, either a data file or a transaction log, and
 * builds default lists of these settings. Each instance pairs a database name with an initial size
 * and a growth step in Mo, plus a flag that picks primary data file or log. Its setters raise
 * property-change notifications so bound views refresh. The static lookups search a list by name,
 * ignoring case, and by the flag, and return 0 when nothing matches. The factory methods get their
 * sizes from DatabasesTools.GetDatabaseDefaultsOptions and pass the same four variables by ref for
 * every database type, so any value a call leaves untouched carries over to the next type.
 */
using System.Collections.Generic;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Misc;

namespace SL_IContainers.IObjects
{
	/// <summary>
	/// A database is normally described by two instances with the same name: one with IsPrimaryFile
	/// true for the data file and one with false for the log.
	/// </summary>
	public class IDatabaseSettings : SL_Tools.ObservableBase
	{

		//-- Champ privé pour la propriété DatabaseName
		private string _DatabaseName = string.Empty;
		/// <summary>
		/// Nom de la base de données
		/// </summary>
		public string DatabaseName
		{
			get { return _DatabaseName; }
			set { 
				_DatabaseName = value;
				// The lambda selects the property whose name is sent with the notification.
				// Setters raise it on every assignment, even when the value is unchanged.
				this.RaisePropertyChanged(p => p.DatabaseName);
			}
		}

		//-- Champ privé pour la propriété FileInitialSizeMo
		private int _FileInitialSizeMo = 0;
		/// <summary>
		/// Taille (en Mo) du fichier principale ou Log
		/// </summary>
		public int FileInitialSizeMo
		{
			get { return _FileInitialSizeMo; }
			set { 
				_FileInitialSizeMo = value;
				this.RaisePropertyChanged(p => p.FileInitialSizeMo);
			}
		}

		//-- Champ privé pour la propriété FileGrowthSizeMo
		private int _FileGrowthSizeMo = 0;
		/// <summary>
		/// Taille des incrémentations (en Mo) du fichier ou Log si c'est 0, croit automatique
		/// </summary>
		public int FileGrowthSizeMo
		{
			get { return _FileGrowthSizeMo; }
			set { 
				_FileGrowthSizeMo = value;
				this.RaisePropertyChanged(p => p.FileGrowthSizeMo);
			}
		}

		//-- Champ privé pour la propriété IsPrimaryFile
		private bool _IsPrimaryFile = false;
		/// <summary>
		/// Dit si le fichier est Primary ou Log
		/// </summary>
		public bool IsPrimaryFile
		{
			get { return _IsPrimaryFile; }
			set { 
				_IsPrimaryFile = value;
				this.RaisePropertyChanged(p => p.IsPrimaryFile);
				// TypeFilePrimaryOrLog has no field and is computed from the flag, so listeners
				// must also be told it changed or a bound label would keep the old text.
				this.RaisePropertyChanged(p => p.TypeFilePrimaryOrLog);
			}
		}

		/// <summary>
		/// A display label built from the current name and flag. For example, DatabaseName
		/// "SOLIDDB" with IsPrimaryFile true gives "SOLIDDB " followed by the localized DATAFILE
		/// text.
		/// </summary>
		public string TypeFilePrimaryOrLog
		{
		  get
		  {
			if (_IsPrimaryFile)
			{
			  return DatabaseName + " " + Languages.Strings.DATAFILE;
			}
			else
			{
			  // For the log, " (log)" is added after the localized TRANSACTIONLOG text.
			  return DatabaseName + " " + Languages.Strings.TRANSACTIONLOG + " (log)";
			}
		  }
		}
		

		/// <summary>
		/// Assignments go through the properties, so each one raises its notification.
		/// IsPrimaryFile is set last, so its TypeFilePrimaryOrLog notification already sees the new
		/// DatabaseName.
		/// </summary>
		public IDatabaseSettings(string databaseName, int fileInitialSizeMo, int fileGrowthSizeMo, bool isPrimaryFile)
		{
			DatabaseName = databaseName;
			FileInitialSizeMo = fileInitialSizeMo;
			FileGrowthSizeMo = fileGrowthSizeMo;
			IsPrimaryFile = isPrimaryFile;
		}

		/// <summary>
		/// Retourne la taille (Mo) initial d'un fichier/Log pour les databases Solid
		/// </summary>
		public static int GeFileInitialSizeMo(List<IDatabaseSettings> listIDatabaseSettings, string databaseName, bool isPrimaryFile)
		{
		  // 0 is returned when the list is null or empty, when the name is null or empty, or when
		  // no entry matches. Callers cannot tell these cases from a stored size of 0.
		  int size = 0;
		  IDatabaseSettings IdatabaseSetting = null;
		  if (listIDatabaseSettings != null && listIDatabaseSettings.Count > 0)
		  {
			if (!string.IsNullOrEmpty(databaseName))
			{
			  // The comparison ignores case, so "soliddb" matches "SOLIDDB". Find returns the
			  // first match only, so later duplicates with the same name and flag are ignored.
			  IdatabaseSetting = listIDatabaseSettings.Find(d => string.Compare(d.DatabaseName, databaseName, true) == 0 && d.IsPrimaryFile == isPrimaryFile);
			  if (IdatabaseSetting != null)
			  {
				size = IdatabaseSetting.FileInitialSizeMo;
			  }
			}
		  }

		  return size;
		}

		/// <summary>
		/// Retourne la taille(Mo) d'incrémentation d'un fichier/Log pour les databases Solid
		/// </summary>
		public static int GeFileGrowthSizeMo(List<IDatabaseSettings> listIDatabaseSettings, string databaseName, bool isPrimaryFile)
		{
		  // This lookup follows the same rules as the initial-size lookup but reads the growth
		  // step. A result of 0 may therefore mean "not found" rather than automatic growth.
		  int size = 0;
		  IDatabaseSettings IdatabaseSetting = null;
		  if (listIDatabaseSettings != null && listIDatabaseSettings.Count > 0)
		  {
			if (!string.IsNullOrEmpty(databaseName))
			{
			  IdatabaseSetting = listIDatabaseSettings.Find(d => string.Compare(d.DatabaseName, databaseName, true) == 0 && d.IsPrimaryFile == isPrimaryFile);
			  if (IdatabaseSetting != null)
			  {
				size = IdatabaseSetting.FileGrowthSizeMo;
			  }
			}
		  }

		  return size;
		}

		/// <summary>
		/// Retourne la liste des Files/LogFiles par défaut pour toutes les databases gérées par SolidFramework (SolidPARAM, SolidDB, SolidPARCDB, FenvaRo, SolidTMP)
		/// </summary>
		public static List<IDatabaseSettings> GetListIDatabaseSettingsAllDefault()
		{
		  List<IDatabaseSettings> list = new List<IDatabaseSettings>();

		  IDatabaseSettings iListPrimary = null;
		  IDatabaseSettings iListSecond = null;
		  // These starting values reach the first GetDatabaseDefaultsOptions call through ref.
		  // Whatever that call leaves in them is used for SOLIDPARAM.
		  int fileInitialSizeMoPrimary = 0;
		  int fileGrowthSizeMoPrimary = 1024;
		  int fileInitialSizeMoSecondary = 0;
		  int fileGrowthSizeMoSecondary = 1024;

		  // The two primary values go into the data-file entry (true) and the two secondary values
		  // into the log entry (false).
		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidParam, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("SOLIDPARAM", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("SOLIDPARAM", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  // Entries are added per database, data file first and then log, so the list order
		  // follows the call order below.
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  // This call receives the values the SOLIDPARAM call left, not the starting values.
		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidDB, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("SOLIDDB", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("SOLIDDB", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  // The SOLIDPARCDB values start from what the SOLIDDB call left, which can make them
		  // differ from the list built by GetListIDatabaseSettingsDefault_Parc.
		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidParcDB, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("SOLIDPARCDB", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("SOLIDPARCDB", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.FenvaRo, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("FENVARO", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("FENVARO", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidTmp, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("SOLIDTMP", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("SOLIDTMP", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  // Five database types with two entries each give ten entries.
		  return list;

		}

		/// <summary>
		/// Same as GetListIDatabaseSettingsAllDefault, but limited to SOLIDDB, FENVARO and
		/// SOLIDTMP. The ref variables carry over between calls in the same way.
		/// </summary>
		public static List<IDatabaseSettings> GetListIDatabaseSettingsDefault_Solid()
		{
		  List<IDatabaseSettings> list = new List<IDatabaseSettings>();

		  IDatabaseSettings iListPrimary = null;
		  IDatabaseSettings iListSecond = null;
		  int fileInitialSizeMoPrimary = 0;
		  int fileGrowthSizeMoPrimary = 1024;
		  int fileInitialSizeMoSecondary = 0;
		  int fileGrowthSizeMoSecondary = 1024;

		  // FENVARO and SOLIDTMP start from the values SOLIDDB left, not from the starting
		  // values.
		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidDB, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("SOLIDDB", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("SOLIDDB", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.FenvaRo, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("FENVARO", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("FENVARO", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidTmp, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("SOLIDTMP", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("SOLIDTMP", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  // Three database types give six entries.
		  return list;

		}

		/// <summary>
		/// Builds only the SOLIDPARCDB data-file and log pair, two entries in total.
		/// </summary>
		public static List<IDatabaseSettings> GetListIDatabaseSettingsDefault_Parc  ()
		{
		  List<IDatabaseSettings> list = new List<IDatabaseSettings>();

		  IDatabaseSettings iListPrimary = null;
		  IDatabaseSettings iListSecond = null;
		  int fileInitialSizeMoPrimary = 0;
		  int fileGrowthSizeMoPrimary = 1024;
		  int fileInitialSizeMoSecondary = 0;
		  int fileGrowthSizeMoSecondary = 1024;

		  // This is the only call, so it always starts from 0 and 1024 rather than from values
		  // another database type left.
		  DatabasesTools.GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType.SolidParcDB, ref fileInitialSizeMoPrimary, ref fileGrowthSizeMoPrimary, ref fileInitialSizeMoSecondary, ref fileGrowthSizeMoSecondary);
		  iListPrimary = new IDatabaseSettings("SOLIDPARCDB", fileInitialSizeMoPrimary, fileGrowthSizeMoPrimary, true);
		  iListSecond = new IDatabaseSettings("SOLIDPARCDB", fileInitialSizeMoSecondary, fileGrowthSizeMoSecondary, false);
		  list.Add(iListPrimary);
		  list.Add(iListSecond);

		  return list;

		}

	}
}
