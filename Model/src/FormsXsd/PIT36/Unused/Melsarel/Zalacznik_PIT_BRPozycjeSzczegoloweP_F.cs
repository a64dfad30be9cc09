namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITBR36/")]
    public class Zalacznik_PIT_BRPozycjeSzczegoloweP_F {
        
        private string _F82Field;
        
        private Model.FormsXsd.SharedV12.TKodKraju _F83AField;
        
        private string _F84Field;
        
        private string _F85Field;
        
        private string _F86Field;
        
        private string _F87Field;
        
        private string _F88Field;
        
        private string _F89Field;
        
        private string _F90Field;
        
        private string _F91Field;
        
        private string typField = "G";
        
        [System.Xml.Serialization.XmlElementAttribute("P_F82")]
        public string P_F82 {
            get {
                return this._F82Field;
            }
            set {
                this._F82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F83A")]
        public Model.FormsXsd.SharedV12.TKodKraju P_F83A {
            get {
                return this._F83AField;
            }
            set {
                this._F83AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F84")]
        public string P_F84 {
            get {
                return this._F84Field;
            }
            set {
                this._F84Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F85")]
        public string P_F85 {
            get {
                return this._F85Field;
            }
            set {
                this._F85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F86")]
        public string P_F86 {
            get {
                return this._F86Field;
            }
            set {
                this._F86Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F87")]
        public string P_F87 {
            get {
                return this._F87Field;
            }
            set {
                this._F87Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F88")]
        public string P_F88 {
            get {
                return this._F88Field;
            }
            set {
                this._F88Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F89")]
        public string P_F89 {
            get {
                return this._F89Field;
            }
            set {
                this._F89Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F90")]
        public string P_F90 {
            get {
                return this._F90Field;
            }
            set {
                this._F90Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_F91")]
        public string P_F91 {
            get {
                return this._F91Field;
            }
            set {
                this._F91Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }
}
