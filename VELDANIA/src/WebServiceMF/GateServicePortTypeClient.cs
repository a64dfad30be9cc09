// The client of the ministry's e-declaration gate (GateService, SOAP 1.1), in the shape svcutil
// gives it: the typed operations of GateServicePortType and the plain ones WSClient calls.
namespace VELDANIA.WebServiceMF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public interface GateServicePortTypeChannel : GateServicePortType, System.ServiceModel.IClientChannel
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    public partial class GateServicePortTypeClient : System.ServiceModel.ClientBase<GateServicePortType>, GateServicePortType, System.IDisposable
    {
        public enum EndpointConfiguration
        {
            GateServiceSOAP11port,
        }

        public GateServicePortTypeClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(GateServicePortTypeClient.GetBindingForEndpoint(endpointConfiguration, remoteAddress), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        sendDocumentResponse1 GateServicePortType.sendDocument(sendDocumentRequest request)
        {
            return base.Channel.sendDocument(request);
        }

        public sendDocumentResponse sendDocument(sendDocument sendDocument1)
        {
            return ((GateServicePortType)this).sendDocument(new sendDocumentRequest(sendDocument1)).sendDocumentResponse;
        }

        sendUnsignDocumentResponse1 GateServicePortType.sendUnsignDocument(sendUnsignDocumentRequest request)
        {
            return base.Channel.sendUnsignDocument(request);
        }

        public sendUnsignDocumentResponse sendUnsignDocument(sendUnsignDocument sendUnsignDocument1)
        {
            return ((GateServicePortType)this).sendUnsignDocument(new sendUnsignDocumentRequest(sendUnsignDocument1)).sendUnsignDocumentResponse;
        }

        sendDocumentWithAttachmentResponse1 GateServicePortType.sendDocumentWithAttachment(sendDocumentWithAttachmentRequest request)
        {
            return base.Channel.sendDocumentWithAttachment(request);
        }

        public sendDocumentWithAttachmentResponse sendDocumentWithAttachment(sendDocumentWithAttachment sendDocumentWithAttachment1)
        {
            return ((GateServicePortType)this).sendDocumentWithAttachment(new sendDocumentWithAttachmentRequest(sendDocumentWithAttachment1)).sendDocumentWithAttachmentResponse;
        }

        requestUPOResponse1 GateServicePortType.requestUPO(requestUPORequest request)
        {
            return base.Channel.requestUPO(request);
        }

        public requestUPOResponse requestUPO(requestUPO requestUPO1)
        {
            return ((GateServicePortType)this).requestUPO(new requestUPORequest(requestUPO1)).requestUPOResponse;
        }

        void System.IDisposable.Dispose()
        {
            // A faulted channel cannot be closed, only aborted.
            if (this.State == System.ServiceModel.CommunicationState.Faulted)
                this.Abort();
            else
                this.Close();
        }

        /// <summary>
        /// SOAP 1.1 over HTTP; transport security when the gate's address is https.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration, string remoteAddress)
        {
            if ((endpointConfiguration == EndpointConfiguration.GateServiceSOAP11port))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                if (new System.Uri(remoteAddress).Scheme == System.Uri.UriSchemeHttps)
                    result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
    }
}
