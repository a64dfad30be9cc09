namespace Model.FormsXsd.PIT39 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPozycjeSzczegolowe", Namespace="http://crd.gov.pl/wzor/2023/10/23/12946/", AnonymousType=true)]
    public class DeklaracjaPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute("P_7", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_7Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_20", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_20Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_21", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_21Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_22Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_23", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_23Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_23ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_24", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_24Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_25", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_25Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        public long P_26 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        public decimal P_27 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_28", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_28Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        public long P_29 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_30", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_31", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_31Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_31ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_32", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_32Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_32ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_33", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_33Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_33ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        public decimal P_34 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_35", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_35Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_35ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_36", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_36Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_37", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_37Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_38", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_38Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_38ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_39", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_39Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_39ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_40", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_40Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_40ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_41", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_41Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_41ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_42Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_43", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_43Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_44", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_44Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_44ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_45", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_45Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_45ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_46", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_46Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_46ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_47", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_47Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_47ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_48")]
        public string P_48 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_49", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_49Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_50")]
        public string P_50 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_51", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_51Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        public string P_52 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_53", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_53Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2> P_7 {
            get {
                if ((this.P_7ValueSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>(this.P_7Value);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1_2>();
                }
            }
            set {
                this.P_7Value = value.GetValueOrDefault();
                this.P_7ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_20 {
            get {
                if ((this.P_20ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_20Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_20Value = value.GetValueOrDefault();
                this.P_20ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_21 {
            get {
                if ((this.P_21ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_21Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_21Value = value.GetValueOrDefault();
                this.P_21ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_22 {
            get {
                if ((this.P_22ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_22Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_22Value = value.GetValueOrDefault();
                this.P_22ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_23 {
            get {
                if ((this.P_23ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_23Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_23Value = value.GetValueOrDefault();
                this.P_23ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_24 {
            get {
                if ((this.P_24ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_24Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_24Value = value.GetValueOrDefault();
                this.P_24ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_25 {
            get {
                if ((this.P_25ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_25Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_25Value = value.GetValueOrDefault();
                this.P_25ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_28 {
            get {
                if ((this.P_28ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_28Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_28Value = value.GetValueOrDefault();
                this.P_28ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_30 {
            get {
                if ((this.P_30ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_30Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_30Value = value.GetValueOrDefault();
                this.P_30ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_31 {
            get {
                if ((this.P_31ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_31Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_31Value = value.GetValueOrDefault();
                this.P_31ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_32 {
            get {
                if ((this.P_32ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_32Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_32Value = value.GetValueOrDefault();
                this.P_32ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_33 {
            get {
                if ((this.P_33ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_33Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_33Value = value.GetValueOrDefault();
                this.P_33ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_35 {
            get {
                if ((this.P_35ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_35Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_35Value = value.GetValueOrDefault();
                this.P_35ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_36 {
            get {
                if ((this.P_36ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_36Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_36Value = value.GetValueOrDefault();
                this.P_36ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_37 {
            get {
                if ((this.P_37ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_37Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_37Value = value.GetValueOrDefault();
                this.P_37ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_38 {
            get {
                if ((this.P_38ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_38Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_38Value = value.GetValueOrDefault();
                this.P_38ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_39 {
            get {
                if ((this.P_39ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_39Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_39Value = value.GetValueOrDefault();
                this.P_39ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_40 {
            get {
                if ((this.P_40ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_40Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_40Value = value.GetValueOrDefault();
                this.P_40ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_41 {
            get {
                if ((this.P_41ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_41Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_41Value = value.GetValueOrDefault();
                this.P_41ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_42 {
            get {
                if ((this.P_42ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_42Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_42Value = value.GetValueOrDefault();
                this.P_42ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_43 {
            get {
                if ((this.P_43ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_43Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_43Value = value.GetValueOrDefault();
                this.P_43ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_44 {
            get {
                if ((this.P_44ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_44Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_44Value = value.GetValueOrDefault();
                this.P_44ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_45 {
            get {
                if ((this.P_45ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_45Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_45Value = value.GetValueOrDefault();
                this.P_45ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_46 {
            get {
                if ((this.P_46ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_46Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_46Value = value.GetValueOrDefault();
                this.P_46ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_47 {
            get {
                if ((this.P_47ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_47Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_47Value = value.GetValueOrDefault();
                this.P_47ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_49 {
            get {
                if ((this.P_49ValueSpecified == true)) {
                    return new System.Nullable<decimal>(this.P_49Value);
                }
                else {
                    return new System.Nullable<decimal>();
                }
            }
            set {
                this.P_49Value = value.GetValueOrDefault();
                this.P_49ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<Model.FormsXsd.SharedV12.TWybor1> P_51 {
            get {
                if ((this.P_51ValueSpecified == true)) {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>(this.P_51Value);
                }
                else {
                    return new System.Nullable<Model.FormsXsd.SharedV12.TWybor1>();
                }
            }
            set {
                this.P_51Value = value.GetValueOrDefault();
                this.P_51ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<long> P_53 {
            get {
                if ((this.P_53ValueSpecified == true)) {
                    return new System.Nullable<long>(this.P_53Value);
                }
                else {
                    return new System.Nullable<long>();
                }
            }
            set {
                this.P_53Value = value.GetValueOrDefault();
                this.P_53ValueSpecified = value.HasValue;
            }
        }
    }
}
