/*
 * Card extends CardGeneric with an array of nested BlockGen1 blocks and a method that returns when
 * a file was read. That method delegates to SmartCard or TachoGeneric, depending on a flag. Each
 * BlockGen1 holds signature and data bytes, two signature flags, and inner blocks that are
 * attached after construction through InitInnerBlocks.
 */
using System;
using System.Collections.Generic;
using Solid.Tools.Logs;

namespace MisaFen.BusinessObject
{
    public class Card : CardGeneric
    {
        public Card.BlockGen1[] _blocksGen1;

        /// <summary>
        /// Get / Set list of block defined in the dtd
        /// </summary>
        public Card.BlockGen1[] BlocksGen1
        {
            get { return _blocksGen1; }
            set { _blocksGen1 = value; }
        }

        /// <summary>
        /// When usePath is false, no reader is created and the current time is returned; otherwise
        /// isCard chooses SmartCard over TachoGeneric to read the date from path.
        /// </summary>
        public virtual DateTime GetCardDownloadDate(string path, bool isCard, bool usePath)
        {
            DateTime dateRef = DateTime.Now;
            SmartCard sc = null;
            TachoGeneric tg = null;
            try
            {
                if (usePath)
                {
                    if (isCard)
                    {
                        sc = new SmartCard();
                        dateRef = sc.GetFileReadingDate(path);
                    }
                    else
                    {
                        tg = new TachoGeneric();
                        dateRef = tg.GetFileReadingDate(path);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, the method name, the message and the stack trace before
                // the exception is rethrown to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return dateRef;
        }

        public class BlockGen1
        {
            public bool _signatureExists = false;
            public bool _signatureVerifie = false;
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
            public byte[] signature = new byte[128]; // 128bytes signature
            public byte[] data;

            private InnerBlockClass[] _innerBlocks;

            /// <summary>
            /// There is no setter, and this stays null until InitInnerBlocks is called.
            /// </summary>
            public InnerBlockClass[] InnerBlocks
            {
                get { return _innerBlocks; }
            }

            public override string ToString()
            {
                string className = this.GetType().ToString();
                // Nested type names contain a '+', so "MisaFen.BusinessObject.Card+BlockGen1"
                // yields "BlockGen1"; without a '+', LastIndexOf returns -1 and the full name is
                // kept.
                return className.Substring(className.LastIndexOf('+') + 1);
            }

            public void InitInnerBlocks(InnerBlockClass[] innerBlocks)
            {
                _innerBlocks = innerBlocks;
            }

            /// <summary>
            /// The base version returns an empty list; it is virtual so derived block types can
            /// build their own Data items.
            /// </summary>
            public virtual List<Data> InitDataList()
            {
                return new List<Data>();
            }
        }
    }
}
