namespace Model.FormsXsd.PIT36.SSE {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class TNaglowek_SSE_R {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_SSE_RKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_SSE_RWariantFormularza WariantFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OkresOd")]
        public TNaglowek_SSE_ROkresOd OkresOd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OkresDo")]
        public TNaglowek_SSE_ROkresDo OkresDo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_SSE_RKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class TNaglowek_SSE_RKodFormularza {
        
        private string _kodSystemowy = "SSE-R (5)";

        private string _wersjaSchemy = "10-0E";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_R Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_SSE_ROkresOd", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class TNaglowek_SSE_ROkresOd {
        
        private string _poz = "P_4";
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("poz")]
        public string poz {
            get {
                return this._poz;
            }
            set {
                this._poz = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_SSE_ROkresDo", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class TNaglowek_SSE_ROkresDo {
        
        private string _poz = "P_5";
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("poz")]
        public string poz {
            get {
                return this._poz;
            }
            set {
                this._poz = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    [System.Xml.Serialization.XmlRootAttribute("TIdentyfikatorOsobyFizycznej", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class TIdentyfikatorOsobyFizycznej {
        
        [System.Xml.Serialization.XmlElementAttribute("NIP")]
        public string NIP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze")]
        public string ImiePierwsze { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public string Nazwisko { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", DataType="date")]
        public System.DateTime DataUrodzenia { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    [System.Xml.Serialization.XmlRootAttribute("TPodmiotDowolnyBezAdresu", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zalacznik_SSE_RPodmiot1))]
    public class TPodmiotDowolnyBezAdresu {
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna")]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class Zalacznik_SSE_R {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_SSE_R Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Zalacznik_SSE_RPodmiot1 Podmiot1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_SSE_RPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Zalaczniki")]
        public Zalacznik_SSE_RZalaczniki Zalaczniki { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_SSE_RPodmiot1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class Zalacznik_SSE_RPodmiot1 : TPodmiotDowolnyBezAdresu {
        
        private string _rola = "Składający";
        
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
