using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

using Solid.Tools.Logs;

namespace SL_Exception
{
    /// <summary>
    /// Comportement posé sur une classe de service WCF : toute exception non interceptée par une
    /// opération exposée est journalisée puis renvoyée au client sous forme de faute SOAP
    /// (FaultException portant le message d'origine) au lieu de fermer le canal.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExceptionBehaviorAttribute : Attribute, IServiceBehavior, IErrorHandler
    {
        #region IServiceBehavior

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // Intercepter les erreurs de chaque canal ouvert pour le service
            foreach (ChannelDispatcherBase dispatcherBase in serviceHostBase.ChannelDispatchers)
            {
                ChannelDispatcher dispatcher = dispatcherBase as ChannelDispatcher;
                if (dispatcher != null)
                {
                    dispatcher.ErrorHandlers.Add(this);
                }
            }
        }

        #endregion

        #region IErrorHandler

        /// <summary>
        /// Journalise l'erreur (sans boîte de message : côté serveur).
        /// </summary>
        public bool HandleError(Exception error)
        {
            if (error.TargetSite != null)
            {
                LogsTool.New(error.TargetSite.DeclaringType.FullName + "\n" + error.TargetSite.Name + "() " + error.Message + " " + error.StackTrace, true);
            }
            else
            {
                LogsTool.New(error.Message + " " + error.StackTrace, true);
            }
            return true;
        }

        /// <summary>
        /// Une erreur qui n'est pas déjà une faute est renvoyée au client comme faute portant son message.
        /// </summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            if (error is FaultException)
            {
                return;
            }
            FaultException faultException = new FaultException(new FaultReason(error.Message), new FaultCode("Receiver"));
            fault = Message.CreateMessage(version, faultException.CreateMessageFault(), faultException.Action);
        }

        #endregion
    }
}
