namespace Model.FormsXsd.PIT37 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TAdresPolski : Model.Forms.IAdresPolski<TAdresPolskiKodKraju> {
        
        [System.Xml.Serialization.XmlElementAttribute("KodKraju")]
        public TAdresPolskiKodKraju KodKraju {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo")]
        public string Wojewodztwo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Powiat")]
        public string Powiat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Gmina")]
        public string Gmina {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Ulica")]
        public string Ulica {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrDomu")]
        public string NrDomu {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu")]
        public string NrLokalu {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc")]
        public string Miejscowosc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy")]
        public string KodPocztowy {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresZagraniczny", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TAdresZagraniczny : Model.Forms.IAdresZagraniczny<TAdresZagranicznyKodKraju> {
        
        [System.Xml.Serialization.XmlElementAttribute("KodKraju")]
        public TAdresZagranicznyKodKraju KodKraju {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy")]
        public string KodPocztowy {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc")]
        public string Miejscowosc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Ulica")]
        public string Ulica {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrDomu")]
        public string NrDomu {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu")]
        public string NrLokalu {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna1AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna2AdresZamieszkania))]
    public class TAdres : Model.Forms.IAdres<TAdresPolski, TAdresZagraniczny> {
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPol")]
        public TAdresPolski AdresPol {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr")]
        public TAdresZagraniczny AdresZagr {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TNaglowek {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowekKodFormularza KodFormularza {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowekWariantFormularza WariantFormularza {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CelZlozenia")]
        public TNaglowekCelZlozenia CelZlozenia {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Rok")]
        public string Rok {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KodUrzedu")]
        public Model.FormsXsd.SharedV12.TKodUS1 KodUrzedu {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekKodFormularza", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TNaglowekKodFormularza {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT-37 (31)";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajZobowiazania = "Z";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPodatku = "PIT";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-1E";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute("kodPodatku")]
        public string kodPodatku {
            get {
                return this._kodPodatku;
            }
            set {
                this._kodPodatku = value;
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
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekCelZlozenia", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TNaglowekCelZlozenia {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_7";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public Model.FormsXsd.SharedV12.TCelZlozenia Value {
            get;
            set;
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna2", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeklaracjaPodmiot2))]
    public class TOsobaFizyczna2 {
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania")]
        public TOsobaFizyczna2AdresZamieszkania AdresZamieszkania {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej2", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    [System.Xml.Serialization.XmlRootAttribute("TIdentyfikatorOsobyFizycznej2", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        
        [System.Xml.Serialization.XmlElementAttribute("NIP")]
        public string NIP {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PESEL")]
        public string PESEL {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze")]
        public string ImiePierwsze {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public string Nazwisko {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia")]
        public TIdentyfikatorOsobyFizycznej2DataUrodzenia DataUrodzenia {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej2DataUrodzenia", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TIdentyfikatorOsobyFizycznej2DataUrodzenia {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_24";
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna2AdresZamieszkania", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TOsobaFizyczna2AdresZamieszkania : TAdres {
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
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna1", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeklaracjaPodmiot1))]
    public class TOsobaFizyczna1 {
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania")]
        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej1", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    [System.Xml.Serialization.XmlRootAttribute("TIdentyfikatorOsobyFizycznej1", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TIdentyfikatorOsobyFizycznej1 {
        
        [System.Xml.Serialization.XmlElementAttribute("NIP")]
        public string NIP {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PESEL")]
        public string PESEL {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze")]
        public string ImiePierwsze {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public string Nazwisko {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia")]
        public TIdentyfikatorOsobyFizycznej1DataUrodzenia DataUrodzenia {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej1DataUrodzenia", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TIdentyfikatorOsobyFizycznej1DataUrodzenia {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_12";
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna1AdresZamieszkania", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class TOsobaFizyczna1AdresZamieszkania : TAdres {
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
    [System.Xml.Serialization.XmlTypeAttribute("Deklaracja", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Deklaracja", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class Deklaracja {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek Naglowek {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public DeklaracjaPodmiot1 Podmiot1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot2")]
        public DeklaracjaPodmiot2 Podmiot2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Oswiadczenie")]
        public decimal Oswiadczenie {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pouczenia")]
        public decimal Pouczenia {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalaczniki")]
        public DeklaracjaZalaczniki Zalaczniki {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPodmiot1", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna1 {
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
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPodmiot2", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class DeklaracjaPodmiot2 : TOsobaFizyczna2 {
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
