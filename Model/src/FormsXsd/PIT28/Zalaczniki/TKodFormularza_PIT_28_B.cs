namespace Model.FormsXsd.PIT28.Zalaczniki
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_PIT_28_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/")]
    public enum TKodFormularza_PIT_28_B {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-28/B")]
        PIT_28SlashB,
    }
}
