namespace Model.FormsXsd.PIT28 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TAdresPolski1 : Forms.IAdresPolski<TAdresPolski1KodKraju> {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresPolski1KodKraju _kodKraju = TAdresPolski1KodKraju.PL;
        
        [System.Xml.Serialization.XmlElementAttribute("KodKraju")]
        public TAdresPolski1KodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                this._kodKraju = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo")]
        public string Wojewodztwo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Powiat")]
        public string Powiat { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Gmina")]
        public string Gmina { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Ulica")]
        public string Ulica { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("NrDomu")]
        public string NrDomu { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu")]
        public string NrLokalu { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc")]
        public string Miejscowosc { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy")]
        public string KodPocztowy { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TAdresZagraniczny :Forms.IAdresZagraniczny<TAdresZagranicznyKodKraju> {
        
        [System.Xml.Serialization.XmlElementAttribute("KodKraju")]
        public TAdresZagranicznyKodKraju KodKraju { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy")]
        public string KodPocztowy { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc")]
        public string Miejscowosc { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Ulica")]
        public string Ulica { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("NrDomu")]
        public string NrDomu { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu")]
        public string NrLokalu { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna3AdresZamieszkania))]
    public class TAdres1 : Forms.IAdres<TAdresPolski1, TAdresZagraniczny> {
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPol")]
        public TAdresPolski1 AdresPol { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr")]
        public TAdresZagraniczny AdresZagr { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TNaglowek {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowekKodFormularza KodFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowekWariantFormularza WariantFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("CelZlozenia")]
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Rok")]
        public string Rok { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("KodUrzedu")]
        public Model.FormsXsd.SharedV12.TKodUS1 KodUrzedu { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TNaglowekKodFormularza {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT-28 (27)";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPodatku = "PPE";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajZobowiazania = "Z";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("kodPodatku")]
        public string kodPodatku {
            get {
                return this._kodPodatku;
            }
            set {
                this._kodPodatku = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajZobowiazania")]
        public string rodzajZobowiazania {
            get {
                return this._rodzajZobowiazania;
            }
            set {
                this._rodzajZobowiazania = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TNaglowekCelZlozenia {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_6";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public Model.FormsXsd.SharedV12.TCelZlozenia Value { get; set; }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TIdentyfikatorOsobyFizycznej1 {
        
        [System.Xml.Serialization.XmlElementAttribute("NIP")]
        public string NIP { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PESEL")]
        public string PESEL { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze")]
        public string ImiePierwsze { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public string Nazwisko { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia")]
        public TIdentyfikatorOsobyFizycznej1DataUrodzenia DataUrodzenia { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TIdentyfikatorOsobyFizycznej1DataUrodzenia {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_10";
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeklaracjaPodmiot1))]
    public class TOsobaFizyczna3 {
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania")]
        public TOsobaFizyczna3AdresZamieszkania AdresZamieszkania { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class TOsobaFizyczna3AdresZamieszkania : TAdres1 {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        public string rodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                this._rodzajAdresu = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    [System.Xml.Serialization.XmlRootAttribute("Deklaracja", Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class Deklaracja {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek Naglowek { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Pouczenia")]
        public decimal Pouczenia { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalaczniki")]
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna3 {
        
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
}
