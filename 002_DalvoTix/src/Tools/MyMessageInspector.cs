using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace DalvoTix.Tools
{
    /// <summary>Writes each outgoing request and incoming reply to the trace listeners.</summary>
    public class MyMessageInspector : IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request = Yaz("İstek", request);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            reply = Yaz("Yanıt", reply);
        }

        // A message can be read once, so it is buffered and a fresh copy goes on.
        private static Message Yaz(string baslik, Message message)
        {
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            Trace.WriteLine(buffer.CreateMessage().ToString(), baslik);
            return buffer.CreateMessage();
        }
    }
}
