namespace Model.FormsXsd.PIT28.Zalaczniki {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_28_BPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/", AnonymousType=true)]
    public class Zalacznik_PIT_28_BPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_28_BPozycjeSzczegoloweP_C> _p_C;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6")]
        public Model.FormsXsd.SharedV12.TWybor1 P_6 { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public System.Collections.Generic.List<Zalacznik_PIT_28_BPozycjeSzczegoloweP_C> P_C {
            get {
                return this._p_C;
            }
            set {
                this._p_C = value;
            }
        }
        
        public Zalacznik_PIT_28_BPozycjeSzczegolowe() {
            this._p_C = new System.Collections.Generic.List<Zalacznik_PIT_28_BPozycjeSzczegoloweP_C>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_48")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_48Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_48ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_48 {
            get {
                if ((this.P_48ValueSpecified == true)) {
                    return this.P_48Value;
                }
                return null;
            }
            set {
                this.P_48Value = value.GetValueOrDefault();
                this.P_48ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_49")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_49Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_49 {
            get {
                if ((this.P_49ValueSpecified == true)) {
                    return this.P_49Value;
                }
                return null;
            }
            set {
                this.P_49Value = value.GetValueOrDefault();
                this.P_49ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_50")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_50Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_50ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_50 {
            get {
                if ((this.P_50ValueSpecified == true)) {
                    return this.P_50Value;
                }
                return null;
            }
            set {
                this.P_50Value = value.GetValueOrDefault();
                this.P_50ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_51")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_51Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_51 {
            get {
                if ((this.P_51ValueSpecified == true)) {
                    return this.P_51Value;
                }
                return null;
            }
            set {
                this.P_51Value = value.GetValueOrDefault();
                this.P_51ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_52Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_52ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_52 {
            get {
                if ((this.P_52ValueSpecified == true)) {
                    return this.P_52Value;
                }
                return null;
            }
            set {
                this.P_52Value = value.GetValueOrDefault();
                this.P_52ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_53")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_53Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_53 {
            get {
                if ((this.P_53ValueSpecified == true)) {
                    return this.P_53Value;
                }
                return null;
            }
            set {
                this.P_53Value = value.GetValueOrDefault();
                this.P_53ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_54")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_54Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_54ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_54 {
            get {
                if ((this.P_54ValueSpecified == true)) {
                    return this.P_54Value;
                }
                return null;
            }
            set {
                this.P_54Value = value.GetValueOrDefault();
                this.P_54ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_55")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_55Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_55ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_55 {
            get {
                if ((this.P_55ValueSpecified == true)) {
                    return this.P_55Value;
                }
                return null;
            }
            set {
                this.P_55Value = value.GetValueOrDefault();
                this.P_55ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_56")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_56Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_56ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_56 {
            get {
                if ((this.P_56ValueSpecified == true)) {
                    return this.P_56Value;
                }
                return null;
            }
            set {
                this.P_56Value = value.GetValueOrDefault();
                this.P_56ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_57")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_57Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_57ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_57 {
            get {
                if ((this.P_57ValueSpecified == true)) {
                    return this.P_57Value;
                }
                return null;
            }
            set {
                this.P_57Value = value.GetValueOrDefault();
                this.P_57ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_58")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_58Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_58ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_58 {
            get {
                if ((this.P_58ValueSpecified == true)) {
                    return this.P_58Value;
                }
                return null;
            }
            set {
                this.P_58Value = value.GetValueOrDefault();
                this.P_58ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_59")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_59Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_59ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_59 {
            get {
                if ((this.P_59ValueSpecified == true)) {
                    return this.P_59Value;
                }
                return null;
            }
            set {
                this.P_59Value = value.GetValueOrDefault();
                this.P_59ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_60")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_60Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_60ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_60 {
            get {
                if ((this.P_60ValueSpecified == true)) {
                    return this.P_60Value;
                }
                return null;
            }
            set {
                this.P_60Value = value.GetValueOrDefault();
                this.P_60ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_61")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_61Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_61ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_61 {
            get {
                if ((this.P_61ValueSpecified == true)) {
                    return this.P_61Value;
                }
                return null;
            }
            set {
                this.P_61Value = value.GetValueOrDefault();
                this.P_61ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_62")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_62Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_62ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_62 {
            get {
                if ((this.P_62ValueSpecified == true)) {
                    return this.P_62Value;
                }
                return null;
            }
            set {
                this.P_62Value = value.GetValueOrDefault();
                this.P_62ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_63")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_63Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_63ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_63 {
            get {
                if ((this.P_63ValueSpecified == true)) {
                    return this.P_63Value;
                }
                return null;
            }
            set {
                this.P_63Value = value.GetValueOrDefault();
                this.P_63ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_64")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_64Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_64ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_64 {
            get {
                if ((this.P_64ValueSpecified == true)) {
                    return this.P_64Value;
                }
                return null;
            }
            set {
                this.P_64Value = value.GetValueOrDefault();
                this.P_64ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_65")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_65Value { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_65ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal? P_65 {
            get {
                if ((this.P_65ValueSpecified == true)) {
                    return this.P_65Value;
                }
                return null;
            }
            set {
                this.P_65Value = value.GetValueOrDefault();
                this.P_65ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_66")]
        public string P_66 { get; set; }
    }
}
