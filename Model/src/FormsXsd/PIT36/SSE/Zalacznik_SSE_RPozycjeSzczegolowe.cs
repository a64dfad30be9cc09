#pragma warning disable 1591

namespace Model.FormsXsd.PIT36.SSE {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlType("Zalacznik_SSE_RPozycjeSzczegolowe", AnonymousType=true, Namespace=@"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class Zalacznik_SSE_RPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_7 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public Model.FormsXsd.SharedV12.TWybor1_3 P_8 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        public sbyte P_9 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_10")]
        public string P_10 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_11", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_11Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P_11 {
            get {
                if ((this.P_11ValueSpecified == true)) {
                    return this.P_11Value;
                }
                else {
                    return default(System.Nullable<System.DateTime>);
                }
            }
            set {
                this.P_11Value = value.GetValueOrDefault();
                this.P_11ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_12Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P_12 {
            get {
                if ((this.P_12ValueSpecified == true)) {
                    return this.P_12Value;
                }
                else {
                    return default(System.Nullable<System.DateTime>);
                }
            }
            set {
                this.P_12Value = value.GetValueOrDefault();
                this.P_12ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_13", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_13Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P_13 {
            get {
                if ((this.P_13ValueSpecified == true)) {
                    return this.P_13Value;
                }
                else {
                    return default(System.Nullable<System.DateTime>);
                }
            }
            set {
                this.P_13Value = value.GetValueOrDefault();
                this.P_13ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_14")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_14 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_15")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_15Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_15 {
            get {
                if ((this.P_15ValueSpecified == true)) {
                    return this.P_15Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_16 {
            get {
                if ((this.P_16ValueSpecified == true)) {
                    return this.P_16Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_17 {
            get {
                if ((this.P_17ValueSpecified == true)) {
                    return this.P_17Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_18 {
            get {
                if ((this.P_18ValueSpecified == true)) {
                    return this.P_18Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_19 {
            get {
                if ((this.P_19ValueSpecified == true)) {
                    return this.P_19Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_19Value = value.GetValueOrDefault();
                this.P_19ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_20A")]
        public string P_20A { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_20")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_20Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_20 {
            get {
                if ((this.P_20ValueSpecified == true)) {
                    return this.P_20Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_21 {
            get {
                if ((this.P_21ValueSpecified == true)) {
                    return this.P_21Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_22 {
            get {
                if ((this.P_22ValueSpecified == true)) {
                    return this.P_22Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_22Value = value.GetValueOrDefault();
                this.P_22ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        public decimal P_23 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        public decimal P_24 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        public decimal P_25 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_26Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_26ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_26 {
            get {
                if ((this.P_26ValueSpecified == true)) {
                    return this.P_26Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_27 {
            get {
                if ((this.P_27ValueSpecified == true)) {
                    return this.P_27Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_28 {
            get {
                if ((this.P_28ValueSpecified == true)) {
                    return this.P_28Value;
                }
                else {
                    return default(System.Nullable<decimal>);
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
        public System.Nullable<decimal> P_29 {
            get {
                if ((this.P_29ValueSpecified == true)) {
                    return this.P_29Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_29Value = value.GetValueOrDefault();
                this.P_29ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        public decimal P_30 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        public decimal P_31 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        public decimal P_32 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        public decimal P_33 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        public decimal P_34 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        public decimal P_35 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        public decimal P_36 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        public decimal P_37 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        public decimal P_38 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        public decimal P_39 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        public decimal P_40 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        public decimal P_41 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        public decimal P_42 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_43")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_43Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_43 {
            get {
                if ((this.P_43ValueSpecified == true)) {
                    return this.P_43Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_43Value = value.GetValueOrDefault();
                this.P_43ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_44")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_44Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_44ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_44 {
            get {
                if ((this.P_44ValueSpecified == true)) {
                    return this.P_44Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_44Value = value.GetValueOrDefault();
                this.P_44ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_45")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_45Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_45ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_45 {
            get {
                if ((this.P_45ValueSpecified == true)) {
                    return this.P_45Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_45Value = value.GetValueOrDefault();
                this.P_45ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_46")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_46Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_46ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_46 {
            get {
                if ((this.P_46ValueSpecified == true)) {
                    return this.P_46Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_46Value = value.GetValueOrDefault();
                this.P_46ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_47")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_47Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_47ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_47 {
            get {
                if ((this.P_47ValueSpecified == true)) {
                    return this.P_47Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_47Value = value.GetValueOrDefault();
                this.P_47ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_48")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_48Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_48ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_48 {
            get {
                if ((this.P_48ValueSpecified == true)) {
                    return this.P_48Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_48Value = value.GetValueOrDefault();
                this.P_48ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_49")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_49Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_49 {
            get {
                if ((this.P_49ValueSpecified == true)) {
                    return this.P_49Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_49Value = value.GetValueOrDefault();
                this.P_49ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_50")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_50Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_50ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_50 {
            get {
                if ((this.P_50ValueSpecified == true)) {
                    return this.P_50Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_50Value = value.GetValueOrDefault();
                this.P_50ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_51")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_51Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_51 {
            get {
                if ((this.P_51ValueSpecified == true)) {
                    return this.P_51Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_51Value = value.GetValueOrDefault();
                this.P_51ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        public decimal P_52 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_53")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_53Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_53 {
            get {
                if ((this.P_53ValueSpecified == true)) {
                    return this.P_53Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_53Value = value.GetValueOrDefault();
                this.P_53ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_54")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_54Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_54ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_54 {
            get {
                if ((this.P_54ValueSpecified == true)) {
                    return this.P_54Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_54Value = value.GetValueOrDefault();
                this.P_54ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_55")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_55Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_55ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_55 {
            get {
                if ((this.P_55ValueSpecified == true)) {
                    return this.P_55Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_55Value = value.GetValueOrDefault();
                this.P_55ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_56")]
        public long P_56 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_57")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_57Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_57ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_57 {
            get {
                if ((this.P_57ValueSpecified == true)) {
                    return this.P_57Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_57Value = value.GetValueOrDefault();
                this.P_57ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_58")]
        public decimal P_58 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_59")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_59Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_59ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_59 {
            get {
                if ((this.P_59ValueSpecified == true)) {
                    return this.P_59Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_59Value = value.GetValueOrDefault();
                this.P_59ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_60")]
        public decimal P_60 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_61")]
        public decimal P_61 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_62")]
        public decimal P_62 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_63")]
        public string P_63 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_64")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_64Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_64ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_64 {
            get {
                if ((this.P_64ValueSpecified == true)) {
                    return this.P_64Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_64Value = value.GetValueOrDefault();
                this.P_64ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_65")]
        public string P_65 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_66")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_66Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_66ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<sbyte> P_66 {
            get {
                if ((this.P_66ValueSpecified == true)) {
                    return this.P_66Value;
                }
                else {
                    return default(System.Nullable<sbyte>);
                }
            }
            set {
                this.P_66Value = value.GetValueOrDefault();
                this.P_66ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_67")]
        public string P_67 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_68")]
        public string P_68 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_69")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_69Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_69ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_69 {
            get {
                if ((this.P_69ValueSpecified == true)) {
                    return this.P_69Value;
                }
                else {
                    return default(System.Nullable<decimal>);
                }
            }
            set {
                this.P_69Value = value.GetValueOrDefault();
                this.P_69ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_70")]
        public string P_70 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_71")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_71Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_71ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<sbyte> P_71 {
            get {
                if ((this.P_71ValueSpecified == true)) {
                    return this.P_71Value;
                }
                else {
                    return default(System.Nullable<sbyte>);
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
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_73Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_73ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_73 {
            get {
                if ((this.P_73ValueSpecified == true)) {
                    return this.P_73Value;
                }
                else {
                    return default(System.Nullable<long>);
                }
            }
            set {
                this.P_73Value = value.GetValueOrDefault();
                this.P_73ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_74")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_74Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_74ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_74 {
            get {
                if ((this.P_74ValueSpecified == true)) {
                    return this.P_74Value;
                }
                else {
                    return default(System.Nullable<long>);
                }
            }
            set {
                this.P_74Value = value.GetValueOrDefault();
                this.P_74ValueSpecified = value.HasValue;
            }
        }
    }
}

#pragma warning restore 1591
