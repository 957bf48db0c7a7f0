/*
 * Builds a user and application context record, either by decoding an encrypted token with
 * RijndaelEnhanced or from explicit values. The token is read as semicolon-separated fields in the
 * order Ns, User, IdTSE, Host, refresh ticks and application name, and the last two are optional.
 * Any exception in either constructor is logged and swallowed, so construction never throws.
 */
using System;
using System.Runtime.Serialization;

namespace SL_Business.Objects
{
    public class UsersControlsAppCont
    {
        /// <summary>
        /// Both constants are passed to RijndaelEnhanced for every token the first constructor
        /// decodes.
        /// </summary>
        public const string PassPhrase = "YOUR_PASS_PHRASE";      // Can be any string
        public const string InitVector = "YOUR_INIT_VECTOR";              // Must be 16 bytes

        [DataMember]
        public int Ns { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public int IdTSE { get; set; }

        [DataMember]
        public string Host { get; set; }

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public DateTime LastDateRefresh { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }


        /// <summary>
        /// Desglosa el parámetro encriptado
        /// </summary>
        /// <param name="pkId">Clave pkId de la trazabilidad de l APP (almacenada en los ChildWindow)</param>
        /// <param name="Uctrl">Valor enriptado de la cadena</param>
        public UsersControlsAppCont(string pkId,string Uctrl)
        {
            try
            {
                SL_Tools.Crypto.RijndaelEnhanced rijndael = new SL_Tools.Crypto.RijndaelEnhanced(PassPhrase, InitVector);
                var dataDecrypt = string.Empty;


                // A null or empty token skips decryption, and splitting the empty string yields
                // one field, so the default branch below is taken.
                if (!string.IsNullOrEmpty(Uctrl)) dataDecrypt = rijndael.Decrypt(Uctrl);
                var ss = dataDecrypt.Split(';');
                // Fewer than four fields gives the default record: zeros, empty strings and a
                // refresh date one day in the past.
                if (ss.Length >= 4)
                {
                    PkId = pkId;
                    // For example, "5;u1;3;pc01" gives Ns 5, User u1, IdTSE 3 and Host pc01, a
                    // refresh date one day ago, and ApplicationName left null.
                    Ns = Convert.ToInt32(ss[0].ToString());
                    User = ss[1];
                    IdTSE = Convert.ToInt32(ss[2]);
                    Host = ss[3];

                    if (ss.Length >= 5) //Fecha
                    {
                        // The fifth field is read as DateTime ticks.
                        var date = Convert.ToInt64(ss[4]);
                        LastDateRefresh = new DateTime(date);
                    } else
                    {
                        LastDateRefresh = DateTime.Now.AddDays(-1);
                    }

                    if (ss.Length >= 6) //Nombre App
                    {
                        ApplicationName = ss[5];
                    }
                } else
                {
                    PkId = pkId;
                    Ns = 0;
                    User = string.Empty;
                    IdTSE = 0;
                    Host = string.Empty;
                    LastDateRefresh = DateTime.Now.AddDays(-1);
                    ApplicationName = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // After a failed conversion, properties assigned earlier, such as PkId, keep their
                // values and later ones stay at their defaults.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
        }



        /// <summary>
        /// Crea la instancia con los valores indicados
        /// </summary>
        /// <param name="pkId">Clave pkId de la trazabilidad de l APP (almacenada en los ChildWindow)</param>
        public UsersControlsAppCont(string pkId, int ns, string user, int idTSE, string host, DateTime lastDateRefresh)
        {
            try
            {
                PkId = pkId;
                Ns = ns;
                User = user;
                IdTSE = idTSE;
                Host = host;
                // This constructor never sets ApplicationName, so it stays null.
                LastDateRefresh = lastDateRefresh;

            }  
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
        }
    }
}
