namespace Model.FormsXsd.PITO
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_D
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";

        [System.Xml.Serialization.XmlElementAttribute("P_D1")]
        public string P_D1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D3")]
        public SharedV12.TKodKraju P_D3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D4")]
        public decimal P_D4 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_D5", IsNullable = false)]
        public decimal P_D5Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_D5ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_D5
        {
            get
            {
                if (P_D5ValueSpecified)
                {
                    return P_D5Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                P_D5Value = value.GetValueOrDefault();
                P_D5ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ
        {
            get
            {
                return _typ;
            }
            set
            {
                _typ = value;
            }
        }
    }
}
