namespace Model.FormsXsd.PITD2K
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT-2K", AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PIT2K/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PIT2K/")]
    public class Zalacznik_PIT_2K
    {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_2K Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Zalacznik_PIT_2KPodmiot1 Podmiot1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Podmiot2")]
        public Zalacznik_PIT_2KPodmiot2 Podmiot2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_2KPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Pouczenie")]
        public decimal Pouczenie { get; set; }
    }
}
