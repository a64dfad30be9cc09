namespace Model.FormsXsd.PIT36L.Unused
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_SE", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public class TNaglowek_PIT_SE
    {
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_SEKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_SEWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_SEKodFormularza", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public class TNaglowek_PIT_SEKodFormularza
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_SE Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy
        {
            get => _kodSystemowy;
            set => _kodSystemowy = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/SE (4)";

        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy
        {
            get => _wersjaSchemy;
            set => _wersjaSchemy = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SE", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/", AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_SE", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public class Zalacznik_PIT_SE
    {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_SE Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_SEPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
}
