namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegoloweP_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/", AnonymousType=true)]
    public class Zalacznik_PIT_SEPozycjeSzczegoloweP_B {

        private string _typ = "G";

        [System.Xml.Serialization.XmlElementAttribute("P_B7")]
        public string? P_B7 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B8", DataType="date")]
        public System.DateTime P_B8 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B9", DataType="date")]
        public System.DateTime P_B9 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B10")]
        public string? P_B10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B11")]
        public string? P_B11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B12")]
        public decimal P_B12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B13")]
        public decimal P_B13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B14")]
        public decimal P_B14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B15")]
        public decimal P_B15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B16")]
        public decimal P_B16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B17")]
        public decimal P_B17 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B18")]
        public decimal P_B18 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B19")]
        public decimal P_B19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B20")]
        public decimal P_B20 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegoloweP_D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/", AnonymousType=true)]
    public class Zalacznik_PIT_SEPozycjeSzczegoloweP_D {

        private string _typ = "G";

        [System.Xml.Serialization.XmlElementAttribute("P_D31")]
        public string? P_D31 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D32", DataType="date")]
        public System.DateTime P_D32 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D33")]
        public decimal P_D33 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D34")]
        public string? P_D34 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D35")]
        public string? P_D35 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegoloweP_E", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/", AnonymousType=true)]
    public class Zalacznik_PIT_SEPozycjeSzczegoloweP_E {

        private string _typ = "G";

        [System.Xml.Serialization.XmlElementAttribute("P_E37")]
        public string? P_E37 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E38", DataType="date")]
        public System.DateTime P_E38 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E39")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_E39Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E39ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_E39 {
            get {
                if (this.P_E39ValueSpecified) {
                    return this.P_E39Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_E39Value = value.GetValueOrDefault();
                this.P_E39ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E40")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_E40Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E40ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_E40 {
            get {
                if (this.P_E40ValueSpecified) {
                    return this.P_E40Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_E40Value = value.GetValueOrDefault();
                this.P_E40ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
    }
}
