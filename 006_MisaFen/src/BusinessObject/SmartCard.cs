/*
 * Parses the raw bytes of a Gen 1 tachograph card download into typed blocks, saves card dumps to
 * disk under generated names, and derives per-day figures from decoded activity lists. Each read
 * walks the buffer one header at a time. A five-byte header gives the file id, the signature field
 * and the length. The matching Write method consumes the body and moves a shared bufferIndex
 * forward, and WriteData then keeps a raw copy of the consumed bytes on the block. ReadFile loads
 * a file and hands it to ReadBuffer, while the file-writing path builds a name from the
 * identification block. The remaining members turn activity start times into day boundaries and
 * per-type totals in seconds.
 */
using System;
using Enums = SL_Tools.Enums;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Solid.Tools.Logs;
using Solid.Tools.Traces;
using SL_Tools;
using SL_ToolsSLV.Constants;
using Languages;
using AppContributionsStrings = Languages.Strings;
using SL_Tools.Enums;

namespace MisaFen.BusinessObject
{
    public partial class SmartCard : Card
    {
        #region Link to shitty UI

        /// <summary>
        /// Cleared, with all its handlers, in DisposeObj.
        /// </summary>
        public event EventHandler UpdateSecondProgress;

        #endregion Link to shitty UI

        #region File IDs (Gen 1)

        /// <summary>
        /// Two-byte elementary file ids written as four hex digits; ReadBufferGen1 and the short
        /// readers switch on them to choose the decoder for each block.
        /// </summary>
        private const string EF_Application_Identification = "0501";
        private const string EF_Card_Certificate = "C100";
        private const string EF_CA_Certificate = "C108";
        private const string EF_Identification = "0520";
        private const string EF_Card_Download_Driver = "050E";
        private const string EF_Card_Download_Workshop = "0509";
        private const string EF_Driving_Licence_Info = "0521";

        // DDD
        private const string EF_Events_Data = "0502";
        private const string EF_Faults_Data = "0503";
        private const string EF_Driver_Activity_Data = "0504";
        private const string EF_Vehicles_Used = "0505";
        private const string EF_Places = "0506";
        private const string EF_Current_Usage = "0507";
        private const string EF_Control_Activity_Data = "0508";
        private const string EF_Specific_Conditions = "0522";

        // TGD
        private const string EF_Calibration = "050A";
        private const string EF_Sensor_Installation_Data = "050B";
        private const string EF_Controller_Activity_Data = "050C";
        private const string EF_Company_Activity_Data = "050D";

        private const byte RFU = 0x34;

        /// <summary>
        /// Compared with Contains against the header's signature field. A block whose field
        /// contains it is decoded as data; any other is skipped by ReadBufferGen1 or read as a
        /// signature block by the short readers.
        /// </summary>
        private const string SignatureOk = "00";

        #endregion File IDs (Gen 1)

        #region  Datas

        /// <summary>
        /// These four blocks are created with the object, so paths that fill them in place, such as
        /// the identification and application-identification cases, have a target. The rest stay
        /// null until their file is parsed or are created by their own case in ReadBufferGen1.
        /// </summary>
        public Application_Identification applicationIdentification = new Application_Identification();
        public Card_Certificate cardCertificate = new Card_Certificate();
        public CA_Certificate caCertificate = new CA_Certificate();
        public Identification identification = new Identification();
        /// <summary>
        /// Null until the matching file is decoded. For blocks not created in ReadBufferGen1, the
        /// Write method must leave this field set, because WriteData and SignatureExists use it
        /// right after.
        /// </summary>
        public Events_Data eventsData;
        public Faults_Data faultsData;
        public Driver_Activity_Data driverActivityData;
        public Places places;
        public Current_Usage currentUsage;
        public Control_Activity_Data controlActivityData;
        public Vehicles_Used vehiclesUsed;
        public Specific_Conditions specificConditions;
        public Card_Download cardDownload;
        public Driving_Licence_Info drivingLicenceInfo;
        public Calibration calibration;
        public Sensor_Installation_Data sensorInstallationData;
        public Controller_Activity_Data controllerActivityData;
        public Company_Activity_Data companyActivityData;

        #endregion  Datas

