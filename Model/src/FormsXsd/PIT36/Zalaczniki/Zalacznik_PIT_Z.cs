namespace Model.FormsXsd.PIT36.Zalaczniki {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;


    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("TNaglowek_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZ36/")]
    public class TNaglowek_PIT_Z {
        
        [XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_ZKodFormularza KodFormularza { get; set; }
        
        [XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_ZWariantFormularza WariantFormularza { get; set; }
    }
    
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("TNaglowek_PIT_ZKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZ36/")]
    public class TNaglowek_PIT_ZKodFormularza {
        
        [XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/Z (11)";
        
        [XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
        
        [XmlTextAttribute()]
        public TKodFormularza_PIT_Z Value { get; set; }
        
        [XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        [XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("Zalacznik_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZ36/", AnonymousType=true)]
    [XmlRootAttribute("Zalacznik_PIT_Z", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZ36/")]
    public class Zalacznik_PIT_Z {

        [XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_Z Naglowek { get; set; }
        
        [XmlElementAttribute("Podmiot1")]
        public global::Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }
        
        [XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_ZPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("Zalacznik_PIT_ZPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZ36/", AnonymousType=true)]
    public class Zalacznik_PIT_ZPozycjeSzczegolowe {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_6")]
        public decimal P_6Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_6ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_6 {
            get {
                if (this.P_6ValueSpecified) {
                    return this.P_6Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_6Value = value.GetValueOrDefault();
                this.P_6ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_7")]
        public decimal P_7Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_7 {
            get {
                if (this.P_7ValueSpecified) {
                    return this.P_7Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_7Value = value.GetValueOrDefault();
                this.P_7ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_8")]
        public decimal P_8Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_8ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_8 {
            get {
                if (this.P_8ValueSpecified) {
                    return this.P_8Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_8Value = value.GetValueOrDefault();
                this.P_8ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_9")]
        public decimal P_9Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_9ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_9 {
            get {
                if (this.P_9ValueSpecified) {
                    return this.P_9Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_9Value = value.GetValueOrDefault();
                this.P_9ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_10")]
        public decimal P_10Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_10 {
            get {
                if (this.P_10ValueSpecified) {
                    return this.P_10Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_10Value = value.GetValueOrDefault();
                this.P_10ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_11")]
        public decimal P_11Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_11 {
            get {
                if (this.P_11ValueSpecified) {
                    return this.P_11Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_11Value = value.GetValueOrDefault();
                this.P_11ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_12")]
        public decimal P_12Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_12 {
            get {
                if (this.P_12ValueSpecified) {
                    return this.P_12Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_12Value = value.GetValueOrDefault();
                this.P_12ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_13")]
        public decimal P_13Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_13ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_13 {
            get {
                if (this.P_13ValueSpecified) {
                    return this.P_13Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_13Value = value.GetValueOrDefault();
                this.P_13ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_14")]
        public decimal P_14Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_14ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_14 {
            get {
                if (this.P_14ValueSpecified) {
                    return this.P_14Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_14Value = value.GetValueOrDefault();
                this.P_14ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_15")]
        public decimal P_15Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_15 {
            get {
                if (this.P_15ValueSpecified) {
                    return this.P_15Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_15Value = value.GetValueOrDefault();
                this.P_15ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_16")]
        public decimal P_16Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_16ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_16 {
            get {
                if (this.P_16ValueSpecified) {
                    return this.P_16Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_16Value = value.GetValueOrDefault();
                this.P_16ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_17")]
        public decimal P_17Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_17ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_17 {
            get {
                if (this.P_17ValueSpecified) {
                    return this.P_17Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_17Value = value.GetValueOrDefault();
                this.P_17ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_18")]
        public decimal P_18Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_18ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_18 {
            get {
                if (this.P_18ValueSpecified) {
                    return this.P_18Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_18Value = value.GetValueOrDefault();
                this.P_18ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_19")]
        public decimal P_19Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_19ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_19 {
            get {
                if (this.P_19ValueSpecified) {
                    return this.P_19Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_19Value = value.GetValueOrDefault();
                this.P_19ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_20")]
        public decimal P_20Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_20 {
            get {
                if (this.P_20ValueSpecified) {
                    return this.P_20Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_20Value = value.GetValueOrDefault();
                this.P_20ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_21")]
        public decimal P_21Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_21 {
            get {
                if (this.P_21ValueSpecified) {
                    return this.P_21Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_21Value = value.GetValueOrDefault();
                this.P_21ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_22")]
        public decimal P_22Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_22 {
            get {
                if (this.P_22ValueSpecified) {
                    return this.P_22Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_22Value = value.GetValueOrDefault();
                this.P_22ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_23")]
        public decimal P_23Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_23ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_23 {
            get {
                if (this.P_23ValueSpecified) {
                    return this.P_23Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_23Value = value.GetValueOrDefault();
                this.P_23ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_24")]
        public decimal P_24Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_24ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_24 {
            get {
                if (this.P_24ValueSpecified) {
                    return this.P_24Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_24Value = value.GetValueOrDefault();
                this.P_24ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_25")]
        public decimal P_25Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_25 {
            get {
                if (this.P_25ValueSpecified) {
                    return this.P_25Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_25Value = value.GetValueOrDefault();
                this.P_25ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_26")]
        public decimal P_26Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_26ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_26 {
            get {
                if (this.P_26ValueSpecified) {
                    return this.P_26Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_26Value = value.GetValueOrDefault();
                this.P_26ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_27")]
        public decimal P_27Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_27ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_27 {
            get {
                if (this.P_27ValueSpecified) {
                    return this.P_27Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_27Value = value.GetValueOrDefault();
                this.P_27ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_28")]
        public decimal P_28Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_28ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_28 {
            get {
                if (this.P_28ValueSpecified) {
                    return this.P_28Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_28Value = value.GetValueOrDefault();
                this.P_28ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_29")]
        public decimal P_29Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_29ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_29 {
            get {
                if (this.P_29ValueSpecified) {
                    return this.P_29Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_29Value = value.GetValueOrDefault();
                this.P_29ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_30")]
        public decimal P_30Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_30 {
            get {
                if (this.P_30ValueSpecified) {
                    return this.P_30Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_30Value = value.GetValueOrDefault();
                this.P_30ValueSpecified = value.HasValue;
            }
        }
        
        [XmlElementAttribute("P_31")]
        public string P_31 { get; set; }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_32")]
        public decimal P_32Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_32ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_32 {
            get {
                if (this.P_32ValueSpecified) {
                    return this.P_32Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_32Value = value.GetValueOrDefault();
                this.P_32ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_33")]
        public decimal P_33Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_33ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_33 {
            get {
                if (this.P_33ValueSpecified) {
                    return this.P_33Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_33Value = value.GetValueOrDefault();
                this.P_33ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_34")]
        public decimal P_34Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_34ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_34 {
            get {
                if (this.P_34ValueSpecified) {
                    return this.P_34Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_34Value = value.GetValueOrDefault();
                this.P_34ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_35")]
        public decimal P_35Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_35ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_35 {
            get {
                if (this.P_35ValueSpecified) {
                    return this.P_35Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_35Value = value.GetValueOrDefault();
                this.P_35ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_36")]
        public decimal P_36Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_36 {
            get {
                if (this.P_36ValueSpecified) {
                    return this.P_36Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_36Value = value.GetValueOrDefault();
                this.P_36ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_37")]
        public decimal P_37Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_37 {
            get {
                if (this.P_37ValueSpecified) {
                    return this.P_37Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_37Value = value.GetValueOrDefault();
                this.P_37ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_38")]
        public decimal P_38Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_38ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_38 {
            get {
                if (this.P_38ValueSpecified) {
                    return this.P_38Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_38Value = value.GetValueOrDefault();
                this.P_38ValueSpecified = value.HasValue;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_39")]
        public decimal P_39Value { get; set; }
        
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool P_39ValueSpecified { get; set; }
        
        [XmlIgnoreAttribute()]
        public decimal? P_39 {
            get {
                if (this.P_39ValueSpecified) {
                    return this.P_39Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_39Value = value.GetValueOrDefault();
                this.P_39ValueSpecified = value.HasValue;
            }
        }
    }

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("TNaglowek_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZG36/")]
    public class TNaglowek_PIT_ZG {
        
        [XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }
        
        [XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_ZGWariantFormularza WariantFormularza { get; set; }
    }
    
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("TNaglowek_PIT_ZGKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZG36/")]
    public class TNaglowek_PIT_ZGKodFormularza {
        
        [XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/ZG (8)";
        
        [XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
        
        [XmlTextAttribute()]
        public TKodFormularza_PIT_ZG Value { get; set; }
        
        [XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        [XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZG36/", AnonymousType=true)]
    [XmlRootAttribute("Zalacznik_PIT_ZG", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZG36/")]
    public class Zalacznik_PIT_ZG {

        [XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_ZG Naglowek { get; set; }
        
        [XmlElementAttribute("Podmiot1")]
        public global::Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 Podmiot1 { get; set; }
        
        [XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
}
