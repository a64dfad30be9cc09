using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT36.SSE.Zalaczniki {
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("Zalacznik_SSE-R_A", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSERA/")]
    [XmlRootAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSERA/")]
    public class Zalacznik_SSE_R_A {
        
        [XmlElementAttribute("Naglowek")]
        public TNaglowek_SSE_R_A Naglowek {
            get;
            set;
        }
        
        [XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_SSE_R_APozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
}
