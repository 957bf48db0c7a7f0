namespace SL_IContainers.IObjects
{
    /// <summary>
    /// <b>Attributes :</b><br/>
    /// LineNumber : number of the line<br/>
    /// DataInformation : information about the data<br/>
    /// </summary> 
    public class IImportExportErrorData
    {
        /// <summary>
        /// Defaults to 0 when no line number is assigned.
        /// </summary>
        private int _LineNumber;
        /// <summary>
        /// Stays null until set; readers should allow for that.
        /// </summary>
        private string _DataInformation;

        public int LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }

        public string DataInformation
        {
            get { return _DataInformation; }
            set { _DataInformation = value; }
        }
    }
}
