using Model.FormsXsd.SharedV12;
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT36.Zalaczniki
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36/")]
    public class TNaglowek_PIT_B
    {

        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_BKodFormularza KodFormularza
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_BWariantFormularza WariantFormularza
        {
            get;
            set;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_BKodFormularza", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36/")]
    public class TNaglowek_PIT_BKodFormularza
    {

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

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_B Value
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore]
        private string _kodSystemowy = "PIT/B (22)";
        [System.Xml.Serialization.XmlIgnore]
        private string _wersjaSchemy = "1-0E";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36/", AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36/")]
    public class Zalacznik_PIT_B
    {
        [XmlElement("Naglowek")]
        public TNaglowek_PIT_B Naglowek { get; set; }

        [XmlElement("Podmiot1")]
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }

        [XmlElement("PozycjeSzczegolowe")]
        public Zalacznik_PIT_BPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
}
