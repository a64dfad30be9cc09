namespace Model.FormsXsd.PIT36L
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/")]
    public partial class TNaglowek
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowekWariantFormularza WariantFormularza { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CelZlozenia")]
        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Rok")]
        public string Rok { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodUrzedu")]
        public Model.FormsXsd.SharedV12.TKodUS1 KodUrzedu { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekKodFormularza", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/")]
    public partial class TNaglowekKodFormularza
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy
        {
            get
            {
                return this._kodSystemowy;
            }
            set
            {
                this._kodSystemowy = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("kodPodatku")]
        public string kodPodatku
        {
            get
            {
                return this._kodPodatku;
            }
            set
            {
                this._kodPodatku = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajZobowiazania")]
        public string rodzajZobowiazania
        {
            get
            {
                return this._rodzajZobowiazania;
            }
            set
            {
                this._rodzajZobowiazania = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy
        {
            get
            {
                return this._wersjaSchemy;
            }
            set
            {
                this._wersjaSchemy = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT36L (21)";

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPodatku = "PPL";

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajZobowiazania = "Z";

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekCelZlozenia", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/")]
    public partial class TNaglowekCelZlozenia
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public Model.FormsXsd.SharedV12.TCelZlozenia Value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("poz")]
        public string poz
        {
            get
            {
                return this._poz;
            }
            set
            {
                this._poz = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_6";
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej2", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/")]
    [System.Xml.Serialization.XmlRootAttribute("TIdentyfikatorOsobyFizycznej2", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/")]
    public partial class TIdentyfikatorOsobyFizycznej2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NIP")]
        public string NIP { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze")]
        public string ImiePierwsze { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public string Nazwisko { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia")]
        public TIdentyfikatorOsobyFizycznej2DataUrodzenia DataUrodzenia { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej2DataUrodzenia", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/")]
    public partial class TIdentyfikatorOsobyFizycznej2DataUrodzenia
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("poz")]
        public string poz
        {
            get
            {
                return this._poz;
            }
            set
            {
                this._poz = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poz = "P_10";
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Deklaracja", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/", AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Deklaracja", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/")]
    public partial class Deklaracja
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek Naglowek { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalaczniki")]
        public DeklaracjaZalaczniki Zalaczniki { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pouczenia")]
        public decimal Pouczenia { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPodmiot1", Namespace = "http://crd.gov.pl/wzor/2025/09/25/13874/", AnonymousType = true)]
    public partial class DeklaracjaPodmiot1
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola
        {
            get
            {
                return this._rola;
            }
            set
            {
                this._rola = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Melsarel";
    }
}
