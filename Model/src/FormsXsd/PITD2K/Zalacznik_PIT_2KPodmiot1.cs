namespace Model.FormsXsd.PITD2K
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PIT2K/")]
    public class Zalacznik_PIT_2KPodmiot1 : SharedV12.TIdentyfikatorOsobyFizycznej1
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Melsarel";

        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola
        {
            get
            {
                return _rola;
            }
            set
            {
                _rola = value;
            }
        }
    }
}
