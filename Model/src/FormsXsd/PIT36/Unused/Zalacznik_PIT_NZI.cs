namespace Model.FormsXsd.PIT36.Unused {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_NZI", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITNZI36/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_NZI", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITNZI36/")]
    public partial class Zalacznik_PIT_NZI {
        
        private TNaglowek_PIT_NZI naglowekField;
        
        private Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 podmiot1Field;
        
        private Zalacznik_PIT_NZIPozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_NZI Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_NZIPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
