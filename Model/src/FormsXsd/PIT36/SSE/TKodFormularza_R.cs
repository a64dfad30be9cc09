namespace Model.FormsXsd.PIT36.SSE
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public enum TKodFormularza_R {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SSE-R")]
        SSE_R,
    }
}
