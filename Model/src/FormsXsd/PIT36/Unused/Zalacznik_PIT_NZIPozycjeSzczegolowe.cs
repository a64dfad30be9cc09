namespace Model.FormsXsd.PIT36.Unused {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_NZIPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITNZI36/", AnonymousType=true)]
    public partial class Zalacznik_PIT_NZIPozycjeSzczegolowe {
        
        private Model.FormsXsd.SharedV12.TKodKrajuUE p_9Field;
        
        private System.Collections.Generic.List<Zalacznik_PIT_NZIPozycjeSzczegoloweP_C> p_CField;

        /// <remarks/>
        public Zalacznik_PIT_NZIPozycjeSzczegolowe() {
            this.p_CField = new System.Collections.Generic.List<Zalacznik_PIT_NZIPozycjeSzczegoloweP_C>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        public Model.FormsXsd.SharedV12.TKodKrajuUE P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public System.Collections.Generic.List<Zalacznik_PIT_NZIPozycjeSzczegoloweP_C> P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
    }
}
