/*
 * Runs the receiving side of a semicolon-delimited text protocol with a remote peer as a state
 * machine. DecodeData takes one incoming message, reads it according to the current State, and
 * updates State along with output properties that the caller reads afterwards. A message is either
 * an exact token or a keyword prefix followed by fields, such as a calibration error code, title
 * and text, or up to six scan result codes. In the busy state a chain of decoders tries each
 * request keyword in turn and stops at the first match, which picks the next state and, for file
 * requests, the key in FileToBeSendKey.
 */
using System;
using SL_Tools;
using System.Windows;

namespace SL_Tools.Twain
{
    public class SolidscanConnectionManager
    {
        /// <summary>
        /// Prefix that an incoming message must start with to be accepted as an identification. It
        /// is also sent back through DataToSend when identification succeeds from the free state.
        /// </summary>
        public const string REMOTENAME_IDENT = "SOLID";
        public const string CALIBRATION_PARAMETERS = "CALIBRATION_PARAMETERS";
        public const string DOCALIBRATION = "DOCALIBRATION";
        public const string DOSCAN = "DOSCAN";
        public const string DOSCANBOLID = "DOSCANBOLID";
        public const string DODOCSCAN = "DODOCSCAN";
        public const string RESULTCALIBRATION = "RESULTCALIBRATION";
        public const string GETSCANDIB = "GETSCANDIB";
        public const string GET_MAGNIFYINGGLASS = "GET_MAGNIFYINGGLASS";
        public const string GET_DISK_IMGAGES = "GET_DISK_IMGAGES";
        public const string GET_DISK_TXT = "GET_DISK_TXT";
        public const string PARAMANALYSE = "PARAMANALYSE";
        public const string ENDOFFILE = "SOLIDFILEEXIT";
        /// <summary>
        /// Field separator for every multi-field message. For example,
        /// "RESULTCALIBRATION;3;Title;Text" splits into four parts, with the keyword at index 0.
        /// </summary>
        public const char SepChamps = ';';

        /// <summary>
        /// State codes kept in _state. The numbering has gaps, and DecodeData has no case for
        /// CAISSE_ERROR, CAISSE_CALIBRATIONREQUEST or CAISSE_TXTREQUEST, so input is ignored while
        /// State holds one of those values.
        /// </summary>
        private const int CAISSE_FREE = 0;
        private const int CAISSE_BUSY = 1;
        private const int CAISSE_BILL_ACQUIRING = 2;
        private const int CAISSE_CLOSE = 3;
        private const int CAISSE_REMISE_EN_COURS = 4;
        private const int CAISSE_CALIBRATIONVALIDATE = 5;
        private const int CAISSE_SCANVALIDATE = 6;
        private const int CAISSE_CALIBRATIONREQUEST = 7;
        private const int CAISSE_ERROR = 9;
        private const int CAISSE_TXTREQUEST = 11;
        private const int CAISSE_ANALYSEPARAM = 12;
        private const int CAISSE_SCANDOCSVALIDATE = 14;

        /// <summary>
        /// Error code parsed from a RESULTCALIBRATION message. Any non-zero value moves the session
        /// to CAISSE_ERROR.
        /// </summary>
        private int _msgErreur = 0;
        private string _msgTitre = string.Empty;
        private string _msgText = string.Empty;
        /// <summary>
        /// Keyword of the last matched file request (GETSCANDIB, GET_MAGNIFYINGGLASS,
        /// GET_DISK_IMGAGES or GET_DISK_TXT). Each of those decoders clears it before testing, so
        /// it is empty after a busy message that matches none of them.
        /// </summary>
        private string _fileToBeSendKey = string.Empty;
        private string _fileToReception = string.Empty;
        /// <summary>
        /// Starts at 0 (CAISSE_FREE), so a new instance only accepts an identification message
        /// until State changes.
        /// </summary>
        int _state = 0;
        int _calibration6Disk;
        /// <summary>
        /// Six result codes from the latest scan result message, read through GetResultErrAnalyse
        /// with an index from 0 to 5.
        /// </summary>
        private int[] _resultErrAnalyse = new int[6];
        /// <summary>
        /// Reply token chosen by DecodeData. It is not cleared between calls, so a caller that
        /// reads it keeps seeing the previous value until a later message assigns a new one.
        /// </summary>
        private string _dataToSend;
        #region props
        public int MsgErreur
        {
            get
            {
                return _msgErreur;
            }
            set
            {
                _msgErreur = value;
            }
        }
        public string MsgTitre
        {
            get
            {
                return _msgTitre;
            }
            set
            {
                _msgTitre = value;
            }
        }
        public string MsgText
        {
            get
            {
                return _msgText;
            }
            set
            {
                _msgText = value;
            }
        }
        public string FileToBeSendKey
        {
            get
            {
                return _fileToBeSendKey;
            }
            set
            {
                _fileToBeSendKey = value;
            }
        }
        public string FileToReception
        {
            get
            {
                return _fileToReception;
            }
            set
            {
                _fileToReception = value;
            }
        }
        public int State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        public int Calibration6Disk
        {
            get
            {
                return _calibration6Disk;
            }
            set
            {
                _calibration6Disk = value;
            }

        }
        public string DataToSend
        {
            get
            {
                return _dataToSend;
            }
            set
            {
                _dataToSend = value;
            }
        }
        #endregion props

