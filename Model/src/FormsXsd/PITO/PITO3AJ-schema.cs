namespace Model.FormsXsd.PITO {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPodmiot1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    public class Zalacznik_PIT_OPodmiot1 : Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Melsarel";
        
        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola {
            get {
                return this._rola;
            }
            set {
                this._rola = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPodmiot2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    public class Zalacznik_PIT_OPodmiot2 : Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Małżonek";
        
        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola {
            get {
                return this._rola;
            }
            set {
                this._rola = value;
            }
        }
    }
}
