/*
 * Defines data holders for second-generation card content as classes nested in CardGen2. There are
 * two block types that carry signature flags, raw bytes and an optional inner-block array, plus
 * record structures whose fields are byte arrays preallocated to fixed sizes. Record arrays keep a
 * two-byte count, a two-byte size and a one-byte type, and CardGen2.BitToInt32 turns the count
 * into the length of the records array. Each structure turns its fields into labelled Data
 * entries, either returning a new list or appending to one passed by reference.
 */
using System;
using System.Collections.Generic;

namespace MisaFen.BusinessObject
{
    public partial class CardGen2 : CardGeneric
    {

        #region Classes

        /// <summary>
        /// Card-side block; its signature is raw bytes, whereas BlockTachoGen2 holds a structured
        /// signature record array.
        /// </summary>
        public class BlockCardGen2
        {

            #region Fields

            #region "Private"

            #region "Blocks"

            /// <summary>
            /// Null until InitInnerBlocks runs; InnerBlocks exposes it without a setter.
            /// </summary>
            private InnerBlockClass[] _innerBlocks = null;

            #endregion

            #region "Other"

            /// <summary>
            /// Public as well as backing SignatureExists, so setting the field or the property has
            /// the same effect.
            /// </summary>
            public bool _signatureExists = false;

            public bool _signatureVerifie = false;

            public byte[] signature = null;

            public byte[] data;

            #endregion

            #endregion

            #endregion

            #region Propertys

            #region "Public"

            #region "Other"

            public bool SignatureExists
            {
                get { return _signatureExists; }
                set { _signatureExists = value; }
            }

            public bool IsSignatureValid
            {
                get { return _signatureVerifie; }
                set { _signatureVerifie = value; }
            }

            #endregion

            #region "Blocks"

            public InnerBlockClass[] InnerBlocks
            {
                get { return _innerBlocks; }
            }


            #endregion

            #endregion

            #endregion

            #region Methods

            #region "Public"

            /// <summary>
            /// Keeps the text after the last '+', which the runtime uses to join a nested type to
            /// its outer type, so CardGen2+BlockCardGen2 yields BlockCardGen2. With no '+',
            /// LastIndexOf gives -1 and the whole name is kept.
            /// </summary>
            public override string ToString()
            {
                string ret = GetType().ToString();
                return ret.Substring(ret.LastIndexOf('+') + 1);
            }

            /// <summary>
            /// Stores the array itself; called with no arguments, params supplies an empty array
            /// rather than null.
            /// </summary>
            public void InitInnerBlocks(params InnerBlockClass[] innerBlocks)
            {
                _innerBlocks = innerBlocks;
            }

            /// <summary>
            /// Yields an empty list here; virtual so a derived block can supply its entries.
            /// </summary>
            public virtual List<Data> InitDataList()
            {
                return new List<Data>();
            }

            #endregion

            #endregion

        }

        /// <summary>
        /// Tacho-side counterpart of BlockCardGen2; signature is a Signature_Record_Array created
        /// with each instance, so it is not null after construction.
        /// </summary>
        public class BlockTachoGen2
        {

            #region Fields

            #region "Private"

            #region "Blocks"

            private InnerBlockClass[] _innerBlocks = null;

            #endregion

            #region "Other"

            public bool _signatureExists = false;

            public bool _signatureVerifie = false;

            public byte[] data;

            public Signature_Record_Array signature = new Signature_Record_Array();

            #endregion

            #endregion

            #endregion

            #region Propertys

            #region "Public"

            #region "Other"

            public bool SignatureExists
            {
                get { return _signatureExists; }
                set { _signatureExists = value; }
            }

            public bool IsSignatureValid
            {
                get { return _signatureVerifie; }
                set { _signatureVerifie = value; }
            }

            #endregion

            #region "Blocks"

            public InnerBlockClass[] InnerBlocks
            {
                get { return _innerBlocks; }
            }


            #endregion

            #endregion

            #endregion

            #region Methods

            #region "Public"

            public override string ToString()
            {
                string ret = GetType().ToString();
                return ret.Substring(ret.LastIndexOf('+') + 1);
            }

            public void InitInnerBlocks(params InnerBlockClass[] innerBlocks)
            {
                _innerBlocks = innerBlocks;
            }

            public virtual List<Data> InitDataList()
            {
                return new List<Data>();
            }

            #endregion

            #endregion

        }

        public class Signature_Record_Array
        {

            public byte[] noOfRecords = new byte[2];

            public byte[] recordSize = new byte[2];

            public byte recordType = 0x00;

