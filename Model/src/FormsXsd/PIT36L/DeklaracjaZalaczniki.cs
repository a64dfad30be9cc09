#pragma warning disable 1591

namespace Model.FormsXsd.PIT36L {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaZalaczniki", Namespace="http://crd.gov.pl/wzor/2025/09/25/13874/", AnonymousType=true)]
    public partial class DeklaracjaZalaczniki {
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36X/")]
        public Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_B Zalacznik_PIT_B { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITBR36X/")]
        public Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_BR Zalacznik_PIT_BR { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZ36LX/")]
        public Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_Z Zalacznik_PIT_Z { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_SE", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
        public Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_SE Zalacznik_PIT_SE { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_IP", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITIP36X/")]
        public Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_IP Zalacznik_PIT_IP { get; set; }
        
        private System.Collections.Generic.List<Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZG> _zalacznik_PIT_ZG;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZG36LX/")]
        public System.Collections.Generic.List<Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZG> Zalacznik_PIT_ZG {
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
        
        public DeklaracjaZalaczniki() {
            this._zalacznik_PIT_ZG = new System.Collections.Generic.List<Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZG>();
            this._zalacznik_PIT_NZI = new System.Collections.Generic.List<Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_NZI>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/")]
        public Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DS Zalacznik_PIT_DS { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/")]
        public Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_PM Zalacznik_PIT_PM { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/")]
        public Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_O Zalacznik_PIT_O { get; set; }
        
        private System.Collections.Generic.List<Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_NZI> _zalacznik_PIT_NZI;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_NZI", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITNZI36X/")]
        public System.Collections.Generic.List<Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_NZI> Zalacznik_PIT_NZI {
            get {
                return this._zalacznik_PIT_NZI;
            }
            set {
                this._zalacznik_PIT_NZI = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zalacznik_PIT_NZISpecified {
            get {
                return ((this.Zalacznik_PIT_NZI != null) 
                            && (this.Zalacznik_PIT_NZI.Count != 0));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_MIT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITMIT36X/")]
        public Model.FormsXsd.PIT36L.Unused.Zalacznik_PIT_MIT Zalacznik_PIT_MIT { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_WOT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
        public Model.FormsXsd.PITWOT.Zalacznik_PIT_WOT Zalacznik_PIT_WOT { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Model.FormsXsd.ORDZUv10.Zalacznik_ORD_ZU Zalacznik_ORD_ZU { get; set; }
    }
}
