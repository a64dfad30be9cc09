namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITBR36/")]
    public partial class TNaglowek_PIT_BR {
        
        private TNaglowek_PIT_BRKodFormularza kodFormularzaField;
        
        private TNaglowek_PIT_BRWariantFormularza wariantFormularzaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_BRKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_BRWariantFormularza WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
}
