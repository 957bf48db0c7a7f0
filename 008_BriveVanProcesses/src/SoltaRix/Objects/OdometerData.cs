using SL_Business.Objects;
using System;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Une ligne d'import de compteurs : le matériel (code, immatriculation ou numéro de série),
    /// la date du relevé, le kilométrage et les heures d'utilisation relevés.
    /// Rempli colonne par colonne par DaImportExportTranslator (noms des propriétés dans les *Tsl) ;
    /// n'est pas enregistré en base : les valeurs sont reportées sur le véhicule, la remorque ou le châssis.
    /// </summary>
    public class OdometerData : FkBusinessObject, IDisposable
    {
        #region Properties

        private string _Material = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Identifiant du matériel tel qu'il figure dans le fichier.
        /// </summary>
        public string Material
        {
            get { return _Material; }
            set { _Material = value; }
        }

        private DateTime _DateOdometeur = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Date du relevé.
        /// </summary>
        public DateTime DateOdometeur
        {
            get { return _DateOdometeur; }
            set { _DateOdometeur = value; }
        }

        private int _Odometeur = SL_ToolsSLV.Constants.EmptyValues.INT32;
        /// <summary>
        /// Kilométrage relevé.
        /// </summary>
        public int Odometeur
        {
            get { return _Odometeur; }
            set { _Odometeur = value; }
        }

        private double _UsingHour = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
        /// <summary>
        /// Heures d'utilisation relevées, en heures (le matériel les garde en secondes).
        /// </summary>
        public double UsingHour
        {
            get { return _UsingHour; }
            set { _UsingHour = value; }
        }

        #endregion Properties

        #region Methods

        void IDisposable.Dispose()
        {
        }

        #endregion Methods

        public static readonly string MaterialTsl = "Material";
        public static readonly string DateOdometeurTsl = "DateOdometeur";
        public static readonly string OdometeurTsl = "Odometeur";
        public static readonly string UsingHourTsl = "UsingHour";
    }
}
