namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        /// <summary>
        /// soit c1b soit DDD soit tgd soit esm
        /// </summary>
        public enum CardFileExtension
        {

            /// <summary>
            /// Enum.Parse matches these upper-case names case-sensitively by default, so lower-case
            /// extensions need ignoreCase.
            /// </summary>
            C1B,
            DDD,
            TGD,
            ESM
        }
    }
}
