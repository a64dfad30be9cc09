namespace Model.FormsXsd.PITD2K
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PITD/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_D", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PITD/")]
    public class Zalacznik_PIT_D
    {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_D Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Zalacznik_PIT_DPodmiot1 Podmiot1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Podmiot2")]
        public Zalacznik_PIT_DPodmiot2 Podmiot2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_DPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
}
