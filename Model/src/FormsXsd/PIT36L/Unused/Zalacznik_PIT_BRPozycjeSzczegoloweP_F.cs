namespace Model.FormsXsd.PIT36L.Unused {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_BRPozycjeSzczegoloweP_F", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITBR36X/", AnonymousType=true)]
    public class Zalacznik_PIT_BRPozycjeSzczegoloweP_F {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
        
        [System.Xml.Serialization.XmlElementAttribute("P_F82")]
        public string P_F82 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F83A")]
        public Model.FormsXsd.SharedV12.TKodKraju P_F83A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F84")]
        public string P_F84 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F85")]
        public string P_F85 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F86")]
        public string P_F86 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F87")]
        public string P_F87 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F88")]
        public string P_F88 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F89")]
        public string P_F89 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F90")]
        public string P_F90 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F91")]
        public string P_F91 { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
    }
}
