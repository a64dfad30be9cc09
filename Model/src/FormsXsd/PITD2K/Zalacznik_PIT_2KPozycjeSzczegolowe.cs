namespace Model.FormsXsd.PITD2K
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PIT2K/")]
    public class Zalacznik_PIT_2KPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        public TRodzajInwestycji P_9 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_10")]
        public decimal P_10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_11")]
        public decimal P_11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_12")]
        public string P_12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        public string P_13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_14")]
        public string P_14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_15")]
        public decimal P_15 { get; set; }
    }
}
