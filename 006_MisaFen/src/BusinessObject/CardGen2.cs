/*
 * Holds a card's second-generation block arrays and the helpers that fill nested record structures
 * from a byte buffer. BitToInt32 turns a multi-byte count into an int that sizes record arrays.
 * Each Write method passes fields in turn to WriteByte or WriteByteArray with one buffer and a
 * count shared by reference, so the call order fixes the byte layout. Every method catches and
 * logs its exceptions and returns normally.
 */
using System;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Generic tachygraph card generation two
    /// </summary>
    public partial class CardGen2 : CardGeneric
    {

        #region Fields

        #region "Public"

        #region "Blocks"

        /// <summary>
        /// Public and also exposed through BlocksCardGen2; null until assigned.
        /// </summary>
        public BlockCardGen2[] _blocksCardGen2 = null;

        public BlockTachoGen2[] _blocksTachoGen2 = null;

        #endregion

        #region "Lengths"

        #endregion

        #region "Byte Arrays"


        #endregion

        #endregion

        #region "Private"

        #region "Blocks"

        #endregion

        #endregion

        #endregion

        #region Propertys

        #region "Public"

        #region "Blocks"

        public BlockCardGen2[] BlocksCardGen2
        {
            get { return _blocksCardGen2; }
            set { _blocksCardGen2 = value; }
        }

        public BlockTachoGen2[] BlocksTachoGen2
        {
            get { return _blocksTachoGen2; }
            set { _blocksTachoGen2 = value; }
        }

        #endregion

        #endregion

        #region "Private"

        #region "Blocks"

        #endregion

        #endregion

        #endregion

        #region Methods

        #region "Public"

        /// <summary>
        /// Concatenates the hex of each byte in order, first byte most significant, then parses it;
        /// with two digits per byte, { 0x01, 0x2C } gives "012C", that is 300. ret is set only
        /// after a successful parse, so any exception, such as a null array, yields 0.
        /// </summary>
        public static int BitToInt32(byte[] noOfRecords)
        {
            int ret = 0;
            try
            {
                string hexString = "";
                for (int i = 0; i < noOfRecords.Length; i++)
                {
                    hexString += SL_Tools.Conversion.PrimitiveTypeConverter.ByteToHex(noOfRecords[i]);
                }
                ret = SL_Tools.Conversion.PrimitiveTypeConverter.HexToDecimal(hexString);
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        #endregion

        #region "Protected internal"

        /// <summary>
        /// Header order here is type, size, count, unlike the order InitDataList shows. Records are
        /// allocated only after noOfRecords is handled, since their length comes from it.
        /// </summary>
        protected internal void WriteOdometerValueMidnightRecordArray(Odometer_Value_Midnight_Record_Array vri, byte[] buffer, ref int count)
        {
            try
            {
                WriteByte(ref vri.recordType, buffer, ref count);
                WriteByteArray(vri.recordSize, buffer, ref count, vri.recordSize.Length);
                WriteByteArray(vri.noOfRecords, buffer, ref count, vri.noOfRecords.Length);
                vri.InitOdometer_Value_Midnight_Record();
                Odometer_Value_Midnight_Record_Array.Odometer_Value_Midnight_Record v = null;
                // Each record takes its own three-byte field length, not recordSize, so n records
                // span 3 × n bytes.
                for (int i = 0; i < vri.records.Length; i++)
                {
                    v = null;
                    v = new Odometer_Value_Midnight_Record_Array.Odometer_Value_Midnight_Record();
                    WriteByteArray(v.OdometerValueMidnight, buffer, ref count, v.OdometerValueMidnight.Length);
                    vri.records[i] = v;
                }
            }
            catch (Exception ex)
            {
                // An exception part way leaves the remaining slots null.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Latitude then longitude, three bytes each.
        /// </summary>
        protected internal void WriteGeoCoordinates(GeoCoordinates gc, byte[] buffer, ref int count)
        {
            try
            {
                WriteByteArray(gc.latitude, buffer, ref count, gc.latitude.Length);
                WriteByteArray(gc.longitude, buffer, ref count, gc.longitude.Length);
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        protected internal void WriteFullCardNumberAndGeneration(FullCardNumberAndGeneration fcg, byte[] buffer, ref int count)
        {
            try
            {
                WriteByteArray(fcg.fullCardNumber, buffer, ref count, fcg.fullCardNumber.Length);
                WriteByte(ref fcg.generation, buffer, ref count);
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        #endregion

        #endregion

    }

}
