#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// The parameter row of a SOLIDDB database (version, wage country, activity codes of the OT columns of R_CalDatas).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_ParamDB")]
	public class P_ParamDB : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_PDB;
		
		private int _Version;
		
		private string _ID_PC_CountryWage;
		
		private string _ID_RCalDatas_OT001;
		
		private string _ID_RCalDatas_OT002;
		
		private string _ID_RCalDatas_OT003;
		
		private string _ID_RCalDatas_OT004;
		
		private string _ID_RCalDatas_OT005;
		
		private string _ID_RCalDatas_OT006;
		
		private string _ID_RCalDatas_OT007;
		
		private string _ID_RCalDatas_OT008;
		
		private string _ID_RCalDatas_OT009;
		
		private string _ID_RCalDatas_OT010;
		
		private string _ID_RCalDatas_OT011;
		
		private string _ID_RCalDatas_OT012;
		
		private string _ID_RCalDatas_OT013;
		
		private string _ID_RCalDatas_OT014;
		
		private string _ID_RCalDatas_OT015;
		
		private string _ID_RCalDatas_OT016;
		
		private string _ID_RCalDatas_OT017;
		
		private string _ID_RCalDatas_OT018;
		
		private string _ID_RCalDatas_OT019;
		
		private string _ID_RCalDatas_OT020;
		
		private string _ID_RCalDatas_OT021;
		
		private string _ID_RCalDatas_OT022;
		
		private string _ID_RCalDatas_OT023;
		
		private string _ID_RCalDatas_OT024;
		
		private string _ID_RCalDatas_OT025;
		
		private string _ID_RCalDatas_OT026;
		
		private string _ID_RCalDatas_OT027;
		
		private string _ID_RCalDatas_OT028;
		
		private string _ID_RCalDatas_OT029;
		
		private string _ID_RCalDatas_OT030;
		
		private string _ID_RCalDatas_OT031;
		
		private string _ID_RCalDatas_OT032;
		
		private string _ID_RCalDatas_OT033;
		
		private string _ID_RCalDatas_OT034;
		
		private string _ID_RCalDatas_OT035;
		
		private string _ID_RCalDatas_OT036;
		
		private string _ID_RCalDatas_OT037;
		
		private string _ID_RCalDatas_OT038;
		
		private string _ID_RCalDatas_OT039;
		
		private string _ID_RCalDatas_OT040;
		
		private string _ID_RCalDatas_OT041;
		
		private string _ID_RCalDatas_OT042;
		
		private string _ID_RCalDatas_OT043;
		
		private string _ID_RCalDatas_OT044;
		
		private string _ID_RCalDatas_OT045;
		
		private string _ID_RCalDatas_OT046;
		
		private string _ID_RCalDatas_OT047;
		
		private string _ID_RCalDatas_OT048;
		
		private string _ID_RCalDatas_OT049;
		
		private string _ID_RCalDatas_OT050;
		
		private string _ID_RCalDatas_OT051;
		
		private string _ID_RCalDatas_OT052;
		
		private string _ID_RCalDatas_OT053;
		
		private string _ID_RCalDatas_OT054;
		
		private string _ID_RCalDatas_OT055;
		
		private string _ID_RCalDatas_OT056;
		
		private string _ID_RCalDatas_OT057;
		
		private string _ID_RCalDatas_OT058;
		
		private string _ID_RCalDatas_OT059;
		
		private string _ID_RCalDatas_OT060;
		
		private string _ID_RCalDatas_OT061;
		
		private string _ID_RCalDatas_OT062;
		
		private string _ID_RCalDatas_OT063;
		
		private string _ID_RCalDatas_OT064;
		
		private string _ID_RCalDatas_OT065;
		
		private string _ID_RCalDatas_OT066;
		
		private string _ID_RCalDatas_OT067;
		
		private string _ID_RCalDatas_OT068;
		
		private string _ID_RCalDatas_OT069;
		
		private string _ID_RCalDatas_OT070;
		
		private string _ID_RCalDatas_OT071;
		
		private string _ID_RCalDatas_OT072;
		
		private string _ID_RCalDatas_OT073;
		
		private string _ID_RCalDatas_OT074;
		
		private string _ID_RCalDatas_OT075;
		
		private string _ID_RCalDatas_OT076;
		
		private string _ID_RCalDatas_OT077;
		
		private string _ID_RCalDatas_OT078;
		
		private string _ID_RCalDatas_OT079;
		
		private string _ID_RCalDatas_OT080;
		
		private string _ID_RCalDatas_OT081;
		
		private string _ID_RCalDatas_OT082;
		
		private string _ID_RCalDatas_OT083;
		
		private string _ID_RCalDatas_OT084;
		
		private string _ID_RCalDatas_OT085;
		
		private string _ID_RCalDatas_OT086;
		
		private string _ID_RCalDatas_OT087;
		
		private string _ID_RCalDatas_OT088;
		
		private string _ID_RCalDatas_OT089;
		
		private string _ID_RCalDatas_OT090;
		
		private string _ID_RCalDatas_OT091;
		
		private string _ID_RCalDatas_OT092;
		
		private string _ID_RCalDatas_OT093;
		
		private string _ID_RCalDatas_OT094;
		
		private string _ID_RCalDatas_OT095;
		
		private string _ID_RCalDatas_OT096;
		
		private string _ID_RCalDatas_OT097;
		
		private string _ID_RCalDatas_OT098;
		
		private string _ID_RCalDatas_OT099;
		
		private string _ID_RCalDatas_OT100;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public P_ParamDB() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PDB", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PDB {
			get {
				return this._PK_PDB;
			}
			set {
				if ((this._PK_PDB != value)) {
					this.SendPropertyChanging();
					this._PK_PDB = value;
					this.SendPropertyChanged("PK_PDB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="Int NOT NULL")]
		public int Version {
			get {
				return this._Version;
			}
			set {
				if ((this._Version != value)) {
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PC_CountryWage", DbType="VarChar(36)")]
		public string ID_PC_CountryWage {
			get {
				return this._ID_PC_CountryWage;
			}
			set {
				if ((this._ID_PC_CountryWage != value)) {
					this.SendPropertyChanging();
					this._ID_PC_CountryWage = value;
					this.SendPropertyChanged("ID_PC_CountryWage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT001", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT001 {
			get {
				return this._ID_RCalDatas_OT001;
			}
			set {
				if ((this._ID_RCalDatas_OT001 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT001 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT001");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT002", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT002 {
			get {
				return this._ID_RCalDatas_OT002;
			}
			set {
				if ((this._ID_RCalDatas_OT002 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT002 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT002");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT003", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT003 {
			get {
				return this._ID_RCalDatas_OT003;
			}
			set {
				if ((this._ID_RCalDatas_OT003 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT003 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT003");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT004", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT004 {
			get {
				return this._ID_RCalDatas_OT004;
			}
			set {
				if ((this._ID_RCalDatas_OT004 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT004 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT004");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT005", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT005 {
			get {
				return this._ID_RCalDatas_OT005;
			}
			set {
				if ((this._ID_RCalDatas_OT005 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT005 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT005");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT006", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT006 {
			get {
				return this._ID_RCalDatas_OT006;
			}
			set {
				if ((this._ID_RCalDatas_OT006 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT006 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT006");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT007", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT007 {
			get {
				return this._ID_RCalDatas_OT007;
			}
			set {
				if ((this._ID_RCalDatas_OT007 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT007 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT007");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT008", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT008 {
			get {
				return this._ID_RCalDatas_OT008;
			}
			set {
				if ((this._ID_RCalDatas_OT008 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT008 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT008");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT009", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT009 {
			get {
				return this._ID_RCalDatas_OT009;
			}
			set {
				if ((this._ID_RCalDatas_OT009 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT009 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT009");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT010", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT010 {
			get {
				return this._ID_RCalDatas_OT010;
			}
			set {
				if ((this._ID_RCalDatas_OT010 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT010 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT010");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT011", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT011 {
			get {
				return this._ID_RCalDatas_OT011;
			}
			set {
				if ((this._ID_RCalDatas_OT011 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT011 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT011");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT012", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT012 {
			get {
				return this._ID_RCalDatas_OT012;
			}
			set {
				if ((this._ID_RCalDatas_OT012 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT012 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT012");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT013", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT013 {
			get {
				return this._ID_RCalDatas_OT013;
			}
			set {
				if ((this._ID_RCalDatas_OT013 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT013 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT013");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT014", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT014 {
			get {
				return this._ID_RCalDatas_OT014;
			}
			set {
				if ((this._ID_RCalDatas_OT014 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT014 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT014");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT015", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT015 {
			get {
				return this._ID_RCalDatas_OT015;
			}
			set {
				if ((this._ID_RCalDatas_OT015 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT015 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT015");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT016", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT016 {
			get {
				return this._ID_RCalDatas_OT016;
			}
			set {
				if ((this._ID_RCalDatas_OT016 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT016 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT016");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT017", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT017 {
			get {
				return this._ID_RCalDatas_OT017;
			}
			set {
				if ((this._ID_RCalDatas_OT017 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT017 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT017");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT018", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT018 {
			get {
				return this._ID_RCalDatas_OT018;
			}
			set {
				if ((this._ID_RCalDatas_OT018 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT018 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT018");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT019", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT019 {
			get {
				return this._ID_RCalDatas_OT019;
			}
			set {
				if ((this._ID_RCalDatas_OT019 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT019 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT019");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT020", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT020 {
			get {
				return this._ID_RCalDatas_OT020;
			}
			set {
				if ((this._ID_RCalDatas_OT020 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT020 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT020");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT021", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT021 {
			get {
				return this._ID_RCalDatas_OT021;
			}
			set {
				if ((this._ID_RCalDatas_OT021 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT021 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT021");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT022", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT022 {
			get {
				return this._ID_RCalDatas_OT022;
			}
			set {
				if ((this._ID_RCalDatas_OT022 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT022 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT022");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT023", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT023 {
			get {
				return this._ID_RCalDatas_OT023;
			}
			set {
				if ((this._ID_RCalDatas_OT023 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT023 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT023");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT024", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT024 {
			get {
				return this._ID_RCalDatas_OT024;
			}
			set {
				if ((this._ID_RCalDatas_OT024 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT024 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT024");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT025", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT025 {
			get {
				return this._ID_RCalDatas_OT025;
			}
			set {
				if ((this._ID_RCalDatas_OT025 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT025 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT025");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT026", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT026 {
			get {
				return this._ID_RCalDatas_OT026;
			}
			set {
				if ((this._ID_RCalDatas_OT026 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT026 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT026");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT027", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT027 {
			get {
				return this._ID_RCalDatas_OT027;
			}
			set {
				if ((this._ID_RCalDatas_OT027 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT027 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT027");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT028", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT028 {
			get {
				return this._ID_RCalDatas_OT028;
			}
			set {
				if ((this._ID_RCalDatas_OT028 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT028 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT028");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT029", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT029 {
			get {
				return this._ID_RCalDatas_OT029;
			}
			set {
				if ((this._ID_RCalDatas_OT029 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT029 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT029");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT030", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT030 {
			get {
				return this._ID_RCalDatas_OT030;
			}
			set {
				if ((this._ID_RCalDatas_OT030 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT030 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT030");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT031", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT031 {
			get {
				return this._ID_RCalDatas_OT031;
			}
			set {
				if ((this._ID_RCalDatas_OT031 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT031 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT031");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT032", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT032 {
			get {
				return this._ID_RCalDatas_OT032;
			}
			set {
				if ((this._ID_RCalDatas_OT032 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT032 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT032");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT033", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT033 {
			get {
				return this._ID_RCalDatas_OT033;
			}
			set {
				if ((this._ID_RCalDatas_OT033 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT033 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT033");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT034", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT034 {
			get {
				return this._ID_RCalDatas_OT034;
			}
			set {
				if ((this._ID_RCalDatas_OT034 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT034 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT034");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT035", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT035 {
			get {
				return this._ID_RCalDatas_OT035;
			}
			set {
				if ((this._ID_RCalDatas_OT035 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT035 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT035");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT036", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT036 {
			get {
				return this._ID_RCalDatas_OT036;
			}
			set {
				if ((this._ID_RCalDatas_OT036 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT036 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT036");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT037", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT037 {
			get {
				return this._ID_RCalDatas_OT037;
			}
			set {
				if ((this._ID_RCalDatas_OT037 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT037 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT037");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT038", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT038 {
			get {
				return this._ID_RCalDatas_OT038;
			}
			set {
				if ((this._ID_RCalDatas_OT038 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT038 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT038");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT039", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT039 {
			get {
				return this._ID_RCalDatas_OT039;
			}
			set {
				if ((this._ID_RCalDatas_OT039 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT039 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT039");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT040", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT040 {
			get {
				return this._ID_RCalDatas_OT040;
			}
			set {
				if ((this._ID_RCalDatas_OT040 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT040 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT040");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT041", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT041 {
			get {
				return this._ID_RCalDatas_OT041;
			}
			set {
				if ((this._ID_RCalDatas_OT041 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT041 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT041");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT042", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT042 {
			get {
				return this._ID_RCalDatas_OT042;
			}
			set {
				if ((this._ID_RCalDatas_OT042 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT042 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT042");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT043", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT043 {
			get {
				return this._ID_RCalDatas_OT043;
			}
			set {
				if ((this._ID_RCalDatas_OT043 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT043 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT043");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT044", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT044 {
			get {
				return this._ID_RCalDatas_OT044;
			}
			set {
				if ((this._ID_RCalDatas_OT044 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT044 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT044");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT045", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT045 {
			get {
				return this._ID_RCalDatas_OT045;
			}
			set {
				if ((this._ID_RCalDatas_OT045 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT045 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT045");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT046", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT046 {
			get {
				return this._ID_RCalDatas_OT046;
			}
			set {
				if ((this._ID_RCalDatas_OT046 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT046 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT046");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT047", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT047 {
			get {
				return this._ID_RCalDatas_OT047;
			}
			set {
				if ((this._ID_RCalDatas_OT047 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT047 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT047");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT048", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT048 {
			get {
				return this._ID_RCalDatas_OT048;
			}
			set {
				if ((this._ID_RCalDatas_OT048 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT048 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT048");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT049", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT049 {
			get {
				return this._ID_RCalDatas_OT049;
			}
			set {
				if ((this._ID_RCalDatas_OT049 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT049 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT049");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT050", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT050 {
			get {
				return this._ID_RCalDatas_OT050;
			}
			set {
				if ((this._ID_RCalDatas_OT050 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT050 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT050");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT051", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT051 {
			get {
				return this._ID_RCalDatas_OT051;
			}
			set {
				if ((this._ID_RCalDatas_OT051 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT051 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT051");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT052", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT052 {
			get {
				return this._ID_RCalDatas_OT052;
			}
			set {
				if ((this._ID_RCalDatas_OT052 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT052 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT052");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT053", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT053 {
			get {
				return this._ID_RCalDatas_OT053;
			}
			set {
				if ((this._ID_RCalDatas_OT053 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT053 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT053");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT054", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT054 {
			get {
				return this._ID_RCalDatas_OT054;
			}
			set {
				if ((this._ID_RCalDatas_OT054 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT054 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT054");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT055", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT055 {
			get {
				return this._ID_RCalDatas_OT055;
			}
			set {
				if ((this._ID_RCalDatas_OT055 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT055 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT055");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT056", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT056 {
			get {
				return this._ID_RCalDatas_OT056;
			}
			set {
				if ((this._ID_RCalDatas_OT056 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT056 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT056");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT057", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT057 {
			get {
				return this._ID_RCalDatas_OT057;
			}
			set {
				if ((this._ID_RCalDatas_OT057 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT057 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT057");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT058", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT058 {
			get {
				return this._ID_RCalDatas_OT058;
			}
			set {
				if ((this._ID_RCalDatas_OT058 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT058 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT058");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT059", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT059 {
			get {
				return this._ID_RCalDatas_OT059;
			}
			set {
				if ((this._ID_RCalDatas_OT059 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT059 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT059");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT060", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT060 {
			get {
				return this._ID_RCalDatas_OT060;
			}
			set {
				if ((this._ID_RCalDatas_OT060 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT060 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT060");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT061", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT061 {
			get {
				return this._ID_RCalDatas_OT061;
			}
			set {
				if ((this._ID_RCalDatas_OT061 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT061 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT061");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT062", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT062 {
			get {
				return this._ID_RCalDatas_OT062;
			}
			set {
				if ((this._ID_RCalDatas_OT062 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT062 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT062");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT063", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT063 {
			get {
				return this._ID_RCalDatas_OT063;
			}
			set {
				if ((this._ID_RCalDatas_OT063 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT063 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT063");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT064", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT064 {
			get {
				return this._ID_RCalDatas_OT064;
			}
			set {
				if ((this._ID_RCalDatas_OT064 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT064 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT064");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT065", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT065 {
			get {
				return this._ID_RCalDatas_OT065;
			}
			set {
				if ((this._ID_RCalDatas_OT065 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT065 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT065");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT066", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT066 {
			get {
				return this._ID_RCalDatas_OT066;
			}
			set {
				if ((this._ID_RCalDatas_OT066 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT066 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT066");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT067", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT067 {
			get {
				return this._ID_RCalDatas_OT067;
			}
			set {
				if ((this._ID_RCalDatas_OT067 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT067 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT067");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT068", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT068 {
			get {
				return this._ID_RCalDatas_OT068;
			}
			set {
				if ((this._ID_RCalDatas_OT068 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT068 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT068");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT069", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT069 {
			get {
				return this._ID_RCalDatas_OT069;
			}
			set {
				if ((this._ID_RCalDatas_OT069 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT069 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT069");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT070", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT070 {
			get {
				return this._ID_RCalDatas_OT070;
			}
			set {
				if ((this._ID_RCalDatas_OT070 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT070 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT070");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT071", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT071 {
			get {
				return this._ID_RCalDatas_OT071;
			}
			set {
				if ((this._ID_RCalDatas_OT071 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT071 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT071");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT072", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT072 {
			get {
				return this._ID_RCalDatas_OT072;
			}
			set {
				if ((this._ID_RCalDatas_OT072 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT072 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT072");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT073", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT073 {
			get {
				return this._ID_RCalDatas_OT073;
			}
			set {
				if ((this._ID_RCalDatas_OT073 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT073 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT073");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT074", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT074 {
			get {
				return this._ID_RCalDatas_OT074;
			}
			set {
				if ((this._ID_RCalDatas_OT074 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT074 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT074");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT075", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT075 {
			get {
				return this._ID_RCalDatas_OT075;
			}
			set {
				if ((this._ID_RCalDatas_OT075 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT075 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT075");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT076", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT076 {
			get {
				return this._ID_RCalDatas_OT076;
			}
			set {
				if ((this._ID_RCalDatas_OT076 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT076 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT076");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT077", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT077 {
			get {
				return this._ID_RCalDatas_OT077;
			}
			set {
				if ((this._ID_RCalDatas_OT077 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT077 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT077");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT078", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT078 {
			get {
				return this._ID_RCalDatas_OT078;
			}
			set {
				if ((this._ID_RCalDatas_OT078 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT078 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT078");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT079", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT079 {
			get {
				return this._ID_RCalDatas_OT079;
			}
			set {
				if ((this._ID_RCalDatas_OT079 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT079 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT079");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT080", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT080 {
			get {
				return this._ID_RCalDatas_OT080;
			}
			set {
				if ((this._ID_RCalDatas_OT080 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT080 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT080");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT081", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT081 {
			get {
				return this._ID_RCalDatas_OT081;
			}
			set {
				if ((this._ID_RCalDatas_OT081 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT081 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT081");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT082", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT082 {
			get {
				return this._ID_RCalDatas_OT082;
			}
			set {
				if ((this._ID_RCalDatas_OT082 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT082 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT082");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT083", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT083 {
			get {
				return this._ID_RCalDatas_OT083;
			}
			set {
				if ((this._ID_RCalDatas_OT083 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT083 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT083");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT084", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT084 {
			get {
				return this._ID_RCalDatas_OT084;
			}
			set {
				if ((this._ID_RCalDatas_OT084 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT084 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT084");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT085", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT085 {
			get {
				return this._ID_RCalDatas_OT085;
			}
			set {
				if ((this._ID_RCalDatas_OT085 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT085 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT085");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT086", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT086 {
			get {
				return this._ID_RCalDatas_OT086;
			}
			set {
				if ((this._ID_RCalDatas_OT086 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT086 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT086");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT087", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT087 {
			get {
				return this._ID_RCalDatas_OT087;
			}
			set {
				if ((this._ID_RCalDatas_OT087 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT087 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT087");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT088", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT088 {
			get {
				return this._ID_RCalDatas_OT088;
			}
			set {
				if ((this._ID_RCalDatas_OT088 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT088 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT088");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT089", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT089 {
			get {
				return this._ID_RCalDatas_OT089;
			}
			set {
				if ((this._ID_RCalDatas_OT089 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT089 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT089");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT090", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT090 {
			get {
				return this._ID_RCalDatas_OT090;
			}
			set {
				if ((this._ID_RCalDatas_OT090 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT090 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT090");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT091", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT091 {
			get {
				return this._ID_RCalDatas_OT091;
			}
			set {
				if ((this._ID_RCalDatas_OT091 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT091 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT091");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT092", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT092 {
			get {
				return this._ID_RCalDatas_OT092;
			}
			set {
				if ((this._ID_RCalDatas_OT092 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT092 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT092");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT093", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT093 {
			get {
				return this._ID_RCalDatas_OT093;
			}
			set {
				if ((this._ID_RCalDatas_OT093 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT093 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT093");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT094", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT094 {
			get {
				return this._ID_RCalDatas_OT094;
			}
			set {
				if ((this._ID_RCalDatas_OT094 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT094 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT094");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT095", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT095 {
			get {
				return this._ID_RCalDatas_OT095;
			}
			set {
				if ((this._ID_RCalDatas_OT095 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT095 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT095");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT096", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT096 {
			get {
				return this._ID_RCalDatas_OT096;
			}
			set {
				if ((this._ID_RCalDatas_OT096 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT096 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT096");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT097", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT097 {
			get {
				return this._ID_RCalDatas_OT097;
			}
			set {
				if ((this._ID_RCalDatas_OT097 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT097 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT097");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT098", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT098 {
			get {
				return this._ID_RCalDatas_OT098;
			}
			set {
				if ((this._ID_RCalDatas_OT098 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT098 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT098");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT099", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT099 {
			get {
				return this._ID_RCalDatas_OT099;
			}
			set {
				if ((this._ID_RCalDatas_OT099 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT099 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT099");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RCalDatas_OT100", DbType="VarChar(36)")]
		public string ID_RCalDatas_OT100 {
			get {
				return this._ID_RCalDatas_OT100;
			}
			set {
				if ((this._ID_RCalDatas_OT100 != value)) {
					this.SendPropertyChanging();
					this._ID_RCalDatas_OT100 = value;
					this.SendPropertyChanged("ID_RCalDatas_OT100");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
