namespace Model.FormsXsd.PIT36.Zalaczniki
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_PIT_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36/")]
    public enum TKodFormularza_PIT_B {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/B")]
        PITSlashB,
    }
}
