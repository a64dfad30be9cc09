namespace Model.FormsXsd.PIT36L.Zalaczniki
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZ36LX/")]
    public class TNaglowek_PIT_Z
    {
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_ZKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_ZWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_ZKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZ36LX/")]
    public class TNaglowek_PIT_ZKodFormularza
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_Z Value { get; set; }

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
        private string _kodSystemowy = "PIT/Z (11)";
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "2-0E";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZ36LX/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZ36LX/", IsNullable=false)]
    public class Zalacznik_PIT_Z
    {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_Z Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_ZPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_ZPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZ36LX/", AnonymousType=true)]
    public class Zalacznik_PIT_ZPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        public decimal P_27 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        public decimal P_28 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        public decimal P_29 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        public decimal P_30 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        public string P_31 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_32Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_32ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_32
        {
            get {
                if ((P_32ValueSpecified == false)) {
                    return null;
                }
                return P_32Value;
            }
            set {
                P_32Value = value.GetValueOrDefault();
                P_32ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_33Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_33ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_33
        {
            get {
                if ((P_33ValueSpecified == false)) {
                    return null;
                }
                return P_33Value;
            }
            set {
                P_33Value = value.GetValueOrDefault();
                P_33ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_34Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_34ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_34
        {
            get {
                if ((P_34ValueSpecified == false)) {
                    return null;
                }
                return P_34Value;
            }
            set {
                P_34Value = value.GetValueOrDefault();
                P_34ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        public decimal P_35 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        public decimal P_36 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        public decimal P_37 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        public decimal P_38 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        public decimal P_39 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZG36LX/")]
    public class TNaglowek_PIT_ZG
    {
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_ZGWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_ZGKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZG36LX/")]
    public class TNaglowek_PIT_ZGKodFormularza
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_ZG Value { get; set; }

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
        private string _kodSystemowy = "PIT/ZG (8)";
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZG36LX/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZG36LX/", IsNullable=false)]
    public class Zalacznik_PIT_ZG
    {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_ZG Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_ZGPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITZG36LX/", AnonymousType=true)]
    public class Zalacznik_PIT_ZGPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public TKodKrajuWydania P_7 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        public decimal P_27 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        public decimal P_28 { get; set; }
    }
#pragma warning restore 1591
}
