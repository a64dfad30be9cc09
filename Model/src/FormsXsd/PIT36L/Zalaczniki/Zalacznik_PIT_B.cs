#pragma warning disable 1591

namespace Model.FormsXsd.PIT36L.Zalaczniki {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36X/")]
    public partial class TNaglowek_PIT_B {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_BKodFormularza KodFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_BWariantFormularza WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_BKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36X/")]
    public partial class TNaglowek_PIT_BKodFormularza {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_B Value { get; set; }
        
        private string _kodSystemowy = "PIT/B (22)";
        
        private string _wersjaSchemy = "1-0E";
        
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36X/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36X/")]
    public partial class Zalacznik_PIT_B {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_B Naglowek { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_BPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_BPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36X/", AnonymousType=true)]
    public partial class Zalacznik_PIT_BPozycjeSzczegolowe {
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_7Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_7ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_7 {
            get {
                if(this.P_7ValueSpecified) {
                    return this.P_7Value;
                }
                return null;
            }
            set {
                this.P_7Value = value.GetValueOrDefault();
                this.P_7ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_8Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_8ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_8 {
            get {
                if(this.P_8ValueSpecified) {
                    return this.P_8Value;
                }
                return null;
            }
            set {
                this.P_8Value = value.GetValueOrDefault();
                this.P_8ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_9Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_9ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_9 {
            get {
                if(this.P_9ValueSpecified) {
                    return this.P_9Value;
                }
                return null;
            }
            set {
                this.P_9Value = value.GetValueOrDefault();
                this.P_9ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_10")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_10Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_10ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_10 {
            get {
                if(this.P_10ValueSpecified) {
                    return this.P_10Value;
                }
                return null;
            }
            set {
                this.P_10Value = value.GetValueOrDefault();
                this.P_10ValueSpecified = value.HasValue;
            }
        }
        
        private System.Collections.Generic.List<Zalacznik_PIT_BPozycjeSzczegoloweP_C> _p_C;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public System.Collections.Generic.List<Zalacznik_PIT_BPozycjeSzczegoloweP_C> P_C {
            get {
                return this._p_C;
            }
            set {
                this._p_C = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_CSpecified {
            get {
                return ((this.P_C != null) 
                            && (this.P_C.Count != 0));
            }
        }
        
        public Zalacznik_PIT_BPozycjeSzczegolowe() {
            this._p_C = new System.Collections.Generic.List<Zalacznik_PIT_BPozycjeSzczegoloweP_C>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_22Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_22 {
            get {
                if(this.P_22ValueSpecified) {
                    return this.P_22Value;
                }
                return null;
            }
            set {
                this.P_22Value = value.GetValueOrDefault();
                this.P_22ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_23Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_23ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_23 {
            get {
                if(this.P_23ValueSpecified) {
                    return this.P_23Value;
                }
                return null;
            }
            set {
                this.P_23Value = value.GetValueOrDefault();
                this.P_23ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_24Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_24 {
            get {
                if(this.P_24ValueSpecified) {
                    return this.P_24Value;
                }
                return null;
            }
            set {
                this.P_24Value = value.GetValueOrDefault();
                this.P_24ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_25Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_25 {
            get {
                if(this.P_25ValueSpecified) {
                    return this.P_25Value;
                }
                return null;
            }
            set {
                this.P_25Value = value.GetValueOrDefault();
                this.P_25ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_26Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_26ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_26 {
            get {
                if(this.P_26ValueSpecified) {
                    return this.P_26Value;
                }
                return null;
            }
            set {
                this.P_26Value = value.GetValueOrDefault();
                this.P_26ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_27Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_27ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_27 {
            get {
                if(this.P_27ValueSpecified) {
                    return this.P_27Value;
                }
                return null;
            }
            set {
                this.P_27Value = value.GetValueOrDefault();
                this.P_27ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_28Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_28 {
            get {
                if(this.P_28ValueSpecified) {
                    return this.P_28Value;
                }
                return null;
            }
            set {
                this.P_28Value = value.GetValueOrDefault();
                this.P_28ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_29Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_29ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_29 {
            get {
                if(this.P_29ValueSpecified) {
                    return this.P_29Value;
                }
                return null;
            }
            set {
                this.P_29Value = value.GetValueOrDefault();
                this.P_29ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_30 {
            get {
                if(this.P_30ValueSpecified) {
                    return this.P_30Value;
                }
                return null;
            }
            set {
                this.P_30Value = value.GetValueOrDefault();
                this.P_30ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_34Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_34ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_34 {
            get {
                if(this.P_34ValueSpecified) {
                    return this.P_34Value;
                }
                return null;
            }
            set {
                this.P_34Value = value.GetValueOrDefault();
                this.P_34ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_36Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_36ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_36 {
            get {
                if(this.P_36ValueSpecified) {
                    return this.P_36Value;
                }
                return null;
            }
            set {
                this.P_36Value = value.GetValueOrDefault();
                this.P_36ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_31Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_31ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_31 {
            get {
                if(this.P_31ValueSpecified) {
                    return this.P_31Value;
                }
                return null;
            }
            set {
                this.P_31Value = value.GetValueOrDefault();
                this.P_31ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_35Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_35ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_35 {
            get {
                if(this.P_35ValueSpecified) {
                    return this.P_35Value;
                }
                return null;
            }
            set {
                this.P_35Value = value.GetValueOrDefault();
                this.P_35ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_37Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_37ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_37 {
            get {
                if(this.P_37ValueSpecified) {
                    return this.P_37Value;
                }
                return null;
            }
            set {
                this.P_37Value = value.GetValueOrDefault();
                this.P_37ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_38Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_38ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_38 {
            get {
                if(this.P_38ValueSpecified) {
                    return this.P_38Value;
                }
                return null;
            }
            set {
                this.P_38Value = value.GetValueOrDefault();
                this.P_38ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_32Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_32ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_32 {
            get {
                if(this.P_32ValueSpecified) {
                    return this.P_32Value;
                }
                return null;
            }
            set {
                this.P_32Value = value.GetValueOrDefault();
                this.P_32ValueSpecified = value.HasValue;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_33Value {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_33ValueSpecified {get;set;}
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_33 {
            get {
                if(this.P_33ValueSpecified) {
                    return this.P_33Value;
                }
                return null;
            }
            set {
                this.P_33Value = value.GetValueOrDefault();
                this.P_33ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        public string P_39 { get; set; }
    }
}

#pragma warning restore 1591
