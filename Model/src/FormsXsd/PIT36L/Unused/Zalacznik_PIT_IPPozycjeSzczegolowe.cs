namespace Model.FormsXsd.PIT36L.Unused {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_IPPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITIP36X/", AnonymousType=true)]
    public class Zalacznik_PIT_IPPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute("P_6")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_6Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_6ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_6 {
            get {
                if (this.P_6ValueSpecified) {
                    return new long?(this.P_6Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_6Value = value.GetValueOrDefault();
                this.P_6ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_7Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_7 {
            get {
                if (this.P_7ValueSpecified) {
                    return new long?(this.P_7Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_7Value = value.GetValueOrDefault();
                this.P_7ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_8Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_8ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_8 {
            get {
                if (this.P_8ValueSpecified) {
                    return new long?(this.P_8Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_8Value = value.GetValueOrDefault();
                this.P_8ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_9Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_9ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_9 {
            get {
                if (this.P_9ValueSpecified) {
                    return new long?(this.P_9Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_9Value = value.GetValueOrDefault();
                this.P_9ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_10")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_10Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_10 {
            get {
                if (this.P_10ValueSpecified) {
                    return new long?(this.P_10Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_10Value = value.GetValueOrDefault();
                this.P_10ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_11")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_11Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_11 {
            get {
                if (this.P_11ValueSpecified) {
                    return new long?(this.P_11Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_11Value = value.GetValueOrDefault();
                this.P_11ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_12Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_12 {
            get {
                if (this.P_12ValueSpecified) {
                    return new long?(this.P_12Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_12Value = value.GetValueOrDefault();
                this.P_12ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_13Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_13 {
            get {
                if (this.P_13ValueSpecified) {
                    return new long?(this.P_13Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_13Value = value.GetValueOrDefault();
                this.P_13ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_14")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_14Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_14 {
            get {
                if (this.P_14ValueSpecified) {
                    return new long?(this.P_14Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_14Value = value.GetValueOrDefault();
                this.P_14ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_15")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_15Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_15 {
            get {
                if (this.P_15ValueSpecified) {
                    return new Model.FormsXsd.SharedV12.TWybor1?(this.P_15Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_15Value = value.GetValueOrDefault();
                this.P_15ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_16")]
        public decimal P_16 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_17")]
        public decimal P_17 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_18")]
        public decimal P_18 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_19")]
        public decimal P_19 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_20")]
        public decimal P_20 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        public decimal P_21 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        public decimal P_22 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_23Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_23ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_23 {
            get {
                if (this.P_23ValueSpecified) {
                    return new decimal?(this.P_23Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_23Value = value.GetValueOrDefault();
                this.P_23ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_24Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_24 {
            get {
                if (this.P_24ValueSpecified) {
                    return new decimal?(this.P_24Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_24Value = value.GetValueOrDefault();
                this.P_24ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        public string P_25 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_26Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_26ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_26 {
            get {
                if (this.P_26ValueSpecified) {
                    return new decimal?(this.P_26Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_26Value = value.GetValueOrDefault();
                this.P_26ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_27Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_27ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_27 {
            get {
                if (this.P_27ValueSpecified) {
                    return new decimal?(this.P_27Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_27Value = value.GetValueOrDefault();
                this.P_27ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_28Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_28 {
            get {
                if (this.P_28ValueSpecified) {
                    return new decimal?(this.P_28Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_28Value = value.GetValueOrDefault();
                this.P_28ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        public long P_29 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_30 {
            get {
                if (this.P_30ValueSpecified) {
                    return new decimal?(this.P_30Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_30Value = value.GetValueOrDefault();
                this.P_30ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_31Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_31ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_31 {
            get {
                if (this.P_31ValueSpecified) {
                    return new decimal?(this.P_31Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_31Value = value.GetValueOrDefault();
                this.P_31ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_32Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_32ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_32 {
            get {
                if (this.P_32ValueSpecified) {
                    return new decimal?(this.P_32Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_32Value = value.GetValueOrDefault();
                this.P_32ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_33Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_33ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_33 {
            get {
                if (this.P_33ValueSpecified) {
                    return new decimal?(this.P_33Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_33Value = value.GetValueOrDefault();
                this.P_33ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_34Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_34ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_34 {
            get {
                if (this.P_34ValueSpecified) {
                    return new decimal?(this.P_34Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_34Value = value.GetValueOrDefault();
                this.P_34ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        public decimal P_35 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_36Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_36 {
            get {
                if (this.P_36ValueSpecified) {
                    return new decimal?(this.P_36Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_36Value = value.GetValueOrDefault();
                this.P_36ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_37Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_37 {
            get {
                if (this.P_37ValueSpecified) {
                    return new decimal?(this.P_37Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_37Value = value.GetValueOrDefault();
                this.P_37ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        public decimal P_38 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_39Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_39ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_39 {
            get {
                if (this.P_39ValueSpecified) {
                    return new decimal?(this.P_39Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_39Value = value.GetValueOrDefault();
                this.P_39ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        public long P_40 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        public long P_41 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_42Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42 {
            get {
                if (this.P_42ValueSpecified) {
                    return new decimal?(this.P_42Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_42Value = value.GetValueOrDefault();
                this.P_42ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_43")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_43Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_43 {
            get {
                if (this.P_43ValueSpecified) {
                    return new decimal?(this.P_43Value);
                }
                else {
                    return null;
                }
            }
            set {
                this.P_43Value = value.GetValueOrDefault();
                this.P_43ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_44")]
        public long P_44 { get; set; }
    }
}
