namespace Model.FormsXsd.PIT36.Unused
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_PIT_NZI", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITNZI36/")]
    public enum TKodFormularza_PIT_NZI {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/NZI")]
        PITSlashNZI,
    }
}