        /// <summary>
        /// State and DataToSend are not set here: State keeps its initial 0 (free) and DataToSend
        /// stays null.
        /// </summary>
        public SolidscanConnectionManager()
        {
            MsgErreur = 0;
            MsgTitre  = string.Empty;
            MsgText   = string.Empty;
            FileToBeSendKey = string.Empty;
            FileToReception = string.Empty;
        }

        /// <summary>
        /// Callers must read the output properties after each call, because the next call can
        /// overwrite them. A null message throws NullReferenceException in most states, because the
        /// checks read data.Length or call data.IndexOf; a message that fails numeric parsing
        /// throws FormatException.
        /// </summary>
        public void DecodeData(string data)
        {
            bool _IsDecoded = false;

            try
            {
                switch (State)
                {
                    case CAISSE_FREE:
                        // From the free state, identification also sets the reply to
                        // REMOTENAME_IDENT. From the closed state below, the same check only
                        // returns to busy and sends no reply.
                        if (IdentRemoteOk(data))
                        {
                            State = CAISSE_BUSY;
                            DataToSend = REMOTENAME_IDENT;
                        }
                        break;

                    case CAISSE_CLOSE:
                        if (IdentRemoteOk(data))
                        {
                            State = CAISSE_BUSY;
                        }
                        break;
                    case CAISSE_BUSY:
                        // The decoders run in a fixed order and each stops the chain once it
                        // reports a match. A matching decoder sets the next state itself, for
                        // example GETSCANDIB leads to CAISSE_TXTREQUEST and DOCALIBRATION leads to
                        // CAISSE_CALIBRATIONREQUEST.
                        _IsDecoded = DecodeCALIBRATION_PARAMETERS(data);
                        if(_IsDecoded)
                        {
                            DataToSend = CALIBRATION_PARAMETERS;
                        }
                        if(!_IsDecoded)
                        {
                             _IsDecoded = DecodeDOCALIBRATION(data);
                        }
                        if(!_IsDecoded)
                        {
                            _IsDecoded = DecodeDOSCAN(data);
                        }
                        if(!_IsDecoded)
                        {
                            _IsDecoded = DecodeGETSCANDIB(data);
                        }
                        if(!_IsDecoded)
                        {
                            _IsDecoded = DecodeGET_DISK_IMGAGES(data);
                        }
                        if (!_IsDecoded)
                        {
                            _IsDecoded = DecodeGET_MAGNIFYINGGLASS(data);
                        }
                        if (!_IsDecoded)
                        {
                            _IsDecoded = DecodeGET_DISK_TXT(data);
                        }
                        if (!_IsDecoded)
                        {
                            _IsDecoded = DecodePARAMANALYSE(data);
                            if(_IsDecoded)
                            {
                                DataToSend = PARAMANALYSE;
                            }
                        }
                        break;
                    // While bill acquisition is in progress, every message is dropped without
                    // changing state.
                    case CAISSE_BILL_ACQUIRING:
                        break;
                    case CAISSE_REMISE_EN_COURS:
                        if (data == CALIBRATION_PARAMETERS)
                        {
                            State = CAISSE_BUSY;
                        }
                        break;
                    case CAISSE_CALIBRATIONVALIDATE:
                        // An exact DOCALIBRATION token returns to busy, but the result check still
                        // runs afterwards on the same data. A RESULTCALIBRATION message with a
                        // non-zero error code therefore leaves State at CAISSE_ERROR instead of
                        // busy.
                        if (data == DOCALIBRATION)
                        {
                            State = CAISSE_BUSY;
                        }
                        if (DecodeRESULTCALIBRATION(data))
                        {
                            State = CAISSE_BUSY;
                        }
                        break;
                    case CAISSE_SCANVALIDATE:
                        // Any message that contains RESULTCALIBRATION, wherever it appears, ends
                        // scan validation and returns to busy without parsing scan codes.
                        if (data.IndexOf(RESULTCALIBRATION) < 0)
                        {
                            if (data == DOSCAN || data == DOSCANBOLID)
                            {
                                State = CAISSE_BUSY;
                            }
                            else
                            {
                                if (data.IndexOf(DOSCAN) >= 0 || data.IndexOf(DOSCANBOLID) >= 0)
                                {
                                    // DOSCANBOLID must be removed before DOSCAN, because DOSCAN is
                                    // a prefix of it; the reverse order would leave "BOLID"
                                    // behind. For example, "1;0;2;0;0;0DOSCAN" becomes
                                    // "1;0;2;0;0;0", which is parsed before returning to busy.
                                    data = data.Replace(DOSCANBOLID, string.Empty);
                                    data = data.Replace(DOSCAN, string.Empty);
                                    // Skips parsing when the message was only markers, because an
                                    // empty string would make the integer conversion throw.
                                    if (data.Length > 0)
                                    {
                                        DecodeResultScan(data);
                                    }

                                    State = CAISSE_BUSY;
                                }
                                else
                                {
                                    // A message with no end marker is a result line and is parsed
                                    // while the state stays at scan validation, so several result
                                    // lines can arrive before the closing token.
                                    DecodeResultScan(data);
                                }
                             }
                        }
                        else
                        {
                             State = CAISSE_BUSY;
                        }
                        break;
                    case CAISSE_SCANDOCSVALIDATE:
                        if (data == DODOCSCAN)
                        {
                            State = CAISSE_BUSY;
                        }
                        else
                        {
                            // A message that contains DODOCSCAN returns to busy, and the text left
                            // after removing the marker is not parsed. Any other message is parsed
                            // as scan results and the state does not change.
                            if (data.IndexOf(DODOCSCAN) >= 0)
                            {
                                data = data.Replace(DODOCSCAN, string.Empty);

                                State = CAISSE_BUSY;
                            }
                            else
                            {
                                DecodeResultScan(data);
                            }
                        }
                        break;
                    case CAISSE_ANALYSEPARAM:
                        if (data == PARAMANALYSE)
                        {
                            State = CAISSE_BUSY;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows, so every exception from decoding reaches the caller of DecodeData.
                throw ex;
            }
        }//end of method DecodeData
        /// <summary>
        /// Compares only the first REMOTENAME_IDENT.Length characters, so "SOLID" and "SOLIDxyz"
        /// both match. The length check comes first because Substring would throw on shorter input.
        /// </summary>
        private bool IdentRemoteOk(string data)
        {
            bool _result = false;
            try
            {
                if (data.Length >= REMOTENAME_IDENT.Length)
                {
                    if (data.Substring(0, REMOTENAME_IDENT.Length) == REMOTENAME_IDENT)
                    {
                            _result = true;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return _result;
        }
        private bool DecodeCALIBRATION_PARAMETERS(string data)
        {
            bool result = false;
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Resets the three message fields before testing, so a message without the
        /// RESULTCALIBRATION prefix leaves them as 0 and empty. Fields after the keyword are read
        /// by position and any missing one keeps its reset value, so "RESULTCALIBRATION;0" gives
        /// code 0 with an empty title and text. An empty or non-numeric code field throws
        /// FormatException.
        /// </summary>
        private bool DecodeRESULTCALIBRATION(string data)
        {
            bool result = false;
            string[] strData = null;
            int n = 0;
            int length = 0;

            try
            {
                MsgErreur = 0;
                MsgText = string.Empty;
                MsgTitre = string.Empty;
                if (data.Length >= RESULTCALIBRATION.Length)
                {
                    if (data.Substring(0, RESULTCALIBRATION.Length) == RESULTCALIBRATION)
                    {
                        strData = data.Split(SepChamps);
                        length = strData.Length;
                        if (length >= 1)
                        {
                            result = true;
                            n = 0;
                            n++;
                            if (n < length) MsgErreur = Convert.ToInt32(strData[n]);
                            n++;
                            if (n < length) MsgTitre = strData[n].Trim();
                            n++;
                            if (n < length) MsgText = strData[n].Trim();
                        }

                    }
                }//fin ouverture calibration renvoyé par Solidscan

                // Runs whether or not the prefix matched, but MsgErreur can only be non-zero after
                // a match. For example, code 3 sets CAISSE_ERROR and returns false, so the
                // caller's branch does not return to busy.
                if(MsgErreur != 0)
                {
                    State = CAISSE_ERROR;
                    result = false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Clears Calibration6Disk on every call, even when the prefix does not match. For example,
        /// "DOCALIBRATION;1" sets it to 1, while "DOCALIBRATION" alone leaves it at 0. A request is
        /// accepted only when State is not already CAISSE_CALIBRATIONREQUEST, so a repeated request
        /// in that state returns false.
        /// </summary>
        private bool DecodeDOCALIBRATION(string data)
        {
            bool result = false;
            string[] strData = null;
            int n = 0;
            int length = 0;

            try
            {
                Calibration6Disk = 0;
                if (data.Length >= DOCALIBRATION.Length)
                {
                    if (data.Substring(0, DOCALIBRATION.Length) == DOCALIBRATION)
                    {
                        if (State != CAISSE_CALIBRATIONREQUEST)
                        {
                            strData = data.Split(SepChamps);
                            length = strData.Length;
                            if (length >= 1)
                            {
                                n = 0;
                                n++;
                                if (n < length) Calibration6Disk = Convert.ToInt32(strData[n]);
                            }

                            State = CAISSE_CALIBRATIONREQUEST;
                            result = true;
                        }
                    }
                }//fin test calibration renvoyé par Solidscan
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        private bool DecodeDOSCAN(string data)
        {
            bool result = false;
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// Accepts any message that starts with the keyword. Trailing text is ignored, and the
        /// keyword itself, not the message, is stored as the file key.
        /// </summary>
        private bool DecodeGETSCANDIB(string data)
        {
            bool result = false;
            string GETFILErequest = GETSCANDIB;

            try
            {
                FileToBeSendKey = string.Empty;

                if (data.Length >= GETFILErequest.Length)
                {
                    if (data.Substring(0, GETFILErequest.Length) == GETFILErequest)
                    {
                        {
                            FileToBeSendKey = GETFILErequest;
                            State = CAISSE_TXTREQUEST;
                            result = true;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// Same prefix test as the other file requests. It runs after GET_DISK_IMGAGES in the
        /// chain, and its reset of FileToBeSendKey is skipped once an earlier request has matched.
        /// </summary>
        private bool DecodeGET_MAGNIFYINGGLASS(string data)
        {
            bool result = false;
            string GETFILErequest = GET_MAGNIFYINGGLASS;

            try
            {
                FileToBeSendKey = string.Empty;

                if (data.Length >= GETFILErequest.Length)
                {
                    if (data.Substring(0, GETFILErequest.Length) == GETFILErequest)
                    {
                            FileToBeSendKey = GETFILErequest;
                            State = CAISSE_TXTREQUEST;
                            result = true;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// The keyword is shorter than neither of the other disk request, and neither is a prefix
        /// of the other, so the order of these two decoders does not change which one matches.
        /// </summary>
        private bool DecodeGET_DISK_IMGAGES(string data)
        {
            bool result = false;
            string GETFILErequest = GET_DISK_IMGAGES;

            try
            {
                FileToBeSendKey = string.Empty;

                if (data.Length >= GETFILErequest.Length)
                {
                    if (data.Substring(0, GETFILErequest.Length) == GETFILErequest)
                    {
                        FileToBeSendKey = GETFILErequest;
                        State = CAISSE_TXTREQUEST;
                        result = true;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// Always fills all six slots: missing positions become 0 and fields beyond the sixth are
        /// ignored. For example, "4;1" gives 4,1,0,0,0,0. An empty field, as in "4;1;", or an empty
        /// message makes Convert.ToInt32 throw FormatException; slots already written before the
        /// failure keep their new values.
        /// </summary>
        private bool DecodeResultScan(string data)
        {
            bool result = false;
            string[] strData = null;
            int length = 0;

            try
            {
                if (data.Length >= 0)
                {
                    strData = data.Split(SepChamps);
                    length = strData.Length;
                    {
                        result = true;

                        for (int i = 0; i < 6; i++ )
                        {
                            _resultErrAnalyse[i] = 0;
                            if (i < length)
                            {
                                _resultErrAnalyse[i] = Convert.ToInt32(strData[i]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// Last file request in the chain. When it fails, FileToBeSendKey stays empty for this
        /// message because each earlier decoder also cleared it.
        /// </summary>
        private bool DecodeGET_DISK_TXT(string data)
        {
            bool result = false;
            string GETFILErequest = GET_DISK_TXT;

            try
            {
                FileToBeSendKey = string.Empty;

                if (data.Length >= GETFILErequest.Length)
                {
                    if (data.Substring(0, GETFILErequest.Length) == GETFILErequest)
                    {
                        {
                            FileToBeSendKey = GETFILErequest;
                            State = CAISSE_TXTREQUEST;
                            result = true;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// An index outside 0 to 5 throws IndexOutOfRangeException to the caller. Values are those
        /// of the last scan result line parsed, or 0 if none has been parsed.
        /// </summary>
        public int GetResultErrAnalyse(int index)
        {
            int result = 0;
            try
            {
                result = _resultErrAnalyse[index];
            }
            catch (Exception ex)
            {
                 throw ex;
            }
            return result;
        }
        private bool DecodePARAMANALYSE(string data)
        {
            bool result = false;
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
    }
}
