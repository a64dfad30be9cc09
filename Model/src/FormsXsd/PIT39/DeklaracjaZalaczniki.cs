namespace Model.FormsXsd.PIT39 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaZalaczniki", Namespace="http://crd.gov.pl/wzor/2023/10/23/12946/", AnonymousType=true)]
    public class DeklaracjaZalaczniki {
        
        private System.Collections.Generic.List<Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZG> _zalacznik_PIT_ZG;
        
        public DeklaracjaZalaczniki() {
            this._zalacznik_PIT_ZG = new System.Collections.Generic.List<Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZG>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/18/eD/PITZGZ39/")]
        public System.Collections.Generic.List<Model.FormsXsd.PIT39.Zalaczniki.Zalacznik_PIT_ZG> Zalacznik_PIT_ZG {
            get {
                return this._zalacznik_PIT_ZG;
            }
            set {
                this._zalacznik_PIT_ZG = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zalacznik_PIT_ZGSpecified {
            get {
                return ((this.Zalacznik_PIT_ZG != null) 
                            && (this.Zalacznik_PIT_ZG.Count != 0));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Model.FormsXsd.ORDZUv10.Zalacznik_ORD_ZU Zalacznik_ORD_ZU {
            get;
            set;
        }
    }
}
