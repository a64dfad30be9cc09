namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_BRPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITBR36/", AnonymousType=true)]
    public class Zalacznik_PIT_BRPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Model.FormsXsd.SharedV12.TWybor1_2 P_9Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_9ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Model.FormsXsd.SharedV12.TWybor1_2? P_9 {
            get {
                if ((this.P_9ValueSpecified == true)) {
                    return new global::Model.FormsXsd.SharedV12.TWybor1_2?(this.P_9Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_9Value = value.GetValueOrDefault();
                this.P_9ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_10", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_10Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_10 {
            get {
                if ((this.P_10ValueSpecified == true)) {
                    return new System.DateTime?(this.P_10Value);
                }
                else {
                    return default(System.DateTime?);
                }
            }
            set {
                this.P_10Value = value.GetValueOrDefault();
                this.P_10ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_11", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_11Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_11 {
            get {
                if ((this.P_11ValueSpecified == true)) {
                    return new System.DateTime?(this.P_11Value);
                }
                else {
                    return default(System.DateTime?);
                }
            }
            set {
                this.P_11Value = value.GetValueOrDefault();
                this.P_11ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_12")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Model.FormsXsd.SharedV12.TWybor1_2 P_12Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Model.FormsXsd.SharedV12.TWybor1_2? P_12 {
            get {
                if ((this.P_12ValueSpecified == true)) {
                    return new global::Model.FormsXsd.SharedV12.TWybor1_2?(this.P_12Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_12Value = value.GetValueOrDefault();
                this.P_12ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_13Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13 {
            get {
                if ((this.P_13ValueSpecified == true)) {
                    return new decimal?(this.P_13Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_13Value = value.GetValueOrDefault();
                this.P_13ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_14")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_14Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14 {
            get {
                if ((this.P_14ValueSpecified == true)) {
                    return new decimal?(this.P_14Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_14Value = value.GetValueOrDefault();
                this.P_14ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_15")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_15Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_15 {
            get {
                if ((this.P_15ValueSpecified == true)) {
                    return new decimal?(this.P_15Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_15Value = value.GetValueOrDefault();
                this.P_15ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_16")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_16Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_16ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_16 {
            get {
                if ((this.P_16ValueSpecified == true)) {
                    return new decimal?(this.P_16Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_16Value = value.GetValueOrDefault();
                this.P_16ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_17")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_17Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_17ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_17 {
            get {
                if ((this.P_17ValueSpecified == true)) {
                    return new decimal?(this.P_17Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_17Value = value.GetValueOrDefault();
                this.P_17ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_18")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_18Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_18ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_18 {
            get {
                if ((this.P_18ValueSpecified == true)) {
                    return new decimal?(this.P_18Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_18Value = value.GetValueOrDefault();
                this.P_18ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_19")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_19Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_19ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_19 {
            get {
                if ((this.P_19ValueSpecified == true)) {
                    return new decimal?(this.P_19Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_19Value = value.GetValueOrDefault();
                this.P_19ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_20")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_20Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_20 {
            get {
                if ((this.P_20ValueSpecified == true)) {
                    return new decimal?(this.P_20Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_20Value = value.GetValueOrDefault();
                this.P_20ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_21Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_21 {
            get {
                if ((this.P_21ValueSpecified == true)) {
                    return new decimal?(this.P_21Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_21Value = value.GetValueOrDefault();
                this.P_21ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_22Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_22 {
            get {
                if ((this.P_22ValueSpecified == true)) {
                    return new decimal?(this.P_22Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_22Value = value.GetValueOrDefault();
                this.P_22ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_23Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_23ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_23 {
            get {
                if ((this.P_23ValueSpecified == true)) {
                    return new decimal?(this.P_23Value);
                }
                else {
                    return default;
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
                if ((this.P_24ValueSpecified == true)) {
                    return new decimal?(this.P_24Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_24Value = value.GetValueOrDefault();
                this.P_24ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_25Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_25 {
            get {
                if ((this.P_25ValueSpecified == true)) {
                    return new decimal?(this.P_25Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_25Value = value.GetValueOrDefault();
                this.P_25ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_26Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_26ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_26 {
            get {
                if ((this.P_26ValueSpecified == true)) {
                    return new decimal?(this.P_26Value);
                }
                else {
                    return default;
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
                if ((this.P_27ValueSpecified == true)) {
                    return new decimal?(this.P_27Value);
                }
                else {
                    return default;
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
                if ((this.P_28ValueSpecified == true)) {
                    return new decimal?(this.P_28Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_28Value = value.GetValueOrDefault();
                this.P_28ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_29Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_29ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_29 {
            get {
                if ((this.P_29ValueSpecified == true)) {
                    return new decimal?(this.P_29Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_29Value = value.GetValueOrDefault();
                this.P_29ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_30 {
            get {
                if ((this.P_30ValueSpecified == true)) {
                    return new decimal?(this.P_30Value);
                }
                else {
                    return default;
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
                if ((this.P_31ValueSpecified == true)) {
                    return new decimal?(this.P_31Value);
                }
                else {
                    return default;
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
                if ((this.P_32ValueSpecified == true)) {
                    return new decimal?(this.P_32Value);
                }
                else {
                    return default;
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
                if ((this.P_33ValueSpecified == true)) {
                    return new decimal?(this.P_33Value);
                }
                else {
                    return default;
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
                if ((this.P_34ValueSpecified == true)) {
                    return new decimal?(this.P_34Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_34Value = value.GetValueOrDefault();
                this.P_34ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_35Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_35ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_35 {
            get {
                if ((this.P_35ValueSpecified == true)) {
                    return new decimal?(this.P_35Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_35Value = value.GetValueOrDefault();
                this.P_35ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_36Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_36 {
            get {
                if ((this.P_36ValueSpecified == true)) {
                    return new decimal?(this.P_36Value);
                }
                else {
                    return default;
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
                if ((this.P_37ValueSpecified == true)) {
                    return new decimal?(this.P_37Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_37Value = value.GetValueOrDefault();
                this.P_37ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_38Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_38ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_38 {
            get {
                if ((this.P_38ValueSpecified == true)) {
                    return new decimal?(this.P_38Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_38Value = value.GetValueOrDefault();
                this.P_38ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_39Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_39ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_39 {
            get {
                if ((this.P_39ValueSpecified == true)) {
                    return new decimal?(this.P_39Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_39Value = value.GetValueOrDefault();
                this.P_39ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        public string P_40 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_41Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_41ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_41 {
            get {
                if ((this.P_41ValueSpecified == true)) {
                    return new decimal?(this.P_41Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_41Value = value.GetValueOrDefault();
                this.P_41ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        public string P_42 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_43")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_43Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_43 {
            get {
                if ((this.P_43ValueSpecified == true)) {
                    return new decimal?(this.P_43Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_43Value = value.GetValueOrDefault();
                this.P_43ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_44")]
        public string P_44 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_45")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_45Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_45ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_45 {
            get {
                if ((this.P_45ValueSpecified == true)) {
                    return new decimal?(this.P_45Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_45Value = value.GetValueOrDefault();
                this.P_45ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_46")]
        public string P_46 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_47")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_47Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_47ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_47 {
            get {
                if ((this.P_47ValueSpecified == true)) {
                    return new decimal?(this.P_47Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_47Value = value.GetValueOrDefault();
                this.P_47ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_48")]
        public string P_48 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_49")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_49Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_49 {
            get {
                if ((this.P_49ValueSpecified == true)) {
                    return new decimal?(this.P_49Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_49Value = value.GetValueOrDefault();
                this.P_49ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_50")]
        public string P_50 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_51")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_51Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_51 {
            get {
                if ((this.P_51ValueSpecified == true)) {
                    return new decimal?(this.P_51Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_51Value = value.GetValueOrDefault();
                this.P_51ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        public string P_52 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_53")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_53Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_53 {
            get {
                if ((this.P_53ValueSpecified == true)) {
                    return new decimal?(this.P_53Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_53Value = value.GetValueOrDefault();
                this.P_53ValueSpecified = value.HasValue;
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
        public decimal? P_55 {
            get {
                if ((this.P_55ValueSpecified == true)) {
                    return new decimal?(this.P_55Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_55Value = value.GetValueOrDefault();
                this.P_55ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_56")]
        public string P_56 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_57")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_57Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_57ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_57 {
            get {
                if ((this.P_57ValueSpecified == true)) {
                    return new decimal?(this.P_57Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_57Value = value.GetValueOrDefault();
                this.P_57ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_58")]
        public string P_58 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_59")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_59Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_59ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_59 {
            get {
                if ((this.P_59ValueSpecified == true)) {
                    return new decimal?(this.P_59Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_59Value = value.GetValueOrDefault();
                this.P_59ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_60")]
        public string P_60 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_61")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_61Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_61ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_61 {
            get {
                if ((this.P_61ValueSpecified == true)) {
                    return new decimal?(this.P_61Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_61Value = value.GetValueOrDefault();
                this.P_61ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_62")]
        public string P_62 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_63")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_63Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_63ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_63 {
            get {
                if ((this.P_63ValueSpecified == true)) {
                    return new decimal?(this.P_63Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_63Value = value.GetValueOrDefault();
                this.P_63ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_64")]
        public decimal P_64 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_65")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_65Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_65ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_65 {
            get {
                if ((this.P_65ValueSpecified == true)) {
                    return new decimal?(this.P_65Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_65Value = value.GetValueOrDefault();
                this.P_65ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_66")]
        public decimal P_66 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_67")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_67Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_67ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_67 {
            get {
                if ((this.P_67ValueSpecified == true)) {
                    return new decimal?(this.P_67Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_67Value = value.GetValueOrDefault();
                this.P_67ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_68")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_68Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_68ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_68 {
            get {
                if ((this.P_68ValueSpecified == true)) {
                    return new decimal?(this.P_68Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_68Value = value.GetValueOrDefault();
                this.P_68ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_69")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_69Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_69ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_69 {
            get {
                if ((this.P_69ValueSpecified == true)) {
                    return new decimal?(this.P_69Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_69Value = value.GetValueOrDefault();
                this.P_69ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_70")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_70Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_70ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_70 {
            get {
                if ((this.P_70ValueSpecified == true)) {
                    return new decimal?(this.P_70Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_70Value = value.GetValueOrDefault();
                this.P_70ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_71")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_71Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_71ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_71 {
            get {
                if ((this.P_71ValueSpecified == true)) {
                    return new decimal?(this.P_71Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_71Value = value.GetValueOrDefault();
                this.P_71ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_72")]
        public string P_72 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_73")]
        public string P_73 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_74")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Model.FormsXsd.SharedV12.TWybor1_2 P_74Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_74ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Model.FormsXsd.SharedV12.TWybor1_2? P_74 {
            get {
                if ((this.P_74ValueSpecified == true)) {
                    return new global::Model.FormsXsd.SharedV12.TWybor1_2?(this.P_74Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_74Value = value.GetValueOrDefault();
                this.P_74ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_75")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_75Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_75ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_75 {
            get {
                if ((this.P_75ValueSpecified == true)) {
                    return new decimal?(this.P_75Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_75Value = value.GetValueOrDefault();
                this.P_75ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_76")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_76Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_76ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_76 {
            get {
                if ((this.P_76ValueSpecified == true)) {
                    return new decimal?(this.P_76Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_76Value = value.GetValueOrDefault();
                this.P_76ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_77")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_77Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_77ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_77 {
            get {
                if ((this.P_77ValueSpecified == true)) {
                    return new decimal?(this.P_77Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_77Value = value.GetValueOrDefault();
                this.P_77ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_78")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_78Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_78ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_78 {
            get {
                if ((this.P_78ValueSpecified == true)) {
                    return new decimal?(this.P_78Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_78Value = value.GetValueOrDefault();
                this.P_78ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_79")]
        public global::Model.FormsXsd.SharedV12.TWybor1_2 P_79 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_80")]
        public global::Model.FormsXsd.SharedV12.TWybor1_2 P_80 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_81_1")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Model.FormsXsd.SharedV12.TWybor1 P_81_1Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_81_1ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Model.FormsXsd.SharedV12.TWybor1? P_81_1 {
            get {
                if ((this.P_81_1ValueSpecified == true)) {
                    return new global::Model.FormsXsd.SharedV12.TWybor1?(this.P_81_1Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_81_1Value = value.GetValueOrDefault();
                this.P_81_1ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_81_2")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Model.FormsXsd.SharedV12.TWybor1 P_81_2Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_81_2ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Model.FormsXsd.SharedV12.TWybor1? P_81_2 {
            get {
                if ((this.P_81_2ValueSpecified == true)) {
                    return new global::Model.FormsXsd.SharedV12.TWybor1?(this.P_81_2Value);
                }
                else {
                    return default;
                }
            }
            set {
                this.P_81_2Value = value.GetValueOrDefault();
                this.P_81_2ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F> _items;

        [System.Xml.Serialization.XmlElementAttribute("P_F")]
        public System.Collections.Generic.List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F> Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemsSpecified {
            get {
                return (this.Items != null)
                            && (this.Items.Count != 0);
            }
        }

        public Zalacznik_PIT_BRPozycjeSzczegolowe() {
            this._items = new System.Collections.Generic.List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F>();
        }
    }
}
