namespace Model.FormsXsd.PIT36L.Unused
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_PM", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/")]
    public class TNaglowek_PIT_PM
    {
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_PMKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_PMWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_PMKodFormularza", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/")]
    public class TNaglowek_PIT_PMKodFormularza
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_PM Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy
        {
            get => _kodSystemowy;
            set => _kodSystemowy = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/PM (1)";

        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy
        {
            get => _wersjaSchemy;
            set => _wersjaSchemy = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "5-0E";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_PM", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/", AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_PM", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/")]
    public class Zalacznik_PIT_PM
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> _pozycjeSzczegolowe;

        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_PM Naglowek { get; set; }

        [System.Xml.Serialization.XmlArrayAttribute("PozycjeSzczegolowe")]
        [System.Xml.Serialization.XmlArrayItemAttribute("P_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/")]
        public System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> PozycjeSzczegolowe
        {
            get
            {
                return this._pozycjeSzczegolowe;
            }
            set
            {
                this._pozycjeSzczegolowe = value;
            }
        }

        public Zalacznik_PIT_PM()
        {
            this._pozycjeSzczegolowe = new System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_PMPozycjeSzczegolowe", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/", AnonymousType = true)]
    public class Zalacznik_PIT_PMPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> _p_B;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> P_B
        {
            get
            {
                return this._p_B;
            }
            set
            {
                this._p_B = value;
            }
        }

        public Zalacznik_PIT_PMPozycjeSzczegolowe()
        {
            this._p_B = new System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_PMPozycjeSzczegoloweP_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITPM36X/", AnonymousType = true)]
    public class Zalacznik_PIT_PMPozycjeSzczegoloweP_B
    {
        [System.Xml.Serialization.XmlElementAttribute("P_B10")]
        public TKodKrajuWydania P_B10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B11")]
        public string P_B11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B12", DataType = "date")]
        public System.DateTime P_B12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B13")]
        public decimal P_B13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B14", DataType = "date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_B14Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_B14ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_B14
        {
            get
            {
                if (this.P_B14ValueSpecified)
                {
                    return this.P_B14Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_B14Value = value.GetValueOrDefault();
                this.P_B14ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_B15", DataType = "date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_B15Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_B15ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_B15
        {
            get
            {
                if (this.P_B15ValueSpecified)
                {
                    return this.P_B15Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_B15Value = value.GetValueOrDefault();
                this.P_B15ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ
        {
            get => _typ;
            set => _typ = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }
}
