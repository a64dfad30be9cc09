using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36.SSE.Zalaczniki {
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("TNaglowek_SSE_R_AKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSERA/")]
    public class TNaglowek_SSE_R_AKodFormularza {
        
        [XmlTextAttribute()]
        public TKodFormularza_RA Value {
            get;
            set;
        }
        
        [XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        [XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        private string _kodSystemowy = "SSER/A (3)";
        
        [XmlIgnoreAttribute()]
        private string _wersjaSchemy = "9-0E";
    }
}
