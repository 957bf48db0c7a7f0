using System;
using System.Net;

namespace SL_WebServices.Tools
{
    /// <summary>
    /// Test de joignabilité d'une adresse web (par exemple le WSDL d'un webservice).
    /// </summary>
    public static class SLWebClient
    {
        /// <summary>
        /// True quand une requête GET sur l'adresse reçoit une réponse HTTP 200. Une adresse vide,
        /// une erreur réseau ou un autre code donne false.
        /// </summary>
        public static bool CheckConnectionSL(string url)
        {
            bool result = false;
            try
            {
                if (!string.IsNullOrEmpty(url))
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    request.Method = "GET";
                    request.Timeout = 30000;
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        result = (response.StatusCode == HttpStatusCode.OK);
                    }
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
    }
}
