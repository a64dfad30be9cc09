namespace Model.FormsXsd.PIT36.Unused.Melsarel
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza_PIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/")]
    public enum TKodFormularza_PIT_PM {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/PM")]
        PITSlashPM,
    }
}