            /// <summary>
            /// Null until InitSignature_Record runs.
            /// </summary>
            public Signature_Record[] records;

            public class Signature_Record : InnerBlockClass
            {

                public byte[] signature;

                /// <summary>
                /// One entry wrapping the raw signature bytes, with no DataCoding given.
                /// </summary>
                public override List<Data> InitDataList()
                {
                    List<Data> ret = new List<Data>();
                    Data data = new Data("signature", this.signature);
                    ret.Add(data); data.Dispose();
                    return ret;
                }

            }

            /// <summary>
            /// Sizes records from noOfRecords, so call it only after that field holds the count;
            /// slots start null. A zero count, or a failed conversion (BitToInt32 then returns 0),
            /// gives an empty array.
            /// </summary>
            public void InitSignature_Record()
            {
                records = new Signature_Record[CardGen2.BitToInt32(noOfRecords)];
            }

            /// <summary>
            /// Lists only the header, as count, size, type; the single type byte is wrapped in a
            /// one-element array to fit Data.
            /// </summary>
            public List<Data> InitDataList()
            {
                List<Data> ret = new List<Data>();
                Data data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                ret.Add(data); data.Dispose();
                data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                ret.Add(data); data.Dispose();
                data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);
                ret.Add(data); data.Dispose();
                return ret;
            }


        }

        /// <summary>
        /// Same header layout as Signature_Record_Array, but this class is itself an
        /// InnerBlockClass and appends to a caller's list.
        /// </summary>
        public class Odometer_Value_Midnight_Record_Array : InnerBlockClass
        {

            public byte[] noOfRecords = new byte[2];

            public byte[] recordSize = new byte[2];

            public byte recordType = 0x00;

            public Odometer_Value_Midnight_Record[] records;

            public class Odometer_Value_Midnight_Record : InnerBlockClass
            {

                /// <summary>
                /// Three bytes per reading, decoded as DataCoding.Odometer.
                /// </summary>
                public byte[] OdometerValueMidnight = new byte[3];

                public void InitDataList(ref List<Data> dataList)
                {
                    Data data = new Data("Odometer Value Midnight", OdometerValueMidnight, DataCoding.Odometer);
                    dataList.Add(data); data.Dispose();
                }

            }

            /// <summary>
            /// Same rule as InitSignature_Record: noOfRecords must be set first.
            /// </summary>
            public void InitOdometer_Value_Midnight_Record()
            {
                records = new Odometer_Value_Midnight_Record[CardGen2.BitToInt32(noOfRecords)];
            }

            /// <summary>
            /// Appends only the header entries; each record adds its own through its InitDataList.
            /// </summary>
            public void InitDataList(ref List<Data> dataList)
            {
                Data data = new Data("no Of Records", noOfRecords, DataCoding.HexToDecimal);
                dataList.Add(data); data.Dispose();
                data = new Data("record Size", recordSize, DataCoding.HexToDecimal);
                dataList.Add(data); data.Dispose();
                data = new Data("record Type", new byte[] { recordType }, DataCoding.RecordType);
                dataList.Add(data); data.Dispose();
            }

        }

        public class FullCardNumberAndGeneration
        {

            /// <summary>
            /// Eighteen bytes shown via HexToString, then one generation byte: 19 bytes in all.
            /// </summary>
            public byte[] fullCardNumber = new byte[18];

            public byte generation = 0x00;

            internal void InitDataList(ref List<Data> ret)
            {
                Data data = new Data("fullCardNumber", fullCardNumber, DataCoding.HexToString);
                ret.Add(data); data.Dispose();
                data = new Data("generation", new byte[] { generation }, DataCoding.Generation);
                ret.Add(data); data.Dispose();              
            }

        }

        /// <summary>
        /// Position as two three-byte values, both decoded with DataCoding.Coordinate.
        /// </summary>
        public class GeoCoordinates
        {

            #region Fields

            public byte[] latitude = new byte[3];

            public byte[] longitude = new byte[3];

            #endregion

            #region Constructors

            public GeoCoordinates()
            {
            }

            #endregion

            #region Methodes

            /// <summary>
            /// Latitude before longitude, the same order WriteGeoCoordinates uses for the buffer.
            /// </summary>
            public void InitDataList(ref List<Data> dataList)
            {
                Data data = new Data("latitude", latitude, DataCoding.Coordinate);
                dataList.Add(data); data.Dispose();
                data = new Data("longitude", longitude, DataCoding.Coordinate);
                dataList.Add(data); data.Dispose();
            }

            #endregion

        }

        #endregion

    }

}
