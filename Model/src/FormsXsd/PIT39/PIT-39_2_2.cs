namespace Model.FormsXsd.PIT39
{
    using System.Xml.Serialization;


    /// <summary>
    /// Deklaracja
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Deklaracja", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    [System.Xml.Serialization.XmlRootAttribute("Deklaracja", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class Deklaracja {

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

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe {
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
    [System.Xml.Serialization.XmlTypeAttribute("TAdresZagraniczny", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class TAdresZagraniczny : Model.Forms.IAdresZagraniczny<TAdresZagranicznyKodKraju> {

        [System.Xml.Serialization.XmlElementAttribute()]
        public TAdresZagranicznyKodKraju KodKraju {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string KodPocztowy {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Miejscowosc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Ulica {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string NrDomu {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string NrLokalu {
            get;
            set;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres1", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna3AdresZamieszkania))]
    public partial class TAdres1 : Model.Forms.IAdres<TAdresPolski1, TAdresZagraniczny> {

        [System.Xml.Serialization.XmlElementAttribute("AdresPol")]
        public TAdresPolski1 AdresPol {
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
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski1", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class TAdresPolski1 : Model.Forms.IAdresPolski<Model.FormsXsd.SharedV12.TKodKraju> {

        [System.Xml.Serialization.XmlElementAttribute()]
        public Model.FormsXsd.SharedV12.TKodKraju KodKraju
        {
            get {
                return this._kodKraju;
            }
            set {
                this._kodKraju = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Wojewodztwo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Powiat {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Gmina {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Ulica {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string NrDomu {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string NrLokalu {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Miejscowosc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string KodPocztowy {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Model.FormsXsd.SharedV12.TKodKraju _kodKraju = Model.FormsXsd.SharedV12.TKodKraju.PL;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class TNaglowek {

        [System.Xml.Serialization.XmlElementAttribute()]
        public TNaglowekKodFormularza KodFormularza {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public TNaglowekWariantFormularza WariantFormularza {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public TNaglowekCelZlozenia CelZlozenia {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Rok {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public Model.FormsXsd.SharedV12.TKodUS1 KodUrzedu {
            get;
            set;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekKodFormularza", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class TNaglowekKodFormularza {

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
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
        public string kodPodatku {
            get {
                return this._kodPodatku;
            }
            set {
                this._kodPodatku = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZobowiazania {
            get {
                return this._rodzajZobowiazania;
            }
            set {
                this._rodzajZobowiazania = value;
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
        private string _kodSystemowy = "PIT-39 (12)";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPodatku = "PPR";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajZobowiazania = "Z";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "2-0E";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekCelZlozenia", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class TNaglowekCelZlozenia {

        [System.Xml.Serialization.XmlTextAttribute()]
        public Model.FormsXsd.SharedV12.TCelZlozenia Value {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz {
            get {
                return this._poz;
            }
            set {
                this._poz = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_6";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeklaracjaPodmiot1))]
    public partial class TOsobaFizyczna3 {

        [System.Xml.Serialization.XmlElementAttribute()]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public TOsobaFizyczna3AdresZamieszkania AdresZamieszkania {
            get;
            set;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3AdresZamieszkania", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class TOsobaFizyczna3AdresZamieszkania : TAdres1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                this._rodzajAdresu = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPodmiot1", Namespace = "http://crd.gov.pl/wzor/2023/10/23/12946/")]
    public partial class DeklaracjaPodmiot1 : TOsobaFizyczna3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this._rola;
            }
            set {
                this._rola = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Melsarel";
    }
}
