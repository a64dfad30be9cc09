// The data types and message contracts of the ministry's e-declaration gate (GateService WSDL),
// in the shape svcutil gives them, for the operations of GateServicePortType.
namespace VELDANIA.WebServiceMF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class sendDocument {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] document { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class sendUnsignDocument {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] document { get; set; }
        
        [System.ComponentModel.DefaultValueAttribute(sendUnsignDocumentLanguage.pl)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public sendUnsignDocumentLanguage language { get; set; } = sendUnsignDocumentLanguage.pl;
        
        [System.ComponentModel.DefaultValueAttribute(sendUnsignDocumentSignatureType.PIT)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public sendUnsignDocumentSignatureType signatureType { get; set; } = sendUnsignDocumentSignatureType.PIT;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class sendDocumentWithAttachment {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] document { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] attachment { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class requestUPO {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string refId { get; set; }
        
        [System.ComponentModel.DefaultValueAttribute(requestUPOLanguage.pl)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public requestUPOLanguage language { get; set; } = requestUPOLanguage.pl;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class sendDocumentResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string refId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int status { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statusOpis { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class sendUnsignDocumentResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string refId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int status { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statusOpis { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class sendDocumentWithAttachmentResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string refId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int status { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statusOpis { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public partial class requestUPOResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string upo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int status { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statusOpis { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public sendDocument sendDocument;
        
        public sendDocumentRequest() { }
        
        public sendDocumentRequest(sendDocument sendDocument) {
            this.sendDocument = sendDocument;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendDocumentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public sendDocumentResponse sendDocumentResponse;
        
        public sendDocumentResponse1() { }
        
        public sendDocumentResponse1(sendDocumentResponse sendDocumentResponse) {
            this.sendDocumentResponse = sendDocumentResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendUnsignDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public sendUnsignDocument sendUnsignDocument;
        
        public sendUnsignDocumentRequest() { }
        
        public sendUnsignDocumentRequest(sendUnsignDocument sendUnsignDocument) {
            this.sendUnsignDocument = sendUnsignDocument;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendUnsignDocumentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public sendUnsignDocumentResponse sendUnsignDocumentResponse;
        
        public sendUnsignDocumentResponse1() { }
        
        public sendUnsignDocumentResponse1(sendUnsignDocumentResponse sendUnsignDocumentResponse) {
            this.sendUnsignDocumentResponse = sendUnsignDocumentResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendDocumentWithAttachmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public sendDocumentWithAttachment sendDocumentWithAttachment;
        
        public sendDocumentWithAttachmentRequest() { }
        
        public sendDocumentWithAttachmentRequest(sendDocumentWithAttachment sendDocumentWithAttachment) {
            this.sendDocumentWithAttachment = sendDocumentWithAttachment;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendDocumentWithAttachmentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public sendDocumentWithAttachmentResponse sendDocumentWithAttachmentResponse;
        
        public sendDocumentWithAttachmentResponse1() { }
        
        public sendDocumentWithAttachmentResponse1(sendDocumentWithAttachmentResponse sendDocumentWithAttachmentResponse) {
            this.sendDocumentWithAttachmentResponse = sendDocumentWithAttachmentResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestUPORequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public requestUPO requestUPO;
        
        public requestUPORequest() { }
        
        public requestUPORequest(requestUPO requestUPO) {
            this.requestUPO = requestUPO;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class requestUPOResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        public requestUPOResponse requestUPOResponse;
        
        public requestUPOResponse1() { }
        
        public requestUPOResponse1(requestUPOResponse requestUPOResponse) {
            this.requestUPOResponse = requestUPOResponse;
        }
    }
}
