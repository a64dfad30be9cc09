namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITBR36/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITBR36/")]
    public partial class Zalacznik_PIT_BR {
        
        private TNaglowek_PIT_BR naglowekField;
        
        private Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 podmiot1Field;
        
        private Zalacznik_PIT_BRPozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_BR Naglowek {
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
        public Zalacznik_PIT_BRPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
