namespace Model.FormsXsd.PIT36.Unused {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_NZIPozycjeSzczegoloweP_C", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITNZI36/", AnonymousType=true)]
    public partial class Zalacznik_PIT_NZIPozycjeSzczegoloweP_C {
        
        private string p_C11Field;
        
        private decimal p_C12Field;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 p_C13Field;
        
        private string p_C14Field;
        
        private Model.FormsXsd.SharedV12.TWybor1_2 p_C15Field;
        
        private string typField = "G";

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C11")]
        public string P_C11 {
            get {
                return this.p_C11Field;
            }
            set {
                this.p_C11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C12")]
        public decimal P_C12 {
            get {
                return this.p_C12Field;
            }
            set {
                this.p_C12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C13")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_C13 {
            get {
                return this.p_C13Field;
            }
            set {
                this.p_C13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C14")]
        public string P_C14 {
            get {
                return this.p_C14Field;
            }
            set {
                this.p_C14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C15")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_C15 {
            get {
                return this.p_C15Field;
            }
            set {
                this.p_C15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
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
