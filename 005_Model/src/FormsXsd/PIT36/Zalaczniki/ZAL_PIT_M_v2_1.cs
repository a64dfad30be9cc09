using System.Xml.Serialization;
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36.Zalaczniki
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_M", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class Zalacznik_PIT_M
    {

        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_M Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Zalacznik_PIT_MPodmiot1 Podmiot1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_MPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class Zalacznik_PIT_MPodmiot1 : TIdentyfikatorOsobyFizycznej1
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class TNaglowek_PIT_M
    {

        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_MKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_MWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class TNaglowek_PIT_MKodFormularza
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_M Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/M (10)";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E"; 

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
    }
}
