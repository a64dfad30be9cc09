namespace Model.FormsXsd.PIT36L.Unused
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_NZI", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITNZI36X/")]
    public class TNaglowek_PIT_NZI
    {
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_NZIKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_NZIWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_NZIKodFormularza", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITNZI36X/")]
    public class TNaglowek_PIT_NZIKodFormularza
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_NZI Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy
        {
            get => _kodSystemowy;
            set => _kodSystemowy = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PITNZI (1)";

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
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_NZI", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITNZI36X/", AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_NZI", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITNZI36X/")]
    public class Zalacznik_PIT_NZI
    {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_NZI Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_NZIPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_NZIPozycjeSzczegolowe", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITNZI36X/", AnonymousType = true)]
    public class Zalacznik_PIT_NZIPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_NZIPozycjeSzczegoloweP_C> _p_C;

        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        public Model.FormsXsd.SharedV12.TKodKrajuUE P_9 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public System.Collections.Generic.List<Zalacznik_PIT_NZIPozycjeSzczegoloweP_C> P_C
        {
            get
            {
                return this._p_C;
            }
            set
            {
                this._p_C = value;
            }
        }

        public Zalacznik_PIT_NZIPozycjeSzczegolowe()
        {
            this._p_C = new System.Collections.Generic.List<Zalacznik_PIT_NZIPozycjeSzczegoloweP_C>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_NZIPozycjeSzczegoloweP_C", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITNZI36X/", AnonymousType = true)]
    public class Zalacznik_PIT_NZIPozycjeSzczegoloweP_C
    {
        [System.Xml.Serialization.XmlElementAttribute("P_C11")]
        public string P_C11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C12")]
        public decimal P_C12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C13")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_C13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C14")]
        public string P_C14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C15")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_C15 { get; set; }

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