        public SmartCard() : base() { }
        /// <summary>
        /// Drops every block reference and all UpdateSecondProgress subscribers before calling
        /// DisposeObj1, so the object holds no parsed data afterwards. Any exception is logged with
        /// its method and stack, then rethrown.
        /// </summary>
        public override void DisposeObj()
        {
            try
            {
                eventsData = null;
                faultsData = null;
                driverActivityData = null;
                places = null;
                currentUsage = null;
                controlActivityData = null;
                vehiclesUsed = null;
                specificConditions = null;
                applicationIdentification = null;
                cardCertificate = null;
                caCertificate = null;
                identification = null;
                cardDownload = null;
                drivingLicenceInfo = null;
                calibration = null;
                sensorInstallationData = null;
                controllerActivityData = null;
                companyActivityData = null;
                UpdateSecondProgress = null;
                this.DisposeObj1();
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
        #region Shortened Datas for Statistics (Info On CGI)

        /// <summary>
        /// Reads only the identification and driving licence blocks of a driver buffer, for
        /// statistics, looping over headers until bufferIndex reaches the buffer end. A header
        /// whose signature field holds SignatureOk is a data block, and its bytes are parsed and
        /// copied to the block's data. Any other header is read as the signature for the same file
        /// id.
        /// </summary>
        public void ReadDriverShortInfo(byte[] buffer)
        {
            int bufferIndex = 0;
            string signature = "";
            string length = "";
            string fileName = "";

            do
            {
                // Fills fileName, signature and length from the five-byte header at bufferIndex.
                // The header is then skipped, so dataIndex marks the first body byte.
                ReadBlockCharacteristics(bufferIndex, buffer, ref fileName, ref signature, ref length);
                bufferIndex += 5;
                int dataIndex = bufferIndex;

                #region Next File

                // Any other file id matches no case, so only its five-byte header is skipped and
                // the next header is read from the following byte.
                switch (fileName)
                {
                    #region Identification

                    case EF_Identification:
                        {
                            if (signature.Contains(SignatureOk))
                            {
                                // Sets the card type field to 1 here; ReadEnterpriseInfo sets 4 on
                                // the same field.
                                applicationIdentification.CardApplicationIdentification.typeOfTachographCardId = (byte)1;
                                WriteIdentification(buffer, ref bufferIndex);
                                // Keeps exactly the bytes consumed by WriteIdentification. If it
                                // moved bufferIndex from 105 to 248, data gets the 143 bytes
                                // starting at 105.
                                identification.data = new byte[bufferIndex - dataIndex];
                                for (int i = 0; i < bufferIndex - dataIndex; i++)
                                    identification.data[i] = buffer[dataIndex + i];
                            }
                            else
                            {
                                // The identification block exists from construction, so this
                                // signature branch has a target even if no data block came first.
                                WriteSignature(buffer, ref bufferIndex, identification);
                                identification.SignatureExists = true;
                            }
                            break;
                        }

                    #endregion

                    #region Driving licence Information

                    case EF_Driving_Licence_Info:
                        {
                            if (signature.Contains(SignatureOk))
                            {
                                // Created only in the data branch, so the signature branch below
                                // needs the data block to come first; otherwise drivingLicenceInfo
                                // is still null there.
                                drivingLicenceInfo = new Driving_Licence_Info();
                                WriteDrivingLicenceInfo(buffer, ref bufferIndex);
                                drivingLicenceInfo.data = new byte[bufferIndex - dataIndex];
                                for (int i = 0; i < bufferIndex - dataIndex; i++)
                                    drivingLicenceInfo.data[i] = buffer[dataIndex + i];
                            }
                            else
                            {
                                WriteSignature(buffer, ref bufferIndex, drivingLicenceInfo);
                                drivingLicenceInfo.SignatureExists = true;
                            }
                            break;
                        }

                        #endregion
                }

                #endregion

            } while (bufferIndex < buffer.Length);
        }
        /// <summary>
        /// Same header-by-header walk as ReadDriverShortInfo, limited to the identification block
        /// and marking the card type as 4.
        /// </summary>
        public void ReadEnterpriseInfo(byte[] buffer)
        {
            int bufferIndex = 0;
            string signature = "";
            string length = "";
            string fileName = "";

            do
            {
                ReadBlockCharacteristics(bufferIndex, buffer, ref fileName, ref signature, ref length);
                bufferIndex += 5;
                int dataIndex = bufferIndex;

                #region Next File

                switch (fileName)
                {
                    #region Identification

                    case EF_Identification:
                        {
                            if (signature.Contains(SignatureOk))
                            {
                                applicationIdentification.CardApplicationIdentification.typeOfTachographCardId = (byte)4;
                                WriteIdentification(buffer, ref bufferIndex);
                                identification.data = new byte[bufferIndex - dataIndex];
                                for (int i = 0; i < bufferIndex - dataIndex; i++)
                                    identification.data[i] = buffer[dataIndex + i];
                            }
                            else
                            {
                                WriteSignature(buffer, ref bufferIndex, identification);
                                identification.SignatureExists = true;
                            }
                            break;
                        }

                        #endregion
                }

                #endregion

            } while (bufferIndex < buffer.Length);
        }

        #endregion

        #region General Datas

        /// <summary>
        /// Decodes one block whose header starts at bufferIndex and leaves bufferIndex after the
        /// data and signature it consumed, so a caller can loop over the buffer. Returns false only
        /// for an unknown file id. A decoded block, a skipped block whose signature field lacks
        /// SignatureOk, and a caught exception all return true; the last is logged first.
        /// </summary>
        public bool ReadBufferGen1(string fileName, string signature, string length, byte[] buffer,
                            ref int bufferIndex, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew, string filePath = null)
        {
            CardBuffer = buffer;
            // Set to false only in the default case below.
            bool exception = true;
            string signatureOk = SignatureOk; //00 SIGNATURE OK FOR GEN1
            try
            {
                // Skips the five-byte header; dataIndex then marks the start of the body for
                // WriteData.
                bufferIndex = bufferIndex + 5;
                int dataIndex = bufferIndex;

                #region Next File

                // about generic identification bits of file see ANNEX 1b - F29

                switch (fileName)
                {
                    #region With Signature

                    // Each case decodes the body, then copies the consumed span to block.data
                    // before reading the signature, so the copy excludes the signature bytes. It
                    // then reads the signature that follows and flags it.
                    case EF_Card_Certificate:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteCardCertificate(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, cardCertificate);
                                WriteSignature(buffer, ref bufferIndex, cardCertificate);
                                cardCertificate.SignatureExists = true;
                            }
                            break;
                        }

                    case EF_CA_Certificate:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteCACertificate(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, caCertificate);
                                WriteSignature(buffer, ref bufferIndex, caCertificate);
                                caCertificate.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Identification:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteIdentification(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, identification);
                                WriteSignature(buffer, ref bufferIndex, identification);
                                identification.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Card_Download_Driver:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                cardDownload = new Card_Download();
                                // length is the header's length text; a non-numeric value makes
                                // Convert.ToInt32 throw, which is logged and returns true.
                                WriteCardDownload(buffer, ref bufferIndex, Convert.ToInt32(length));
                                WriteData(buffer, bufferIndex, dataIndex, cardDownload);
                                WriteSignature(buffer, ref bufferIndex, cardDownload);
                                cardDownload.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Card_Download_Workshop:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                // Both download file ids fill the same cardDownload field, so a
                                // later block replaces the earlier one.
                                cardDownload = new Card_Download();
                                WriteCardDownload(buffer, ref bufferIndex, Convert.ToInt32(length));
                                WriteData(buffer, bufferIndex, dataIndex, cardDownload);
                                WriteSignature(buffer, ref bufferIndex, cardDownload);
                                cardDownload.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Driving_Licence_Info:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                drivingLicenceInfo = new Driving_Licence_Info();
                                WriteDrivingLicenceInfo(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, drivingLicenceInfo);
                                WriteSignature(buffer, ref bufferIndex, drivingLicenceInfo);
                                drivingLicenceInfo.SignatureExists = true;
                            }
                            break;
                        }

                    #endregion
                    #region DDD

                    case EF_Events_Data:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                // eventsData is not created in this case, so WriteEventsData must
                                // assign it before WriteData reads it.
                                WriteEventsData(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, eventsData);
                                WriteSignature(buffer, ref bufferIndex, eventsData);
                                eventsData.SignatureExists = true;
                            }
                            break;
                        }

