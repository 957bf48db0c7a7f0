using System;
using System.Runtime.Serialization;

namespace SL_Exception.Exceptions
{
    /// <summary>
    /// Erreur technique (base de données, fichier, service) remontée par les processus vers les
    /// services, l'exception d'origine en InnerException.
    /// </summary>
    [Serializable]
    public class TechnicalException : Exception
    {
        public TechnicalException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected TechnicalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
