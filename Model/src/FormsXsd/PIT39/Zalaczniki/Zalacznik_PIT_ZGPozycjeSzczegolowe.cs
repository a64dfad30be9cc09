namespace Model.FormsXsd.PIT39.Zalaczniki {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_ZGPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/18/eD/PITZGZ39/", AnonymousType=true)]
    public class Zalacznik_PIT_ZGPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public TKodKrajuWydania P_7 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        public decimal P_33 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        public decimal P_34 {
            get;
            set;
        }
    }
}
