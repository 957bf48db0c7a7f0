/*
 * Supplies a barcode whose encoded value is always the empty string.
 */
namespace SL_Tools.BarCode.CodificationProtocol
{
    class Blank : Common, IBarCode
    {
        #region IBarCode Members

        public string EncodedValue
        {
            get { return string.Empty; }
        }

        #endregion
    }
}
