namespace Model.FormsXsd.PIT36L.Zalaczniki
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZG36LX/")]
    public enum TKodFormularza_PIT_ZG {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITSlashZG,
    }
}
