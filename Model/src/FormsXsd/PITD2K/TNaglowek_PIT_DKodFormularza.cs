namespace Model.FormsXsd.PITD2K
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PITD/")]
    public class TNaglowek_PIT_DKodFormularza
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/D (31)";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPodatku = "PIT";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_D Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy
        {
            get
            {
                return _kodSystemowy;
            }
            set
            {
                _kodSystemowy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("kodPodatku")]
        public string kodPodatku
        {
            get
            {
                return _kodPodatku;
            }
            set
            {
                _kodPodatku = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy
        {
            get
            {
                return _wersjaSchemy;
            }
            set
            {
                _wersjaSchemy = value;
            }
        }
    }
}
