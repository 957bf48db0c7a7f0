// Stand-in for: the SOAP endpoints of the outside telematics services (Customer, DriverActivity,
// Files, Geo, Tracking). Their operations all carry the SOAP action "", so a request is told apart
// by the name of its body element: this base class receives every message, finds the public method
// of the stand-in named like that element, reads the body into the method's parameter type with
// XmlSerializer, and writes the returned object back as "<name>Response" in the namespace of the
// request (Mono's client leaves that namespace out, .NET's puts it in).
// A FaultException thrown by a method goes back as a SOAP fault with its message.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn.WebServices
{
    [ServiceContract]
    public interface IAnySoapMessage
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Process(Message request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public abstract class SoapStandIn : StandInBase, IAnySoapMessage
    {
        public Message Process(Message request)
        {
            XmlDictionaryReader body = request.GetReaderAtBodyContents();
            string operation = body.LocalName;
            string ns = body.NamespaceURI;
            MethodInfo method = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == operation && m.GetParameters().Length == 1);
            if (method == null)
                return Fault(request, "operation not served by this stand-in: " + operation);

            Type parameterType = method.GetParameters()[0].ParameterType;
            object argument = new XmlSerializer(parameterType, new XmlRootAttribute(operation) { Namespace = ns }).Deserialize(body);
            object result;
            try
            {
                result = method.Invoke(this, new[] { argument });
            }
            catch (TargetInvocationException ex) when (ex.InnerException is FaultException)
            {
                return Fault(request, ex.InnerException.Message);
            }
            return Message.CreateMessage(request.Version, (string)null, new XmlBody(result, operation + "Response", ns));
        }

        private static Message Fault(Message request, string reason)
        {
            MessageFault fault = MessageFault.CreateFault(FaultCode.CreateSenderFaultCode("Client", ""), reason);
            return Message.CreateMessage(request.Version, fault, "");
        }

        private class XmlBody : BodyWriter
        {
            private readonly object _Value;
            private readonly string _Name;
            private readonly string _Namespace;

            public XmlBody(object value, string name, string ns) : base(true)
            {
                _Value = value;
                _Name = name;
                _Namespace = ns;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                XmlSerializerNamespaces none = new XmlSerializerNamespaces();
                none.Add("", "");
                // A result type that names its own root element (a wrapped answer) is written as it says.
                XmlSerializer serializer = _Value.GetType().IsDefined(typeof(XmlRootAttribute), false)
                    ? new XmlSerializer(_Value.GetType())
                    : new XmlSerializer(_Value.GetType(), new XmlRootAttribute(_Name) { Namespace = _Namespace });
                serializer.Serialize(writer, _Value, none);
            }
        }
    }
}
