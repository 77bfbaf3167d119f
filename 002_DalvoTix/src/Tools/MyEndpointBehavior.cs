/*
 * Adds MyMessageInspector to the client runtime of any endpoint this behavior is attached to. The
 * remaining IEndpointBehavior members do nothing.
 */
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace DalvoTix.Tools
{
    public class MyEndpointBehavior : IEndpointBehavior
    {
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Mesaj inspector'ı ekle
            clientRuntime.MessageInspectors.Add(new MyMessageInspector());
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}
