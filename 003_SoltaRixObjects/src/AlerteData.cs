/*
 * Holds one alert record about a material as plain values: two text codes and a label, a date, and
 * two integer readings, each behind a simple property. Two static name sets, identical here, list
 * the six property names. The constructor copies the same six names into the inherited
 * _allPropertiesSaving list. Unlike the table-backed objects, it sets no table name or primary
 * key, and its names carry no table prefix.
 */
using System;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    public class AlerteData : SL_Business.Objects.FkBusinessObject, IDisposable
    {
		#region Static props

		public static readonly string MaterialFullStr = "Material";
		public static readonly string CodeAlerteFullStr = "CodeAlerte";
		public static readonly string LabelAlerteFullStr = "LabelAlerte";
		public static readonly string DateAlerteFullStr = "DateAlerte";
		public static readonly string OdometerAlerteFullStr = "OdometerAlerte";
		public static readonly string TimeAlerteFullStr = "TimeAlerte";

		/// <summary>
		/// Lists the same six names in declaration order with no primary-key name, so code that
		/// reads this list sees only the alert fields.
		/// </summary>
		public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {MaterialFullStr,CodeAlerteFullStr,LabelAlerteFullStr,DateAlerteFullStr,OdometerAlerteFullStr,TimeAlerteFullStr };


		public static readonly string MaterialTsl = "Material";
		public static readonly string CodeAlerteTsl = "CodeAlerte";
		public static readonly string LabelAlerteTsl = "LabelAlerte";
		public static readonly string DateAlerteTsl = "DateAlerte";
		public static readonly string OdometerAlerteTsl = "OdometerAlerte";
		public static readonly string TimeAlerteTsl = "TimeAlerte";

		public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>() { MaterialTsl,CodeAlerteTsl,LabelAlerteTsl,DateAlerteTsl,OdometerAlerteTsl,TimeAlerteTsl };

		#endregion

		#region Properties

		private string _Material = EmptyValues.STRING;
		public string Material
		{
			get {return _Material; }
			set { _Material = value; }
		}

		private string _CodeAlerte = EmptyValues.STRING;
		public string CodeAlerte
		{
			get { return _CodeAlerte; }
			set { _CodeAlerte = value; }
		}

		private string _LabelAlerte = EmptyValues.STRING;
		public string LabelAlerte
		{
			get {return _LabelAlerte; }
			set { _LabelAlerte = value; }
		}

		/// <summary>
		/// Has no initializer, so a new instance starts at DateTime.MinValue. The two int fields
		/// below start at 0, not at an EmptyValues constant.
		/// </summary>
		private DateTime _DateAlerte;
		public DateTime DateAlerte
		{
			get { return _DateAlerte; }
			set { _DateAlerte = value; }
		}

		private int _OdometerAlerte;
		public int OdometerAlerte
		{
			get {return _OdometerAlerte; }
			set { _OdometerAlerte = value; }
		}

		private int _TimeAlerte;
		public int TimeAlerte
		{
			get { return _TimeAlerte; }
			set { _TimeAlerte = value; }
		}


        #endregion

        #region Constructor
        public AlerteData() : base() { InitAlerteData(); }
        public void InitAlerteData()
        {
            // Builds a new list on each call, so running InitAlerteData again replaces the list
            // instead of adding duplicate names.
            _allPropertiesSaving = new System.Collections.Generic.List<string>() { MaterialTsl,CodeAlerteTsl,LabelAlerteTsl,DateAlerteTsl,OdometerAlerteTsl,TimeAlerteTsl };
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// The body is empty because the class holds only managed values, so disposing releases
        /// nothing of its own.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
