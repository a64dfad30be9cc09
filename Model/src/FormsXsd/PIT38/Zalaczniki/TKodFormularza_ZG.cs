namespace Model.FormsXsd.PIT38.Zalaczniki
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/18/eD/PITZGZ38/")]
    public enum TKodFormularza_ZG {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITSlashZG,
    }
}
