using System;
using System.Collections.Generic;

namespace MisaFen.IObjects
{
    /// <summary>
    ///  Un fichier MDTP : son nom et son dossier, son entête et ses lignes rangées par famille
    ///  d'évènements (activités, autres temps, frais, primes) avec les conducteurs concernés.
    /// </summary>
    [Serializable]
    public class UIMDTP_File
    {
        #region Fichier

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public string Folder
        {
            get { return _Folder; }
            set { _Folder = value; }
        }

        public UIMDTP_Header Header
        {
            get { return _Header; }
            set { _Header = value; }
        }

        /// <summary>
        ///    Etat du fichier entier : HaveFailure dès qu'une de ses lignes est en défaut
        /// </summary>
        public SL_Tools.Enums.MDTPFailureStateValues FailureStateValues
        {
            get { return _FailureStateValues; }
            set { _FailureStateValues = value; }
        }

        #endregion

        #region Lignes

        public List<UIMDTP_Data> ListDataActivities
        {
            get { return _ListDataActivities; }
            set { _ListDataActivities = value; }
        }

        public List<UIMDTP_Data> ListDataOthertimes
        {
            get { return _ListDataOthertimes; }
            set { _ListDataOthertimes = value; }
        }

        public List<UIMDTP_Data> ListDataExpenses
        {
            get { return _ListDataExpenses; }
            set { _ListDataExpenses = value; }
        }

        public List<UIMDTP_Data> ListDataBonuses
        {
            get { return _ListDataBonuses; }
            set { _ListDataBonuses = value; }
        }

        public List<string> ListPersonIdentifierActivities
        {
            get { return _ListPersonIdentifierActivities; }
            set { _ListPersonIdentifierActivities = value; }
        }

        public List<string> ListPersonIdentifierOthertimes
        {
            get { return _ListPersonIdentifierOthertimes; }
            set { _ListPersonIdentifierOthertimes = value; }
        }

        #endregion

        #region Variables

        private string _FileName = null;
        private string _Folder = null;
        private UIMDTP_Header _Header = null;
        private SL_Tools.Enums.MDTPFailureStateValues _FailureStateValues = SL_Tools.Enums.MDTPFailureStateValues.NoFailure;
        private List<UIMDTP_Data> _ListDataActivities = null;
        private List<UIMDTP_Data> _ListDataOthertimes = null;
        private List<UIMDTP_Data> _ListDataExpenses = null;
        private List<UIMDTP_Data> _ListDataBonuses = null;
        private List<string> _ListPersonIdentifierActivities = null;
        private List<string> _ListPersonIdentifierOthertimes = null;

        #endregion
    }
}
