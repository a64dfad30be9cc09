using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT36.SSE.Zalaczniki {
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("TNaglowek_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSERA/")]
    public class TNaglowek_SSE_R_A {
        
        [XmlElementAttribute("KodFormularza")]
        public TNaglowek_SSE_R_AKodFormularza KodFormularza {
            get;
            set;
        }
        
        [XmlElementAttribute("WariantFormularza")]
        public TNaglowek_SSE_R_AWariantFormularza WariantFormularza {
            get;
            set;
        }
    }
}
