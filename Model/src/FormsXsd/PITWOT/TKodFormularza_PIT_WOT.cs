namespace Model.FormsXsd.PITWOT
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_PIT_WOT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
    public enum TKodFormularza_PIT_WOT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/WOT")]
        PITSlashWOT,
    }
}
