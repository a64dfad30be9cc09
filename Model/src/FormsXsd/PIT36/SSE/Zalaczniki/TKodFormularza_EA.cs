namespace Model.FormsXsd.PIT36.SSE.Zalaczniki
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_EA", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSEA/")]
    public enum TKodFormularza_EA {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SSE/A")]
        SSESlashA,
    }
}
