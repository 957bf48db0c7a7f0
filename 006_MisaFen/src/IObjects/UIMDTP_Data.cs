/*
 * Describes one event record received over the MDTP protocol. It holds the mandatory header
 * fields, three typed parameter lists and a checksum, plus a line number, a duration and failure
 * details. Every property is a plain get/set over a private field with no validation, so the class
 * keeps no rule linking, for example, FailureStateValues and FailureDesription. It is marked
 * [Serializable] instead of using DataContract attributes.
 */
using System;
using System.Collections.Generic;
using SL_Tools.Enums;
using SL_Tools.XML;
using SL_ToolsSLV.Constants;

namespace MisaFen.IObjects
{
    /// <summary>
    ///  Structture du fichier XML envoyé par le protocol MDTP.
    /// </summary>
    [Serializable]
    public class UIMDTP_Data
    {
        #region Champs obligatoires

        public int LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }

        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        public MDTPFailureStateValues FailureStateValues
        {
            get { return _FailureStateValues; }
            set { _FailureStateValues = value; }
        }

        public string FailureDesription
        {
            get { return _FailureDesription; }
            set { _FailureDesription = value; }
        }

        /// <summary>
        ///    Type de l'évenement
        /// </summary>
        public MDTPEvent EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }

        /// <summary>
        ///    Date et heure de l'évenement
        /// </summary>
        public DateTime DtEvent
        {
            get { return _DtEvent; }
            set { _DtEvent = value; }
        }

        /// <summary>
        ///    Identification Personnel
        /// </summary>
        public string PersonIdentifier
        {
            get { return _PersonIdentifier; }
            set { _PersonIdentifier = value; }
        }

        /// <summary>
        ///    Identification du véhicule (VIN ou Immatriculation)
        /// </summary>
        public string VehicleIdentifier
        {
            get { return _VehicleIdentifier; }
            set { _VehicleIdentifier = value; }
        }

        /// <summary>
        ///    Provenance des données 
        /// </summary>
        public MDTPDataSource DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        /// <summary>
        ///    Liste des paramètres entiers
        /// </summary>
        public List<SL_KeyValuePair<MDTPParamInt, int>> ListParamInt
        {
            get { return _ListParamInt; }
            set { _ListParamInt = value; }
        }

        /// <summary>
        ///    Liste des paramètres décimaux
        /// </summary>
        public List<SL_KeyValuePair<MDTPParamDouble, double>> ListParamDouble
        {
            get { return _ListParamDouble; }
            set { _ListParamDouble = value; }
        }

        /// <summary>
        ///    Liste des paramètres texte
        /// </summary>
        public List<SL_KeyValuePair<MDTPParamString, string>> ListParamString
        {
            get { return _ListParamString; }
            set { _ListParamString = value; }
        }

        /// <summary>
        ///    Validation des données envoyées
        /// </summary>
        public string CheckSum
        {
            get { return _CheckSum; }
            set { _CheckSum = value; }
        }

        #endregion

        /// <summary>
        /// Enum fields start at numeric zero, which need not match a named member of the enum.
        /// </summary>
        private MDTPEvent _EventType = 0;
        /// <summary>
        /// Empty defaults come from the EmptyValues constants, so a test for an unset value should
        /// compare against those same constants.
        /// </summary>
        private DateTime _DtEvent = EmptyValues.DATETIME;
        private string _PersonIdentifier = EmptyValues.STRING;
        private string _VehicleIdentifier = EmptyValues.STRING;
        private MDTPDataSource _DataSource = 0;
        /// <summary>
        /// The three parameter lists start null, not empty, so a caller must assign a list before
        /// adding parameters or enumerating, or it gets a NullReferenceException.
        /// </summary>
        private List<SL_KeyValuePair<MDTPParamInt, int>> _ListParamInt = null;
        private List<SL_KeyValuePair<MDTPParamDouble, double>> _ListParamDouble = null;
        private List<SL_KeyValuePair<MDTPParamString, string>> _ListParamString = null;
        private string _CheckSum = EmptyValues.STRING;

        private int _LineNumber = 0;
        private int _Duration = 0;
        private MDTPFailureStateValues _FailureStateValues = 0;
        /// <summary>
        /// Unlike the other strings, this one is initialized with string.Empty instead of
        /// EmptyValues.STRING.
        /// </summary>
        private string _FailureDesription = string.Empty;
    }
}
