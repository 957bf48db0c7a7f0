/*
 * Parses a raw card image made of consecutive blocks, each a five-byte header (two-byte file
 * identifier, one signature byte, two-byte body length) followed by its body, and splits the work
 * between two generation readers. ReadFile or ReadCardBuffer hands the bytes to ReadBuffer.
 * ReadBuffer first runs SetGenerationType over every header to set isGeneration1 and create
 * cardGen1, cardGen2 or both, then walks the blocks again and dispatches each one. ICC and IC
 * blocks are decoded here into the icc and ic fields, and every other known identifier goes, with
 * the shared running index, to the reader chosen by the signature byte. Verification and
 * GetFileReadingDate combine whichever readers exist, so ReadBuffer must run first.
 */
using System;
using CryptoChip.EdsiBridge;
using System.Collections.Generic;
using SL_Tools.Conversion;
using System.IO;
using System.Xml.Serialization;
using Solid.Tools.Logs;
using Solid.Tools.Traces;
using Languages;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Top-level card object that owns the two common chip blocks (icc, ic) itself and forwards all
    /// application blocks to a first-generation SmartCard, a SmartCardGen2, or both when one image
    /// holds both applications.
    /// </summary>
    public class SmartCardGeneric : CardGeneric
    {
        #region file names

        /// <summary>
        /// Values of the third header byte. 00 and 01 route a block to the first-generation reader,
        /// 02 and 03 to the second. Only 00 or 02 on an application identification block creates a
        /// reader in SetGenerationType, so a 01 or 03 there never creates one by itself.
        /// </summary>
        public const string SignatureOkGen1 = "00";
        public const string SignatureNOkGen1 = "01";
        public const string SignatureOkGen2 = "02";
        public const string SignatureNOkGen2 = "03";
        private const string EF_Application_Identification_SIZE = "000A";
        /// <summary>
        /// File identifiers are compared as four-character hex strings built from the two header
        /// bytes, so each constant must keep this exact upper-case, zero-padded form to match in
        /// the switch of ReadBuffer.
        /// </summary>
        private const string EF_Application_Identification = "0501";
        /// <summary>
        /// ICC and IC are the only identifiers whose bodies this class decodes itself; the others
        /// listed after them are forwarded unchanged to a generation reader.
        /// </summary>
        private const string EF_ICC = "0002";
        private const string EF_IC = "0005";
        private const string EF_Card_Certificate_GEN1_GEN2 = "C100";
        private const string EF_CA_Certificate = "C108";
        private const string EF_Identification = "0520";
        private const string EF_Card_Download_Driver = "050E";
        private const string EF_Card_Download_Workshop = "0509";
        private const string EF_Driving_Licence_Info = "0521";
        private const string EF_Events_Data = "0502";
        private const string EF_Faults_Data = "0503";
        private const string EF_Driver_Activity_Data = "0504";
        private const string EF_Vehicles_Used = "0505";
        private const string EF_Places = "0506";
        private const string EF_Current_Usage = "0507";
        private const string EF_Control_Activity_Data = "0508";
        private const string EF_Specific_Conditions = "0522";
        private const string EF_Calibration = "050A";
        private const string EF_Sensor_Installation_Data = "050B";
        private const string EF_Controller_Activity_Data = "050C";
        private const string EF_Company_Activity_Data = "050D";
        
        /// <summary>
        /// These four identifiers are forwarded to the second-generation reader without checking
        /// the signature byte, so cardGen2 must already exist when one of them appears.
        /// </summary>
        private const string EF_VehicleUnits_Used = "0523";
        private const string EF_GNSS_Places = "0524";
        private const string EF_CardSignCertificate = "C101";
        private const string EF_Link_Certificate = "C109";

        #endregion

         #region Properties
         
            /// <summary>
            /// Backing array for BlocksGeneric; InitBlocks fills it with icc and ic in that order.
            /// </summary>
            public CardGeneric.BlockGeneric[] _blocksGeneric;
            public CardGeneric.BlockGeneric[] BlocksGeneric
            {
                get
                {

                    return _blocksGeneric;
                }
                set
                {
                    _blocksGeneric = value;
                }
            }

            #endregion

        #region vars

            /// <summary>
            /// Both readers stay null until SetGenerationType sees an application identification
            /// block with signature 00 (cardGen1) or 02 (cardGen2). Verification skips a null
            /// reader, while ReadBuffer dispatch and GetFileReadingDate call them directly.
            /// </summary>
            public SmartCardGen2 cardGen2 = null;
            public SmartCard cardGen1 = null;

        #endregion

        #region tag objects in file 

            /// <summary>
            /// Filled in place by WriteICC and WriteIC during ReadBuffer and exposed through
            /// InitBlocks. DisposeObj sets them to null, which InitAllInnerBlocks tolerates.
            /// </summary>
            public ICC icc = new ICC();
            public IC ic = new IC();

        #endregion

        #region Methodes

            public SmartCardGeneric()
            {
            }

            private byte[] ReadFile(string path)
            {
                FileStream fileStream = null;
                byte[] buffer = new byte[1];
                try
                {
                    fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    buffer = new byte[fileStream.Length];
                    fileStream.Read(buffer, 0, System.Convert.ToInt32(fileStream.Length));
                }
                catch (Exception E)
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                    LogsTool.New("SmartCardGeneric, ReadFile, " + E.Message + " " + E.StackTrace);
                }

                if (fileStream != null)
                {
                    fileStream.Close();
                }

                return buffer;
            }

            /// <summary>
            /// Loads the whole file into memory and parses it with ReadBuffer, passing the path so
            /// parse errors can name the file. Returns false when the file cannot be opened or
            /// read, and false when parsing fails or throws. Otherwise it returns what ReadBuffer
            /// returns.
            /// </summary>
            public override bool ReadFile(string path, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
            {
                FileStream fileStream = null;
                byte[] buffer = new byte[1];
                try
                {
                    // The buffer is sized from the stream length before reading, so an empty file
                    // gives a zero-length buffer, which ReadBuffer rejects as unread.
                    fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    buffer = new byte[fileStream.Length];
                    fileStream.Read(buffer, 0, System.Convert.ToInt32(fileStream.Length));
                }
                catch (Exception E)
                {
                    LogsTool.New("SmartCard, ReadFile, " + E.Message + " " + E.StackTrace);
                    
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                    return false;
                }

                if (fileStream != null)
                {
                    fileStream.Close();
                }

                // ReadBuffer catches its own exceptions. This handler only logs the path for
                // anything that still escapes and turns it into a false result.
                try
                {
                    return ReadBuffer(buffer, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, path);
                }

                catch
                {
                    LogsTool.New("Fichier en erreur : " + path + "\n", true);
                    return false;
                }
            }
        
            /// <summary>
            /// First pass over the image: walks every block header only to decide which generations
            /// are present, without decoding any body. bufferIndex is received by value, so the
            /// caller's index is not moved; the out values end up describing the last header read.
            /// bufferReaded is set to false if a header runs past the end of the buffer.
            /// </summary>
            private void SetGenerationType(int bufferIndex, byte[] buffer, ref string fileName
                , ref string signature, ref string length, ref bool bufferReaded)
            {

                bool bufferEnd = false;
                do
                {
                    try
                    {
                        // Throws IndexOutOfRangeException when fewer than five bytes remain for a
                        // header. The catch logs it under the last file name read.
                        ReadBlockCharacteristics(bufferIndex, buffer, ref fileName, ref signature, ref length);

                    }
                    catch (IndexOutOfRangeException)
                    {
                        LogsTool.New(fileName + ";" + Strings.ATTENTION + " : " + Strings.UNKNOWNBLOCKDETECTED);
                        bufferReaded = false;
                    }

                    //passage offset
                    //description : définition de l'index Int sur l'élement suivant dans le buffer
                    finally
                    {
                        // Runs in finally so the index still advances after a truncated header.
                        // The next loop test then sees the end of the buffer and the scan
                        // terminates instead of repeating.
                        bufferIndex = bufferIndex + 5;

                        // Only an application identification block with an OK signature (00 or 02)
                        // decides the generation; all other blocks are just skipped over.
                        if ((fileName == EF_Application_Identification)
                            && ((signature == SignatureOkGen1) || (signature == SignatureOkGen2)))
                        {
                            if (signature == SignatureOkGen1)
                            {

                                // isGeneration1 acts as a small state: 0 means none seen yet, 1
                                // first generation only, 2 second only, 3 both. Example: a 0501/00
                                // block moves 0 to 1 and creates cardGen1; a later 0501/02 block
                                // finds 1, falls to the else branch, sets 3 and creates cardGen2.
                                if (isGeneration1 == 0)
                                {
                                    isGeneration1 = 1;
                                    cardGen1 = new SmartCard();
                                }
                                else if (isGeneration1 == 1)
                                {
                                    //lecture gen1
                                }
                                else
                                {
                                    // Reached when the state is 2 or 3. The state becomes 3 and a
                                    // fresh SmartCard replaces any existing cardGen1.
                                    isGeneration1 = 3;
                                    cardGen1 = new SmartCard();
                                }
                            }
                            else
                            {
                                if (isGeneration1 == 0)
                                {
                                    isGeneration1 = 2;
                                    cardGen2 = new SmartCardGen2();
                                }
                                else if (isGeneration1 == 2)
                                {
                                    ;                                //lecture gen2
                                }
                                else
                                {
                                    // Reached when the state is 1 or 3. The state becomes 3 and a
                                    // fresh SmartCardGen2 replaces any existing cardGen2.
                                    isGeneration1 = 3;
                                    cardGen2 = new SmartCardGen2();
                                }
                            }
                        }
                        
                        // Skips the body using the header's length field. Example: a header at
                        // index 2 with length 000A puts the next header at 2 + 5 + 10 = 17. The
                        // scan stops once the index reaches or passes the buffer length.
                        bufferIndex = bufferIndex + PrimitiveTypeConverter.HexToDecimal(length);
                        bufferEnd = bufferIndex >= buffer.Length;
                    }
                } while (!bufferEnd);
            }

            /// <summary>
            /// Decodes the five-byte header at bufferIndex without moving the index. Bytes 0 and 1
            /// form the file identifier, byte 2 the signature, and bytes 3 and 4 the length, each
            /// rendered as hex text. For example, bytes 05 01 00 00 0A give fileName 0501,
            /// signature 00 and length 000A.
            /// </summary>
            private void ReadBlockCharacteristics(int bufferIndex, byte[]
                   buffer, ref string fileName, ref string signature
                   , ref string length)
            {
                fileName =
                    PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex])
                    + PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 1]);
                signature =
                    PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 2]);
                length =
                    PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 3])
                    + PrimitiveTypeConverter.ByteToHex(buffer[bufferIndex + 4]);
            }
                        
            /// <summary>
            /// Releases the two chip blocks by dropping the references. Any later use of icc or ic
            /// must cope with null, as InitAllInnerBlocks does.
            /// </summary>
            public override void DisposeObj()
            {
                try
                {
                    icc = null;
                    ic = null;
                }
                catch (Exception E)
                {
                    LogsTool.New(E.TargetSite.DeclaringType.FullName + "\n" + E.TargetSite.Name + "() " + E.Message + " " + E.StackTrace);
                    throw E;
                }
            }
        
            /// <summary>
            /// Entry point for an image already in memory. It passes a null path, so error logs
            /// from ReadBuffer leave out the file part.
            /// </summary>
            public override bool ReadCardBuffer(byte[] rawData, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
            {
                return
                    ReadBuffer(rawData, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, null);
            }

            /// <summary>
            /// Parses a whole card image in two passes: SetGenerationType creates the generation
            /// readers, then a loop decodes or forwards every block in order. Returns true only
            /// when the loop consumes the buffer up to its end. A null or empty buffer, an unknown
            /// file identifier, or any exception gives false.
            /// </summary>
            public override bool ReadBuffer(byte[] buffer, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew, string filePath = null)
            {
                int bufferIndex = 0;
                int offset = 0;
                string Signature = string.Empty;
                string Length = string.Empty;
                string FileName = string.Empty;
                bool bufferReaded = true;

                // The raw image is kept on the object before any validation, so CardBuffer holds
                // even an empty or rejected buffer.
                CardBuffer = buffer;
                if (buffer == null || buffer.Length == 0)
                {
                    bufferReaded = false;
                }
                else
                {
                    try
                    {

                        //calcule du décalage du buffer
                        if (buffer[0] == 0x76
                            && buffer[1] == 0x06)
                            offset = 2;
                        
                        // A leading 0x76 0x06 pair is treated as a two-byte prefix, so every block
                        // offset starts at 2 instead of 0. A one-byte buffer throws on the second
                        // index, and the catch below turns that into false.
                        bufferIndex = offset;

                        //calcule du code de génération
                        SetGenerationType(bufferIndex, buffer, ref FileName, ref Signature, ref Length, ref bufferReaded);

                        // The decoding pass starts again at the first header after the generation
                        // scan.
                        bufferIndex = offset;


                        char[] tmp = new char[buffer.Length];
                        buffer.CopyTo(tmp, 0);
                        string hexbufferreaded = new string(tmp);

                        // Each iteration reads the header at the current index and the matching
                        // case must leave bufferIndex at the next header. The loop ends when the
                        // index reaches the buffer length.
                        do
                        {
                            ReadBlockCharacteristics(bufferIndex, buffer, ref FileName, ref Signature, ref Length);

                            switch (FileName)
                            {
                                // For ICC and IC the header is skipped here and the body is
                                // decoded by this class; the other cases leave bufferIndex on the
                                // header for the generation reader.
                                case EF_ICC:
                                    bufferIndex = bufferIndex + 5;

                                    // Remembers where the body starts so WriteData can later copy
                                    // exactly the bytes WriteICC consumed.
                                    int indexEf_Id = bufferIndex;
                                    // WriteICC takes the index by ref and leaves it just past the
                                    // last field it read, which is where the next header is read
                                    // from.
                                    WriteICC(buffer, ref bufferIndex);
                                    WriteData(buffer, bufferIndex, indexEf_Id, icc);
                                    break;
                                case EF_IC:
                                    bufferIndex = bufferIndex + 5;

                                    indexEf_Id = bufferIndex;
                                    WriteIC(buffer, ref bufferIndex);
                                    WriteData(buffer, bufferIndex, indexEf_Id, ic);
                                    break;
                                // bufferIndex is passed by ref still pointing at the header,
                                // together with the header values already decoded. The next
                                // iteration reads its header wherever the generation reader leaves
                                // the index.
                                case EF_Application_Identification:
                                    // The signature is always a two-character string, so Contains
                                    // acts as equality here. 00 or 01 selects the first-generation
                                    // reader and 02 or 03 the second. cardGen1 exists only if a
                                    // 0501/00 block was seen in the first pass; otherwise this
                                    // call throws, and the catch below makes the whole read fail.
                                    if(Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex,GMTTime,summerTime,summerTimeThreshold,calculCardKmDoubleCrew, filePath);
                           
                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                // Same routing as the application identification case: the
                                // signature byte chooses which generation reader consumes this
                                // block. A signature outside 00 to 03 calls neither reader and
                                // leaves the index on this header.
                                case EF_Card_Certificate_GEN1_GEN2:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_CA_Certificate:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Identification:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Card_Download_Driver:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Card_Download_Workshop:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Driving_Licence_Info:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Events_Data:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew,filePath);
                                    break;
                                case EF_Faults_Data:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Driver_Activity_Data:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew,filePath);
                                    break;
                                case EF_Vehicles_Used:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Places:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Current_Usage:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Control_Activity_Data:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Specific_Conditions:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Calibration:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Sensor_Installation_Data:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Controller_Activity_Data:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Company_Activity_Data:
                                    if (Signature.Contains(SignatureOkGen1)
                                        || Signature.Contains(SignatureNOkGen1))
                                        cardGen1.ReadBufferGen1(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);

                                    if (Signature.Contains(SignatureOkGen2)
                                        || Signature.Contains(SignatureNOkGen2))
                                        cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                
                                 // Identifiers that only the second generation uses go straight to
                                 // cardGen2, whatever the signature byte says.
                                 case EF_VehicleUnits_Used:
                                    cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_GNSS_Places:
                                    cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_CardSignCertificate:
                                    cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;
                                case EF_Link_Certificate:
                                    cardGen2.ReadBufferGen2(FileName, Signature, Length, buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, filePath);
                                    break;



                                // An identifier outside the known set stops parsing at once and
                                // returns false, because without a matching reader the position of
                                // the next header is not known.
                                default:
                                    TraceTool.New("SmartCardGeneric, ReadBuffer, " + Strings.UNKNOWNBLOCKDETECTED
                                        + " at Solid.Services.CardServices.SmartCardGen2.ReadBuffer(Byte[] buffer)");
                                    bufferReaded = false;
                                    return bufferReaded;
                            }
                        }
                        while (bufferIndex < buffer.Length);
                       
                        // Reached only when every block was handled and the index reached the end
                        // of the buffer.
                        bufferReaded = true;
                    }
                    catch (Exception E)
                    {
                        // The log names the identifier of the block being processed when the
                        // exception occurred and, when a path was given, the file, which locates
                        // the failing block in the image.
                        bufferReaded = false;
                        LogsTool.New(E.TargetSite.DeclaringType.FullName + "\n" + E.TargetSite.Name + "() " + string.Format(" - ERROR IN FILE CONTENTS : FILEID {0} - ", FileName) + (string.IsNullOrEmpty(filePath) ? "" : string.Format(" FILE [{0}] - ", filePath)) + E.Message + " " + E.StackTrace, true);
                    }
                }
                return bufferReaded;
            }
                      
            private void WriteSignature(byte[] buffer, ref int count,
            BlockGeneric block)
            {
                WriteByteArray(block.signature, buffer, ref count, block.signature.Length);
            }

            /// <summary>
            /// Copies the raw body bytes from dataIndex up to bufferIndex into block.data. Example:
            /// a body starting at 7 after which the decoder left the index at 32 gives a 25-byte
            /// array with buffer[7] through buffer[31].
            /// </summary>
            private void WriteData(byte[] buffer, int bufferIndex, int dataIndex,
                BlockGeneric block)
            {
                block.data = new byte[bufferIndex - dataIndex];
                for (int i = 0; i < bufferIndex - dataIndex; i++)
                    block.data[i] = buffer[dataIndex + i];
            }
                       
            /// <summary>
            /// Reads the ICC body fields in their byte order: clock stop byte, extended serial
            /// number, approval number (8 bytes), personaliser byte, embedder/assembler id (5
            /// bytes) and IC identifier (2 bytes). Each call advances count, so the order of these
            /// calls is the layout of the block and must not be changed.
            /// </summary>
            private void WriteICC(byte[] buffer, ref int count)
            {
                SmartCardGeneric.ICC.Card_Icc_Identification cardIccIdentification = icc.cardIccIdentification;
                WriteByte(ref cardIccIdentification.clockStop, buffer, ref count);
                // The extended serial number is decoded by a helper that returns the filled value,
                // which is then stored back on the identification object.
                Extended_Serial_Number TempCardExtendedSerialNumber = icc.cardIccIdentification.CardExtendedSerialNumber;
                cardIccIdentification.CardExtendedSerialNumber = WriteExtendedSerialNumber(TempCardExtendedSerialNumber,
                                                                    buffer, ref count);
                // The number of bytes read for each array field is the length of its preallocated
                // array, so changing an array size in Card_Icc_Identification shifts every field
                // that follows it.
                WriteByteArray(cardIccIdentification.cardApprovalNumber, buffer, ref count, cardIccIdentification.cardApprovalNumber.Length);
                WriteByte(ref cardIccIdentification.cardPersonaliserID, buffer, ref count);
                WriteByteArray(cardIccIdentification.embedderIcAssemblerId, buffer, ref count, cardIccIdentification.embedderIcAssemblerId.Length);
                WriteByteArray(cardIccIdentification.icIdentifier, buffer, ref count, cardIccIdentification.icIdentifier.Length);
                icc.cardIccIdentification = cardIccIdentification;
            }

            /// <summary>
            /// Reads the IC body: serial number first, then manufacturing references, each 4 bytes
            /// as preallocated in Card_Chip_Identification, advancing count by 8 in total.
            /// </summary>
            private void WriteIC(byte[] buffer, ref int count)
            {
                SmartCardGeneric.IC.Card_Chip_Identification cardChipIdentification = ic.cardChipIdentification;
                WriteByteArray(cardChipIdentification.icSerialNumber, buffer, ref count, cardChipIdentification.icSerialNumber.Length);
                WriteByteArray(cardChipIdentification.icManufacturingReferences, buffer, ref count, cardChipIdentification.icManufacturingReferences.Length);
                ic.cardChipIdentification = cardChipIdentification;
            }
                       
            /// <summary>
            /// Exposes the two chip blocks this class owns through BlocksGeneric, ICC first then
            /// IC.
            /// </summary>
            public override void InitBlocks()
            {
                BlocksGeneric = new CardGeneric.BlockGeneric[]
                {
                    icc,
                    ic
                };
            }

            /// <summary>
            /// Registers each block's single identification object as its inner block, skipping a
            /// block that DisposeObj has set to null.
            /// </summary>
            public override void InitAllInnerBlocks()
            {
                if (icc != null)
                    icc.InitInnerBlocks(new CardGeneric.InnerBlockClass[] { icc.cardIccIdentification});
                if (ic != null)
                    ic.InitInnerBlocks(new CardGeneric.InnerBlockClass[] { ic.cardChipIdentification});
            }

            
            /// <summary>
            /// Returns the reading date of the given file from the reader or readers that
            /// isGeneration1 says exist. With both generations present it returns the later of the
            /// two dates. When no generation was detected it returns the default DateTime value
            /// (DateTime.MinValue).
            /// </summary>
            public DateTime GetFileReadingDate(string fileName)
            {
                DateTime dt1 = new DateTime();
                DateTime dt2 = new DateTime();

                switch (isGeneration1)
                {
                    case 1:
                        return cardGen1.GetFileReadingDate(fileName);
                    case 2:
                        return cardGen2.GetFileReadingDate(fileName);
                    case 3:
                        dt1 = cardGen1.GetFileReadingDate(fileName);
                        dt2 = cardGen2.GetFileReadingDate(fileName);
                        if (dt1 > dt2)
                        {
                            return dt1;
                        }
                        else
                        {
                            return dt2;
                        }
                    default:
                        return new DateTime();
                }
            }

            /// <summary>
            /// Runs the signature verification of each generation reader that exists and succeeds
            /// only if all of them pass. A reader that was never created counts as passed, so with
            /// only cardGen1 present the result is cardGen1's alone. Any exception logs the error
            /// and makes the result false.
            /// </summary>
            public override bool Verification(string executablePath)
            {
                bool resultGen1 = true;
                bool resultGen2 = true;
                try
                {

                    if (cardGen1 != null)
                    {
                        resultGen1 = cardGen1.Verification(executablePath);
                    }
                    if (cardGen2 != null)
                    {
                        resultGen2 = cardGen2.Verification(executablePath);
                    }
                }
                catch (Exception E)
                {
                    LogsTool.New("SmartCardGeneric, Verification, " + E.Message + " " + E.StackTrace);
                    resultGen1 = resultGen2 = false;
                }
                finally
                {

                }
                return (resultGen1 && resultGen2);
            }

            private bool VerifySignature(CardGeneric.BlockGeneric block, EDSI.T_ISPRAKey eqt_PubKey)
            {
                bool result = true;
                try
                {
                    string data = "";
                    string signature = "";

                    if (block != null)
                    {
                        if (block.SignatureExists)
                        {
                            char[] tmp = new char[block.data.Length];
                            block.data.CopyTo(tmp, 0);
                            data = new string(tmp);
                            data = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHex(data);
                            tmp = new char[block.signature.Length];
                            block.signature.CopyTo(tmp, 0);
                            signature = new string(tmp);
                            signature = SL_Tools.Conversion.PrimitiveTypeConverter.StringToHex(signature);

                            if (EDSI.EDSI_VerifierSignatureData(data, signature, eqt_PubKey))
                                block.IsSignatureValid = true;
                            else
                            {
                                block.IsSignatureValid = false;
                                AllSignaturesVerified = false;
                                this.CorruptedBlocksSignatures.Add(block.ToString());
                                result = false;
                            }
                        }
                    }
                }
                catch (Exception E)
                {
                    LogsTool.New("SmartCardGeneric, VerifySignature, " + E.Message + " " + E.StackTrace);
                }
                finally
                {
                }
                return result;
            }

            #endregion

        #region inner classes

            /// <summary>
            /// Block for the ICC file, holding one Card_Icc_Identification that WriteICC fills and
            /// InitDataList exposes.
            /// </summary>
            public class ICC : CardGeneric.BlockGeneric
            {
                public Card_Icc_Identification cardIccIdentification
                    = new Card_Icc_Identification();

                public class Card_Icc_Identification : CardGeneric.InnerBlockClass
                {
                    public byte clockStop = 0;
                    public Extended_Serial_Number CardExtendedSerialNumber = new Extended_Serial_Number();
                    public byte[] cardApprovalNumber = new byte[8];
                    public byte cardPersonaliserID = 0;
                    public byte[] embedderIcAssemblerId = new byte[5];
                    public byte[] icIdentifier = new byte[2];

                    /// <summary>
                    /// Builds the labelled field list in the same order WriteICC reads the fields,
                    /// all coded as hex text. The two single-byte fields are wrapped in one-byte
                    /// arrays holding their value at the time of the call. The serial number adds
                    /// its own entries under the given label prefix.
                    /// </summary>
                    public override List<Data> InitDataList()
                    {
                        List<Data> list = new List<Data>();
                        
                        Data newObj = new Data("clock Stop", new byte[1]{clockStop}, CardGeneric.DataCoding.HexToString);
                        list.Add(newObj);
                        newObj.Dispose();
                        CardExtendedSerialNumber.InitDataList(ref list, "Card Extended Serial Number");
                        
                        newObj = new Data("card Approval Number", cardApprovalNumber, CardGeneric.DataCoding.HexToString);
                        list.Add(newObj);
                        newObj.Dispose();

                        newObj = new Data("card Personaliser ID", new byte[1] { cardPersonaliserID },CardGeneric.DataCoding.HexToString);
                        list.Add(newObj);
                        newObj.Dispose();

                        newObj = new Data("embedder Ic Assembler Id", embedderIcAssemblerId, CardGeneric.DataCoding.HexToString);
                        list.Add(newObj);
                        newObj.Dispose();

                        newObj = new Data("ic Identifier", icIdentifier, CardGeneric.DataCoding.HexToString);
                        list.Add(newObj);
                        newObj.Dispose();

                        return list;
                    }
                }
            }

            /// <summary>
            /// Block for the IC file, holding one Card_Chip_Identification that WriteIC fills.
            /// </summary>
            public class IC : CardGeneric.BlockGeneric
            {
                public Card_Chip_Identification cardChipIdentification
                    = new Card_Chip_Identification();

                public class Card_Chip_Identification : CardGeneric.InnerBlockClass
                {
                    public byte[] icManufacturingReferences = new byte[4];
                    public byte[] icSerialNumber = new byte[4];

                    /// <summary>
                    /// Lists serial number then manufacturing references as hex text, matching the
                    /// order WriteIC reads them from the buffer.
                    /// </summary>
                    public override List<Data> InitDataList()
                    {
                        List<Data> list = new List<Data>();

                        Data newObj = new Data("ic Serial Number", icSerialNumber, CardGeneric.DataCoding.HexToString);
                        list.Add(newObj);
                        newObj.Dispose();

                        newObj = new Data("ic Manufacturing References", icManufacturingReferences, CardGeneric.DataCoding.HexToString);
                        list.Add(newObj);
                        newObj.Dispose();

                        return list;
                    }
                }
            }

            #endregion
    }
}
