namespace Model.FormsXsd.PIT36.SSE.Zalaczniki
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_RA", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSERA/")]
    public enum TKodFormularza_RA {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SSE-R/A")]
        SSE_RSlashA,
    }
}