                    case EF_Faults_Data:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteFaultsData(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, faultsData);
                                WriteSignature(buffer, ref bufferIndex, faultsData);
                                faultsData.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Driver_Activity_Data:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                // The time zone offset, the summer time settings and the
                                // double-crew kilometre flag are passed only to the activity
                                // decoder.
                                WriteDriverActivityData(buffer, ref bufferIndex, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
                                WriteData(buffer, bufferIndex, dataIndex, driverActivityData);
                                WriteSignature(buffer, ref bufferIndex, driverActivityData);
                                driverActivityData.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Vehicles_Used:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteVehiclesUsed(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, vehiclesUsed);
                                WriteSignature(buffer, ref bufferIndex, vehiclesUsed);
                                vehiclesUsed.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Places:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WritePlaces(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, places);
                                WriteSignature(buffer, ref bufferIndex, places);
                                places.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Current_Usage:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                // Current usage, control activity, sensor installation, licence
                                // and download blocks are recreated on each occurrence, so a
                                // repeated file id keeps only the last one.
                                currentUsage = new Current_Usage();
                                WriteCurrentUsage(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, currentUsage);
                                WriteSignature(buffer, ref bufferIndex, currentUsage);
                                currentUsage.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Control_Activity_Data:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                controlActivityData = new Control_Activity_Data();
                                WriteControlActivityData(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, controlActivityData);
                                WriteSignature(buffer, ref bufferIndex, controlActivityData);
                                controlActivityData.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Specific_Conditions:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteSpecificConditions(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, specificConditions);
                                WriteSignature(buffer, ref bufferIndex, specificConditions);
                                specificConditions.SignatureExists = true;
                            }
                            break;
                        }

                    #endregion
                    #region TGD

                    case EF_Calibration:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteCalibration(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, calibration);
                                WriteSignature(buffer, ref bufferIndex, calibration);
                                calibration.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Sensor_Installation_Data:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                sensorInstallationData = new Sensor_Installation_Data();
                                WriteSensorInstallationData(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, sensorInstallationData);
                                WriteSignature(buffer, ref bufferIndex, sensorInstallationData);
                                sensorInstallationData.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Controller_Activity_Data:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteControllerActivityData(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, controllerActivityData);
                                WriteSignature(buffer, ref bufferIndex, controllerActivityData);
                                controllerActivityData.SignatureExists = true;
                            }
                            break;
                        }
                    case EF_Company_Activity_Data:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteCompanyActivityData(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, companyActivityData);
                                WriteSignature(buffer, ref bufferIndex, companyActivityData);
                                companyActivityData.SignatureExists = true;
                            }
                            break;
                        }

                    #endregion

                    case EF_Application_Identification:
                        {
                            if (signature.Contains(signatureOk))
                            {
                                WriteApplicationIdentification(buffer, ref bufferIndex);
                                WriteData(buffer, bufferIndex, dataIndex, applicationIdentification);
                                WriteSignature(buffer, ref bufferIndex, applicationIdentification);
                                applicationIdentification.SignatureExists = true;
                            }
                            break;
                        }
                    // Unknown id: traced and reported as false, with bufferIndex already moved
                    // past the five-byte header.
                    default:
                        {
                            TraceTool.New("SmartCard, ReadBuffer, " + AppContributionsStrings.UNKNOWNBLOCKDETECTED
                                                    + " at Solid.Services.CardServices.SmartCard.ReadBuffer(Byte[] buffer)");
                            exception = false;
                            return exception;
                        }
                }

                #endregion


            }
            catch (Exception e)
            {
                exception = true;
                // The log line names the file id from the header and, when given, the source path,
                // so a bad block can be traced to its file.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + $" - ERROR IN FILE CONTENTS : FILEID {fileName} - " + (string.IsNullOrEmpty(filePath) ? "" : $" FILE [{filePath}] - ") + e.Message + " " + e.StackTrace, true);
            }
            return exception;
        }
        /// <summary>
        /// Copies buffer[dataIndex] through buffer[bufferIndex - 1] into a new array on the block.
        /// With dataIndex 5 and bufferIndex 25, that is 20 bytes. Equal indices give an empty
        /// array, and a null block throws.
        /// </summary>
        private void WriteData(byte[] buffer, int bufferIndex, int dataIndex, BlockGen1 block)
        {
            block.data = new byte[bufferIndex - dataIndex];
            for (int i = 0; i < bufferIndex - dataIndex; i++)
                block.data[i] = buffer[dataIndex + i];
        }
        /// <summary>
        /// Loads the whole file into memory and passes it to ReadBuffer with the same time
        /// settings, plus the path for error logs. Returns false if the file cannot be opened or
        /// read, or if ReadBuffer throws; otherwise it returns ReadBuffer's own result.
        /// </summary>
        public override bool ReadFile(string path, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            FileStream fileStream = null;
            byte[] buffer;

            try
            {
                // Opened read-only; an open or read failure is logged and returns false before any
                // parsing.
                fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                buffer = new byte[fileStream.Length];
                // A single Read call for the full length; a length beyond int range makes
                // Convert.ToInt32 throw, which lands in the catch and returns false.
                fileStream.Read(buffer, 0, Convert.ToInt32(fileStream.Length));
            }
            catch (Exception e)
            {
                LogsTool.New("SmartCard, ReadFile, " + e.Message + " " + e.StackTrace);
                if (fileStream != null)
                    fileStream.Close();

                return false;
            }

            // Closed here on success; the catch above closes the stream itself before returning.
            if (fileStream != null)
                fileStream.Close();

            try
            {
                // Any exception from parsing is caught below and logged with the path; a false
                // result from ReadBuffer passes through unchanged.
                return ReadBuffer(buffer, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew, path);
            }
            catch
            {

                LogsTool.New("Fichier en erreur : " + path + "\n", true);

                return false;
            }

        }

        #endregion

        #region Backup De Certificats

        /// <summary>
        /// Saves a card dump, named by GetFileName, in the default temp folder, with the extension
        /// chosen from the given text. Nothing is written when VerifyCardTypeValid fails.
        /// </summary>
        public void WriteFile(string extension, byte[] buffer)
        {
            if (!VerifyCardTypeValid())
                return;

            CardFileExtension ext = GetExtension(extension);
            WriteFile(buffer, ext);
        }
        /// <summary>
        /// Same as above, with the extension picked by GetExtension without arguments.
        /// </summary>
        public void WriteFile(byte[] buffer)
        {
            if (!VerifyCardTypeValid())
                return;

            CardFileExtension ext = GetExtension();
            WriteFile(buffer, ext);
        }
        /// <summary>
        /// Builds a name under the given folder and writes the buffer there. Returns false on an
        /// empty name or a write failure. This overload makes no card-type check.
        /// </summary>
        public bool WriteFile(byte[] buffer, string path)
        {
            // With a trailing backslash, the text after the last backslash is empty.
            // GetTimeFromFileName then finds no extension, so the time comes from AssignTime
            // instead of the folder name.
            if (!path.EndsWith("\\"))
                path += "\\";

            CardFileExtension ext = GetExtension();
            // Replaced by the full path built from the folder, or by an empty string when no name
            // can be formed.
            path = GetFileName(path);
            if (path == string.Empty)
                return false;
            else
                return WritingFile(path, buffer);
        }
        /// <summary>
        /// Errors are logged and swallowed, so callers get no result; an empty generated name ends
        /// the call silently.
        /// </summary>
        private void WriteFile(byte[] buffer, CardFileExtension ext)
        {
            try
            {
                //writing the file
                try
                {
                    // An empty path makes GetFileName use the temp folder and take the time from
                    // AssignTime with no reading date.
                    string newName = GetFileName("", null, ext);
                    if (newName == string.Empty)
                        return;

                    WritingFile(newName, buffer);
                }
                #region Gestion des exceptions
                catch (Exception e)
                {
                    LogsTool.New("SmartCard, WriteFile, " + e.Message + " " + e.StackTrace);
                }
                #endregion
            }
            finally
            {
            }
        }
        /// <summary>
        /// Uses the card's default extension. path may be a file whose name holds a reading time;
        /// readingDate is used only when no valid time is found there.
        /// </summary>
        public override string GetFileName(string path = null, DateTime? readingDate = null)
        {
            return GetFileName(path, readingDate, GetExtension());
        }

        /// <summary>
        /// Builds the output path from the time parts, the issuing state code, the card number and
        /// the holder's name and initials. The time comes first from the file name in path, else
        /// from AssignTime, and path is then passed on to CreateFileName.
        /// </summary>
        private string GetFileName(string path, DateTime? readingDate, CardFileExtension ext)
        {
            string yyyy = "";
            string mm = "";
            string dd = "";
            string hhmm = "";

            // time file name only filed when opening
            if (!string.IsNullOrEmpty(path))
            {
                //Retrieve downloading date/time from position 6 to 15
                GetTimeFromFileName(ref yyyy, ref mm, ref dd, ref hhmm, path);
            }

            // incorrect time in file name
            if (!int.TryParse(yyyy, out _)
                || !int.TryParse(mm, out _)
                || !int.TryParse(dd, out _)
                || !int.TryParse(hhmm, out _))
            {
                // assgin time from read time or current date time
                AssignTime(ref yyyy, ref mm, ref dd, ref hhmm, readingDate);
            };

            // Only an empty string selects the temp folder; a null path skips this step and is
            // passed on as it is.
            if (path == "")
            {
                // The temp folder plus a fixed subfolder; this text becomes the base passed to
                // CreateFileName.
                path = System.IO.Path.GetTempPath() + "Solid5\\";
            }

            string countryCode = "";
            string cardNumber = "";
            // Reads identification.cardIdentification, so identification must be decoded before a
            // name is built.
            countryCode = GetCodeNationAlpha(identification.cardIdentification.cardIssuingMemberState);
            cardNumber = GetCardNumber();

            var nameInit = GetFirstNameInitials();
            var lastName = GetCardHolderLastName();

            path = CreateFileName(path, ext, countryCode, cardNumber, yyyy, mm, dd, hhmm, lastName, nameInit);
            return path;
        }
        /// <summary>
        /// Extracts year, month, day and hhmm text from fixed character positions of a file name,
        /// chosen by its upper-cased extension. All four are cleared first, so a path with no
        /// backslash or no dot, or with another extension, leaves them empty. A name too short for
        /// a position stops at that field: a DDD name of 12 characters sets yyyy, mm and dd but
        /// leaves hhmm empty.
        /// </summary>
        public void GetTimeFromFileName(ref string yyyy, ref string mm, ref string dd, ref string hhmm, string file)
        {
            yyyy = "";
            mm = "";
            dd = "";
            hhmm = "";

            if (!file.Contains("\\") || !file.Contains("."))
                return;

            // Keeps only the file name after the last backslash, so folder names never feed the
            // positions below.
            file = file.Substring(file.LastIndexOf('\\') + 1);
            var ext = file.Substring(file.LastIndexOf('.') + 1).ToUpper();
            switch (ext)
            {
                case "C1B":
                    try
                    {
                        // C1B names hold a two-digit year at positions 6-7, followed by month, day
                        // and hhmm with no separator; the caller only checks that each part is
                        // numeric.
                        yyyy = file.Substring(6, 2);
                        mm = file.Substring(8, 2);
                        dd = file.Substring(10, 2);
                        hhmm = file.Substring(12, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // Rien à faire
                    }
                    break;

                case "DDD":
                    try
                    {
                        // For DDD, the year is at 2-5, the month at 6-7, the day at 8-9 and hhmm
                        // at 11-14; the character at 10 is skipped.
                        yyyy = file.Substring(2, 4);
                        mm = file.Substring(6, 2);
                        dd = file.Substring(8, 2);
                        hhmm = file.Substring(11, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // Rien à faire
                    }
                    break;

                case "TGD":
                    try
                    {
                        // TGD positions start later: year at 10-13, month at 14-15, day at 16-17
                        // and hhmm at 19-22, skipping position 18.
                        yyyy = file.Substring(10, 4);
                        mm = file.Substring(14, 2);
                        dd = file.Substring(16, 2);
                        hhmm = file.Substring(19, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // Rien à faire
                    }
                    break;

                case "ESM":
                    try
                    {
                        // ESM names: year at 17-20, month at 21-22, day at 23-24 and hhmm at
                        // 25-28, with no separator.
                        yyyy = file.Substring(17, 4);
                        mm = file.Substring(21, 2);
                        dd = file.Substring(23, 2);
                        hhmm = file.Substring(25, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // Rien à faire
                    }
                    break;
                default:
                    return;

            }
        }
        /// <summary>
        /// Creates or overwrites the file at path with the whole buffer; returns false after
        /// logging if opening or writing fails.
        /// </summary>
        private bool WritingFile(string path, byte[] buffer)
        {
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                fileStream.Write(buffer, 0, buffer.Length);

                fileStream.Close();
                fileStream.Dispose();
            }
            catch (Exception e)
            {
                LogsTool.New("SmartCard, WritingFile, " + e.Message + " " + e.StackTrace);

                if ((fileStream != null))
                    fileStream.Close();
                return false;
            }

            return true;
        }

        #endregion

        #region Activity from/to following day management

        private void secondLabelPrg_TextChanged(object sender, EventArgs e)
        {
        }

        private void SmartCardService_UpdateSecondProgress(object sender, EventArgs e)
        {
        }

        #region Activity from/to following day management

        /// <summary>
        /// Find the right end time of the "day" : 
        /// It's not always 23:59 because of a card issue 
        /// where it might have a non decoded activities after the last decoded activity
        /// (breaking the linearity)
        /// </summary>
        /// <param name="listActivity">"Day" activities list</param>
        /// <param name="date"></param>
        /// <returns>Right or estimated day end date and time</returns>
        public DateTime GetDayEndTime(List<CardGeneric.Activity> listActivity, DateTime date)
        {
            // Keeps its default midnight value when the list is empty or no rule below matches,
            // which gives the start of date after the rebuild.
            DateTime dayEnd = new DateTime();

            try
            {
                // Walks backwards from the last activity. Example: rest 00:00, driving 06:00, rest
                // 18:00. The last is rest and its predecessor is driving, so the end is 18:00.
                for (int i = listActivity.Count - 1; i >= 0 ; i--)
                {
                    // Only the last activity can end the search at 23:59, and only when it is
                    // neither BREAK nor REST.
                    if (i == listActivity.Count - 1) // LAST
                    {
                        // if last vs day ... is there time left ?
                        if (listActivity[i].ActivityType != Enums.EF1BDecoder.BREAK && listActivity[i].ActivityType != Enums.EF1BDecoder.REST)
                            //the day is not really finished (card issue)
                        {
                            // Parsed with today's date; only its hour and minute are used below,
                            // giving 23:59 once seconds are dropped.
                            dayEnd = Convert.ToDateTime("23:59:59");
                            break;
                        }
                        // else 23 59 is OK
                    }

                    // In the card Data, day changes occur without taking care of TimeZone.
                    // So we missed a piece of the day (from 00:00 to when needed) => call it after
                    //   the previous day
                    if (i != 0)                 // FIRST
                        // PREVIOUS and not LIMIT
                        if (listActivity[i - 1].ActivityType != Enums.EF1BDecoder.BREAK && listActivity[i - 1].ActivityType != Enums.EF1BDecoder.REST)
                        {
                            // The start of the rest or break nearest the end whose predecessor is
                            // a working activity.
                            dayEnd = listActivity[i].DateStart;
                            break;
                        }
                }

                // Sets the end of day to 23:59 if first activity of day is LIMIT or BREAK
                // OR correct after while when time found is 00:00
                dayEnd = date.Date.AddHours(dayEnd.Hour).AddMinutes(dayEnd.Minute);
                // Any list whose RecordDaysSpan is not 1 gets 23:59 on date, replacing the value
                // found above.
                int days = RecordDaysSpan(listActivity);
                if (days != 1)
                    dayEnd = date.Date.AddHours(23).AddMinutes(59);

            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                                        ex.TargetSite.Name + "() " +
                                        ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return dayEnd;
        }

        #endregion
        private void MoveActivityToNextDay(List<Driver_Activity_Data.Card_Driver_Activity.Activity_Daily_Record> records, int i, ref int insert, ref int j)
        {
            // Moves activity j of day i to position insert of day i+1. insert grows so the next
            // moved activity keeps its order. j is decremented so that a caller's j++ lands on the
            // element that shifted into slot j. Day i+1 must exist.
            records[i + 1].activities.Insert(insert++, records[i].activities[j]);
            records[i].activities.RemoveAt(j--);
        }
        /// <summary>
        /// Scans from the end for the last point where the start hour drops; hours 22, 23, 1 return
        /// 1, the index before the drop. With no drop, the last index is returned if that activity
        /// is neither REST nor BREAK, else -1. An empty list throws on the last-element read, hence
        /// the check required before the call.
        /// </summary>
        public int GetFirstActivityIndexOfFollowingDay(List<CardGeneric.Activity> list)
        {
            //list must be verification before method use
            int index = -1;
            for (int i = list.Count - 2; i >= 0; i--)
            {
                if (list[i].DateStart.Hour <= list[i + 1].DateStart.Hour)
                    continue;
                return index = i;
            }
            if (index == -1)    //no changving day condition in list, but is it end list can be last day activity
                if (list[list.Count - 1].ActivityType != Enums.EF1BDecoder.REST && list[list.Count - 1].ActivityType != Enums.EF1BDecoder.BREAK)
                    index = list.Count - 1;
            return index;
        }
        /// <summary>
        /// Returns the start of the first activity whose base type is neither REST nor BREAK. A
        /// null or empty list, or one with only rests and breaks, gives the last second of date,
        /// 23:59:59.
        /// </summary>
        public DateTime GetDayBeginTime(List<CardGeneric.Activity> listActivity, DateTime date)
        {
            DateTime dayBegin = new DateTime();
            CardGeneric.Activity activity = null;

            if (listActivity != null && listActivity.Count > 0)
            {
                // Find returns the first match in list order, so leading rests and breaks are
                // passed over.
                activity = listActivity.Find(act => act.BaseType != BaseActivitiesTypes.REST && act.BaseType != BaseActivitiesTypes.BREAK);

            }
            if (activity != null)
            {
                dayBegin = activity.DateStart;
            }
            else
            {
                dayBegin = date.Date.AddDays(1).AddSeconds(-1);
            }
            return dayBegin;
        }

        #endregion

        /// <summary>
        /// Sums activity durations per type, in seconds, into the ref totals, which are reset to
        /// zero first. Each activity lasts until the next one starts, and the last lasts until
        /// midnight after its own start date. Example: driving at 08:00, then rest at 10:00, gives
        /// 7200 driving and 50400 rest. Zero or negative spans are ignored, and types outside the
        /// switch are not counted.
        /// </summary>
        public static void GetDayTotalsActivities(List<CardGeneric.Activity> records, int slot, ref int totalDriving,
                                       ref int totalWorking,
                                       ref int totalWaiting, ref int totalRest, ref int totalDouble)
        {
            List<CardGeneric.Activity> list = null;
            CardGeneric.Activity act = new CardGeneric.Activity();
            int actDuration = 0;

            try
            {
                totalDriving = 0;
                totalWorking = 0;
                totalWaiting = 0;
                totalRest = 0;
                totalDouble = 0;

                list = records;
                if (list.Count > 1)
                {
                    int TestTip = list.Count - 1;

                    for (int i = 0; i < TestTip; i++)
                    {

                        act = list[i];
                        // and then a better algo to calculate totals
                        // it takes in to account double crew
                        // double calculation by colonne
                        actDuration = (int)list[i + 1].DateStart.Subtract(act.DateStart).TotalSeconds;

                        if (actDuration > 0)
                        {
                            switch (act.ActivityType)
                            {
                                case Enums.EF1BDecoder.DRIVING: totalDriving = totalDriving + actDuration; break;
                                case Enums.EF1BDecoder.ACTIVE: totalWorking = totalWorking + actDuration; break;
                                // Waiting with a DOUBLE_CREW base type counts as double-crew time,
                                // not as waiting.
                                case Enums.EF1BDecoder.WAITING: if (!act.BaseType.Equals(BaseActivitiesTypes.DOUBLE_CREW))
                                        totalWaiting = totalWaiting + actDuration;
                                    else
                                        totalDouble = totalDouble + actDuration; break;
                                case Enums.EF1BDecoder.REST: totalRest = totalRest + actDuration; break;
                                case Enums.EF1BDecoder.DOUBLE_CREW: totalDouble = totalDouble + actDuration; break;
                                    // About Unknown activities not counted
                            }
                        }
                    }
                    // Last activity of the list is not counted into the forloop
                    DateTime activitytime = list[TestTip].DateStart.Date.AddDays(1);
                    actDuration = (int)activitytime.Subtract(list[TestTip].DateStart).TotalSeconds;
                    act = list[TestTip];
                    if (actDuration > 0)
                    {
                        switch (act.ActivityType)
                        {
                            case Enums.EF1BDecoder.DRIVING: totalDriving = totalDriving + actDuration; break;
                            case Enums.EF1BDecoder.ACTIVE: totalWorking = totalWorking + actDuration; break;
                            case Enums.EF1BDecoder.WAITING: if (!act.BaseType.Equals(BaseActivitiesTypes.DOUBLE_CREW))
                                    totalWaiting = totalWaiting + actDuration;
                                else
                                    totalDouble = totalDouble + actDuration; break;
                            case Enums.EF1BDecoder.REST: totalRest = totalRest + actDuration; break;
                            case Enums.EF1BDecoder.DOUBLE_CREW: totalDouble = totalDouble + actDuration; break;
                                // About Unknown activities not counted
                        }
                    }
                }
                else
                {

                    // A single activity counts as a full day of 86400 seconds, whatever its start
                    // time; an empty list leaves every total at zero.
                    if (list.Count == 1)
                    {

                        switch (list[0].ActivityType)
                        {
                            case Enums.EF1BDecoder.DRIVING: totalDriving = 24 * 60 * 60; break;
                            case Enums.EF1BDecoder.ACTIVE: totalWorking = 24 * 60 * 60; break;
                            case Enums.EF1BDecoder.WAITING: if (!list[0].BaseType.Equals(BaseActivitiesTypes.DOUBLE_CREW))
                                    totalWaiting = totalWaiting + 24 * 60 * 60;
                                else
                                    totalDouble = totalDouble + 24 * 60 * 60; break;
                            case Enums.EF1BDecoder.REST: totalRest = 24 * 60 * 60; break;
                            case Enums.EF1BDecoder.DOUBLE_CREW: totalDouble = 24 * 60 * 60; break;
                                //Else case : no activity over the day : can happen, no total to add.
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                                        ex.TargetSite.Name + "() " +
                                        ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// True when the record is null, has no activity list, has no activities, or holds only
        /// REST and BREAK.
        /// </summary>
        public bool DayWithoutActivities(Driver_Activity_Data.Card_Driver_Activity.Activity_Daily_Record rec)
        {
            bool ret = true;
            if (rec != null && rec.activities != null && rec.activities.Count > 0)
            {
                // All over a non-empty list: one activity of any other type makes the day count as
                // having activity.
                ret = rec.activities.All(act => act.ActivityType == Enums.EF1BDecoder.REST || act.ActivityType == Enums.EF1BDecoder.BREAK);
            }
            return ret;
        }

        /// <summary>
        /// Decodes the driver holder's birth day, month and year and returns them as a DateTime.
        /// Returns EmptyValues.DATETIME when a part is zero or not numeric. The cast requires a
        /// driver card holder identification. Another type, or an impossible date such as day 31 in
        /// a 30-day month, throws, and the exception is logged and rethrown.
        /// </summary>
        public DateTime GetCardHolderBirthdate()
        {
            DateTime birthDate;

            try
            {
                // Each part is decoded to text with its Datef code before being parsed as a
                // number.
                string day = CardDataDecoder.TranslateToString(
                    ((Identification.Driver_Card_Holder_Identification)identification.
                      cardHolderIdentification).cardHolderBirthDate.day, Datef.dayCode);
                string month =
                    CardDataDecoder.TranslateToString(((Identification.Driver_Card_Holder_Identification)identification
                      .cardHolderIdentification).cardHolderBirthDate.month, Datef.monthCode);
                string year =
                    CardDataDecoder.TranslateToString(((Identification.Driver_Card_Holder_Identification)identification.
                      cardHolderIdentification).cardHolderBirthDate.year, Datef.yearCode, false);
                int dayNum, monthNum, yearNum;

                if (!int.TryParse(day, out dayNum))
                {
                    birthDate = EmptyValues.DATETIME;
                }

                if (!int.TryParse(month, out monthNum))
                {
                    birthDate = EmptyValues.DATETIME;
                }

                if (!int.TryParse(year, out yearNum))
                {
                    birthDate = EmptyValues.DATETIME;
                }

                // A failed TryParse leaves its value at 0, so this single check covers both a zero
                // part and unreadable text.
                if (dayNum != 0 && monthNum != 0 && yearNum != 0)
                {
                    birthDate = new DateTime(yearNum, monthNum, dayNum);
                }
                else
                {
                    birthDate = EmptyValues.DATETIME;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                                        ex.TargetSite.Name + "() " +
                                        ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return birthDate;
        }
    }
}
