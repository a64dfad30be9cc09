namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITMIT36/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_MIT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITMIT36/")]
    public class Zalacznik_PIT_MIT {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_MIT Naglowek {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 Podmiot1 {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_MITPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
}
