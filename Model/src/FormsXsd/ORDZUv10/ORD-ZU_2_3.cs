namespace Model.FormsXsd.ORDZUv10
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_ORD-ZU", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class Zalacznik_ORD_ZU {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_ORD_ZU Naglowek
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_ORD_ZUPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORD_ZU {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public TNaglowek_ORD_ZUKodFormularza KodFormularza
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public TNaglowek_ORD_ZUWariantFormularza WariantFormularza
        {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_ORD_ZUKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORD_ZUKodFormularza {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZU Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "ORD-ZU (3)";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "10-0E";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_ORD_ZUPozycjeSzczegolowe", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class Zalacznik_ORD_ZUPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        public string P_13
        {
            get;
            set;
        }
    }
}
