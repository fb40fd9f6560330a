// MonoReplyShim: a stand-in for what .NET Framework's WCF client does and Mono 6.8's does
// not: after a call made inside an OperationContextScope, OperationContext.Current holds
// the reply's incoming message properties (DOService reads the logOn response's
// Set-Cookie from them). This endpoint behaviour copies each reply's properties into an
// empty message and makes it the current context's incoming message. A program on .NET
// Framework leaves it out of its configuration.
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Stubs
{
    // The endpoint behaviour and its message inspector
    public class MonoReplyShim : IEndpointBehavior, IClientMessageInspector
    {
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            OperationContext context = OperationContext.Current;
            if (context != null)
            {
                Message incoming = Message.CreateMessage(reply.Version, (string)null);
                incoming.Properties.CopyProperties(reply.Properties);
                // The property is internal in Mono's System.ServiceModel
                typeof(OperationContext).GetProperty("IncomingMessage", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(context, incoming);
            }
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            return null;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    // Registers the behaviour in a configuration file's behaviorExtensions
    public class MonoReplyShimElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get { return typeof(MonoReplyShim); }
        }

        protected override object CreateBehavior()
        {
            return new MonoReplyShim();
        }
    }
}
