/*
 * Reads a tachograph card dump from a file or byte array, picks generation 1 or generation 2 from
 * the first two bytes, and hands the whole buffer to a new Tacho or TachoGen2 decoder kept in the
 * public fields. ReadFile and ReadCardBuffer both go through ReadBuffer, which has to run before
 * Verification, since Verification checks only the decoder fields that are non-null.
 * GetFileReadingDate works apart from card decoding: it picks a file-name layout from the last
 * three characters of the name, cuts the date and time out of fixed positions, and caps the result
 * at the current time. Most failures are caught and become false or a fallback date instead of an
 * exception.
 */
using System;
using System.IO;
using SL_Tools.Extension;
using SL_Tools.Conversion;
using Solid.Tools.Logs;


namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Regroupement des cartes de génération 1 et 2.
    /// </summary>
    public class TachoGeneric : CardGeneric
    {
        /// <summary>
        /// ReadBuffer assigns only the field for the detected generation and leaves the other one
        /// as it was.
        /// </summary>
        public TachoGen2 cardGen2 = null;
        public Tacho cardGen1 = null;
        /// <summary>
        /// The chosen value is stored as an int in the base-class field isGeneration1, and
        /// ReadBuffer switches on that int.
        /// </summary>
        public enum GenerationType { UNKNOWN = 0, GEN1, GEN2 }
        
        
        public TachoGeneric()
		{
		}

        /// <summary>
        /// Exemple de module de lecture de fichier.
        /// </summary>
        /// <param name="path">Chemin d'accès au fichier</param>
        /// <returns>Buffer de données, null en cas d'erreur</returns>
        private byte[] ReadFile(string path)
        {
            FileStream file = null;
            // This starting value is what callers get when opening the file fails: a one-byte
            // array holding zero, not null.
            byte[] buffer = new byte[1] { 0x00 };
            try
            {
                file = new FileStream(path, FileMode.Open, FileAccess.Read);
                buffer = new byte[file.Length];
                // The whole file is read with one Read call into an array sized from the stream
                // length.
                file.Read(buffer, 0, Convert.ToInt32(file.Length));
            }
            catch (Exception ex)
            {
                if (file != null) file.Close();
                LogsTool.New("SmartCardGeneric, ReadFile, " + ex.Message + " " + ex.StackTrace);
            }
            if (file != null) file.Close();
            return buffer;
        }


        /// <summary>
        /// Vérifie la génération à partir du code ICC.
        /// </summary>
        /// <param name="filename"></param>
        private void SetGeneration(String filename)
        {
            // ReadBuffer passes the hex text of the buffer's first two bytes, so a dump whose
            // bytes render as 76 and 22 gives "7622" and is marked GEN2.
            try
            {
                // Carte de génération 1 (7601,7602,7603,7604,7605)
                if (filename == "7601" || filename == "7602" || filename == "7603" || filename == "7604" || filename == "7605")
                {
                    isGeneration1 = (int)GenerationType.GEN1;
                }
                // Carte de génération 2 (7621,7622,7623,7624,7625)
                else if (filename == "7621" || filename == "7622" || filename == "7623" || filename == "7624" || filename == "7625")
                {
                    isGeneration1 = (int)GenerationType.GEN2;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
		}


        /// <summary>
        /// Appel du décodage de carte.
        /// </summary>
        /// <param name="buffer">Buffer de données à décoder.</param>
        /// <param name="GMTTime">Heure GMT (timezone au Royaume-Uni)</param>
        /// <param name="summerTime">Time saving</param>
        /// <param name="summerTimeThreshold">Threashold Time saving support</param>
        /// <returns>Succés ou échec.</returns>
        public override bool ReadBuffer(byte[] buffer, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew, string filePath = null)
		{
			// Starts true and is ANDed with the decoder's result, so the decoder alone decides
			// success once a generation is found.
			bool res = true;
			try
			{
				// A null or empty buffer returns false at once, leaving CardBuffer and both
				// decoders untouched.
				if (buffer != null && buffer.Length > 0)
                {
                    // The buffer is stored before the generation check, so CardBuffer is replaced
                    // even when the code turns out to be unknown.
                    CardBuffer = buffer;
					int start = 0;
					string filename = "";
					// Only bytes 0 and 1 are used. With a one-byte buffer the guard below skips
					// index 1, the code has one byte of hex, matches no list, and the call fails.
					for(int i=start;i<start+2;i++)
					{
						if(i<buffer.Length)
						{
							try
							{
								filename += PrimitiveTypeConverter.ByteToHex(buffer[i]);
							}
							catch(IndexOutOfRangeException)
                            {
                                LogsTool.New(Languages.Strings.ATTENTION + " : " + Languages.Strings.UNKNOWNBLOCKDETECTED, true);
                                return false;
                            }
						}
					}

                    SetGeneration(filename);

                    // SetGeneration does not reset isGeneration1, so when the new code matches
                    // neither list, the value left by an earlier call on this instance picks the
                    // branch.
                    switch (isGeneration1)
                    {
                        case (int)GenerationType.GEN1:
                            // A new decoder is created on each call, replacing any earlier one of
                            // the same generation.
                            cardGen1 = new Tacho();
                            res &= cardGen1.ReadBufferGen1(buffer, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
                            break;
                        case (int)GenerationType.GEN2:
                            cardGen2 = new TachoGen2();
                            res &= cardGen2.ReadBufferGen2(buffer, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
                            break;
                        default:
                            res = false;
                            break;
                    }
				}
				else
				{
					res = false;
				}
                
                
			}
            catch (Exception ex)
            {
                // Exceptions thrown inside the decoders also end here, so they are logged and
                // become false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                res = false;
            }

			return res;
		}


        /// <summary>
        /// Lecture de fichier carte.
        /// </summary>
        /// <param name="path">Chemin d'accès au fichier</param>
        /// <param name="GMTTime">Heure GMT (timezone au Royaume-Uni)</param>
        /// <param name="summerTime">Time saving</param>
        /// <param name="summerTimeThreshold">Threashold Time saving support</param>
        /// <returns>Succés ou échec.</returns>
        public override bool ReadFile(string path, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            // On any error opening or reading the file, the error is logged and false is returned
            // without decoding.
            FileStream file = null;
            byte[] buffer = null;
            try
            {
                file = File.OpenRead(path);
                buffer = new byte[file.Length];
                file.Read(buffer, 0, Convert.ToInt32(file.Length));
            }
            catch (Exception ex)
            {
                LogsTool.New("SmartCard, ReadFile, " + ex.Message + " " + ex.StackTrace);
                if (file != null) file.Close();
                return false;
            }

            if (file != null) file.Close();
            try
            {
                // Returns ReadBuffer's own result. The filePath argument is not passed, so it
                // takes its default.
                if (ReadBuffer(buffer, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew) == true)
                {
                    return true;
                }
                else return false;
            }
            catch
            {
                // Reached only if ReadBuffer throws. The path is logged so the bad file can be
                // identified.
                LogsTool.New("Fichier en erreur : " + path + "\n", true);
                return false;
            }
        }

        /// <summary>
        /// Lecture de buffer carte.
        /// </summary>
        /// <param name="rawData">Buffer de données à décoder.</param>
        /// <param name="GMTTime">Heure GMT (timezone au Royaume-Uni)</param>
        /// <returns>Succés ou échec.</returns>
        public override bool ReadCardBuffer(byte[] rawData, int GMTTime, bool summerTime, int summerTimeThreshold, bool calculCardKmDoubleCrew)
        {
            // Adds one more catch around ReadBuffer, so an exception comes back as false.
            bool res = false;
            try
            {
                res = ReadBuffer(rawData, GMTTime, summerTime, summerTimeThreshold, calculCardKmDoubleCrew);
            }
            catch (Exception ex) 
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return res;
        }

		/// <summary>
		/// Effectue des traitements de vérification et de contrôle.
		/// </summary>
		/// <param name="executablePath">Path de l'executable pour retrouver la lecture Struct</param>
		public override bool Verification(string executablePath)
		{
			// With neither decoder set, as before any successful ReadBuffer, nothing is checked
			// and the result is true.
			bool res = true;
			try
			{
                if (cardGen1 != null)
                {
                    res &= cardGen1.Verification(executablePath);
                }

                if (cardGen2 != null)
                {
                    // Only the generation 1 check gets executablePath.
                    res &= cardGen2.Verification();
                }
			}
	        catch (Exception ex)
	        {
		        LogsTool.New("SmartCardGen2, Verification, " + ex.Message + " " + ex.StackTrace);
		        res = false;
	        }
            finally
            {
            }
            
			return res;
		}

        /// <summary>
        /// Rounvoie la date de lecture du fichier.
        /// </summary>
        /// <param name="fileName">Nom du fichier</param>
        /// <returns>Date</returns>
        public DateTime GetFileReadingDate(string fileName)
        {
            // Names shorter than three characters skip all parsing, and the current time is
            // returned.
            DateTime res = DateTime.Now;
            try
            {
                if (fileName.Length >= 3)
                {
                    // The last three characters are compared in upper case, so "card.ddd" picks
                    // DDD. Any extension not listed falls into ESM.
                    string ext = fileName.Right(3).ToUpper();
                    TachoFileExtension tfe;
                    switch (ext)
                    {
                        case "DDD":
                            tfe = TachoFileExtension.DDD;
                            break;
                        case "TGD":
                            tfe = TachoFileExtension.TGD;
                            break;
                        case "V1B":
                            tfe = TachoFileExtension.V1B;
                            break;
                        case "V1C":
                            tfe = TachoFileExtension.V1C;
                            break;
                        default:
                            tfe = TachoFileExtension.ESM;
                            break;
                    }

                    // Pour avoir juste le nom lorsque l'on fournit le chemin
                    if (fileName.Contains(@"\"))
                        fileName = fileName.Substring(fileName.LastIndexOf(@"\") + 1);

                    res = GetFileReadingDate(fileName, tfe);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return res;
        }

        /// <summary>
        /// Rounvoie la date de lecture du fichier.
        /// </summary>
        /// <param name="fileName">Nom du fichier</param>
        /// <param name="ext">Entension</param>
        /// <returns>Date</returns>
        public DateTime GetFileReadingDate(string fileName, TachoFileExtension ext)
        {
            return GetReadingDateString(fileName, ext);
        }



        /// <summary>
        /// Retourne la datetime à partir de la date en string
        /// </summary>
        /// <param name="yyyy"></param>
        /// <param name="MM"></param>
        /// <param name="dd"></param>
        /// <param name="hh"></param>
        /// <param name="mm"></param>
        /// <returns></returns>
        private DateTime GetDateTimeFromDateString(string yyyy, string MM, string dd, string hh, string mm)
        {
            // If a component is not numeric, Convert.ToInt32 throws before the parse and Now is
            // returned. If the parse reports false, the result is whatever it wrote to res.
            DateTime res = DateTime.Now;
            try
            {
                if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(MM), Convert.ToInt32(dd), out res))
	            {
                    try
                    {
                        // res is assigned only after both additions succeed, so a bad hour or
                        // minute leaves the date at midnight, never half adjusted.
                        res = res.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mm));
                    }
                    catch (Exception)
                    {
                    }
	            }
            }
            catch (Exception)
	        {    
            }
            return res;
        }

        private DateTime GetReadingDateString(string fileName, TachoFileExtension ext)
		{
            string yyyy, MM, dd, hh, mm;
            
			// Both values start at Now, so any failed branch below leaves the current time as the
			// answer.
			DateTime res = DateTime.Now;
			DateTime dtfichier = DateTime.Now;
            string[] parametres = null;
			try
			{
                switch (ext)
                {
                    // V1B.1000.1169887_20061214055241_20061214111028_001.V1B
                    // +2 versions tahcomaster V1C
                    case TachoFileExtension.V1B:
                    case TachoFileExtension.V1C:
                        // Five two-character fields at offsets 16, 18, 20, 22 and 24 are read as
                        // year, month, day, hour and minute. The year goes on as a two-digit
                        // number.
                        yyyy = fileName.Substring(16, 2);
                        MM = fileName.Substring(18, 2);
                        dd = fileName.Substring(20, 2);
                        hh = fileName.Substring(22, 2);
                        mm = fileName.Substring(24, 2);
                        dtfichier = GetDateTimeFromDateString(yyyy, MM, dd, hh, mm);
                        break;

                    // 11031169887_270304_0956_0014.DDD
                    // 2660000031078488_20131128_1530.DDD
                    case TachoFileExtension.DDD:
                        // The first try takes year 2–5, month 6–7, day 8–9, hour 11–12 and minute
                        // 13–14. Two leading characters then "20131128_1530" give 28 Nov 2013
                        // 15:30.
                        yyyy = fileName.Substring(2, 4);
                        MM = fileName.Substring(6, 2);
                        dd = fileName.Substring(8, 2);
                        hh = fileName.Substring(11, 2);
                        mm = fileName.Substring(13, 2);
                        try
                        {
                            // If a component is not numeric, Convert throws and the catch below
                            // skips the underscore fallback, so the result stays Now. Only a false
                            // return from the parse reaches the fallback.
                            if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(MM), Convert.ToInt32(dd), out res) == true)
	                        {
                                try
                                {
                                    dtfichier = res.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mm));
                                }
                                catch (Exception)
                                {
                                }
	                        }
                            else
	                        {
                                // The fallback scans the underscore-separated parts for the first
                                // one that is 12 characters long and starts with "20", read as
                                // yyyyMMddhhmm.
                                parametres = fileName.Split('_');
                                if (parametres.Length > 0)
                                {
                                    for (int i = 0; i < parametres.Length; i++)
                                    {
                                        // Il s'agit pas d'un numéro de carte
                                        if (parametres[i].Length == 12 && parametres[i].Substring(0,2) == "20")
                                        {
                                            // For example "201311281530" gives 2013-11-28 15:30.
                                            // The last part still carries ".DDD", so it can only
                                            // match if it is not the last part.
                                            yyyy = parametres[i].Substring(0, 4);
                                            MM = parametres[i].Substring(4, 2);
                                            dd = parametres[i].Substring(6, 2);
                                            hh = parametres[i].Substring(8, 2);
                                            mm = parametres[i].Substring(10, 2);

                                            if (PrimitiveTypeConverter.DateTimeTryParse(Convert.ToInt32(yyyy), Convert.ToInt32(MM), Convert.ToInt32(dd), out res) == true)
                                            {
                                                try
                                                {
                                                    dtfichier = res.AddHours(Convert.ToInt32(hh)).AddMinutes(Convert.ToInt32(mm));
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }

                                            // Scanning stops at the first matching part even if
                                            // its date fails to parse.
                                            break;
                                        }
                                    }
                                }
	                        }
                        }
                        catch (Exception)
                        {
                        }

                        break;
                    // 1394534_20100107100526_20100107104633.TGD
                    case TachoFileExtension.TGD:
                        // Takes 13 characters starting 17 from the end. For "X_20100107_1046.TGD"
                        // that is "20100107_1046": year 0–3, month 4–5, day 6–7, one skipped
                        // separator, hour 9–10, minute 11–12, giving 2010-01-07 10:46.
                        string fi = fileName.Substring(fileName.Length - 17, 13);
                        yyyy = fi.Substring(0, 4);
                        MM = fi.Substring(4, 2);
                        dd = fi.Substring(6, 2);
                        hh = fi.Substring(9, 2);
                        mm = fi.Substring(11, 2);
                        dtfichier = GetDateTimeFromDateString(yyyy, MM, dd, hh, mm);
                        break;

                    case TachoFileExtension.ESM:
                        // A 12-digit yyyyMMddhhmm block is expected right after a 16-character
                        // prefix, so "…16 chars…201001071046" gives 2010-01-07 10:46.
                        yyyy = fileName.Substring(16, 4);
                        MM = fileName.Substring(20, 2);
                        dd = fileName.Substring(22, 2);
                        hh = fileName.Substring(24, 2);
                        mm = fileName.Substring(26, 2);
                        dtfichier = GetDateTimeFromDateString(yyyy, MM, dd, hh, mm);
                        break;
                    default:
                        break;
                }

                // A date in the future is replaced by the current time, so the result is never
                // later than now.
                if (dtfichier.Ticks > DateTime.Now.Ticks)
                {
                    dtfichier = DateTime.Now;
                }

			}
            catch (System.ArgumentOutOfRangeException)
            {
            }
            finally
            {
                // Runs on both paths, so the result is always dtfichier, never the intermediate
                // res.
                res = dtfichier;
            }

			return res;
		}

        /// <summary>
        /// ESM also stands for every extension GetFileReadingDate does not recognise, so such names
        /// are read with the ESM offsets.
        /// </summary>
        public enum TachoFileExtension { V1B, DDD, TGD, ESM, V1C }
        
    }
}
