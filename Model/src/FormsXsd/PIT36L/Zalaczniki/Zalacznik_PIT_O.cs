namespace Model.FormsXsd.PIT36L.Zalaczniki
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/", AnonymousType=true)]
    public class Zalacznik_PIT_OPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> _p_D;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> _p_E;

        [System.Xml.Serialization.XmlElementAttribute("P_17")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_17Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_17ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_17
        {
            get {
                if ((P_17ValueSpecified == false)) {
                    return null;
                }
                return P_17Value;
            }
            set {
                P_17Value = value.GetValueOrDefault();
                P_17ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_21Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_21
        {
            get {
                if ((P_21ValueSpecified == false)) {
                    return null;
                }
                return P_21Value;
            }
            set {
                P_21Value = value.GetValueOrDefault();
                P_21ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> P_D
        {
            get {
                return this._p_D;
            }
            set {
                this._p_D = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DSpecified {
            get {
                return ((this.P_D != null) 
                            && (this.P_D.Count != 0));
            }
        }

        public Zalacznik_PIT_OPozycjeSzczegolowe()
        {
            this._p_D = new System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            this._p_E = new System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();
        }

        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_29Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_29ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_29
        {
            get {
                if ((P_29ValueSpecified == false)) {
                    return null;
                }
                return P_29Value;
            }
            set {
                P_29Value = value.GetValueOrDefault();
                P_29ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_31Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_31ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_31
        {
            get {
                if ((P_31ValueSpecified == false)) {
                    return null;
                }
                return P_31Value;
            }
            set {
                P_31Value = value.GetValueOrDefault();
                P_31ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_35Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_35ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_35
        {
            get {
                if ((P_35ValueSpecified == false)) {
                    return null;
                }
                return P_35Value;
            }
            set {
                P_35Value = value.GetValueOrDefault();
                P_35ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_37Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_37
        {
            get {
                if ((P_37ValueSpecified == false)) {
                    return null;
                }
                return P_37Value;
            }
            set {
                P_37Value = value.GetValueOrDefault();
                P_37ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        public string P_39 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_40Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_40ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_40
        {
            get {
                if ((P_40ValueSpecified == false)) {
                    return null;
                }
                return P_40Value;
            }
            set {
                P_40Value = value.GetValueOrDefault();
                P_40ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_42Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42
        {
            get {
                if ((P_42ValueSpecified == false)) {
                    return null;
                }
                return P_42Value;
            }
            set {
                P_42Value = value.GetValueOrDefault();
                P_42ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_52Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_52ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_52
        {
            get {
                if ((P_52ValueSpecified == false)) {
                    return null;
                }
                return P_52Value;
            }
            set {
                P_52Value = value.GetValueOrDefault();
                P_52ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_54")]
        public string P_54 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_55")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_55Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_55ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_55
        {
            get {
                if ((P_55ValueSpecified == false)) {
                    return null;
                }
                return P_55Value;
            }
            set {
                P_55Value = value.GetValueOrDefault();
                P_55ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_57")]
        public decimal P_57 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> P_E
        {
            get {
                return this._p_E;
            }
            set {
                this._p_E = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_ESpecified {
            get {
                return ((this.P_E != null) 
                            && (this.P_E.Count != 0));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPozycjeSzczegoloweP_D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/", AnonymousType=true)]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_D
    {
        [System.Xml.Serialization.XmlElementAttribute("P_D1")]
        public string P_D1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D3")]
        public Model.FormsXsd.SharedV12.TKodKraju P_D3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_D4")]
        public decimal P_D4 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ
        {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPozycjeSzczegoloweP_E", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/", AnonymousType=true)]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_E
    {
        [System.Xml.Serialization.XmlElementAttribute("P_E1")]
        public string P_E1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E2")]
        public string P_E2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E3")]
        public string P_E3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E4", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_E4Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E4ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_E4
        {
            get {
                if ((P_E4ValueSpecified == false)) {
                    return null;
                }
                return P_E4Value;
            }
            set {
                P_E4Value = value.GetValueOrDefault();
                P_E4ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E9")]
        public Model.FormsXsd.SharedV12.TWybor1 P_E9 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ
        {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }
#pragma warning restore 1591
}
