namespace Model.FormsXsd.PIT36L.Unused
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_PIT_SE", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public enum TKodFormularza_PIT_SE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/SE")]
        PITSlashSE,
    }
}
