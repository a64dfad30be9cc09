namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITIP36/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_IP", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITIP36/")]
    public class Zalacznik_PIT_IP {
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_IP Naglowek {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 Podmiot1 {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_IPPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITIP36/")]
    public class Zalacznik_PIT_IPPozycjeSzczegolowe {
        
        private long _P_6Field;
        
        private bool _P_6FieldSpecified;
        
        private long _P_7Field;
        
        private bool _P_7FieldSpecified;
        
        private long _P_8Field;
        
        private bool _P_8FieldSpecified;
        
        private long _P_9Field;
        
        private bool _P_9FieldSpecified;
        
        private long _P_10Field;
        
        private bool _P_10FieldSpecified;
        
        private long _P_11Field;
        
        private bool _P_11FieldSpecified;
        
        private long _P_12Field;
        
        private bool _P_12FieldSpecified;
        
        private long _P_13Field;
        
        private bool _P_13FieldSpecified;
        
        private long _P_14Field;
        
        private bool _P_14FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 _P_15Field;
        
        private bool _P_15FieldSpecified;
        
        private decimal _P_16Field;
        
        private decimal _P_17Field;
        
        private decimal _P_18Field;
        
        private decimal _P_19Field;
        
        private decimal _P_20Field;
        
        private decimal _P_21Field;
        
        private decimal _P_22Field;
        
        private decimal _P_23Field;
        
        private bool _P_23FieldSpecified;
        
        private decimal _P_24Field;
        
        private bool _P_24FieldSpecified;
        
        private string _P_25Field;
        
        private decimal _P_26Field;
        
        private bool _P_26FieldSpecified;
        
        private decimal _P_27Field;
        
        private bool _P_27FieldSpecified;
        
        private decimal _P_28Field;
        
        private bool _P_28FieldSpecified;
        
        private long _P_29Field;
        
        private decimal _P_30Field;
        
        private bool _P_30FieldSpecified;
        
        private decimal _P_31Field;
        
        private bool _P_31FieldSpecified;
        
        private decimal _P_32Field;
        
        private bool _P_32FieldSpecified;
        
        private decimal _P_33Field;
        
        private bool _P_33FieldSpecified;
        
        private decimal _P_34Field;
        
        private bool _P_34FieldSpecified;
        
        private decimal _P_35Field;
        
        private decimal _P_36Field;
        
        private bool _P_36FieldSpecified;
        
        private decimal _P_37Field;
        
        private bool _P_37FieldSpecified;
        
        private decimal _P_38Field;
        
        private decimal _P_39Field;
        
        private bool _P_39FieldSpecified;
        
        private long _P_40Field;
        
        private long _P_41Field;
        
        private decimal _P_42Field;
        
        private bool _P_42FieldSpecified;
        
        private decimal _P_43Field;
        
        private bool _P_43FieldSpecified;
        
        private long _P_44Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_6")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_6Value {
            get {
                return this._P_6Field;
            }
            set {
                this._P_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_6ValueSpecified {
            get {
                return this._P_6FieldSpecified;
            }
            set {
                this._P_6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_6 {
            get {
                if (this.P_6ValueSpecified) {
                    return this.P_6Value;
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
        public long P_7Value {
            get {
                return this._P_7Field;
            }
            set {
                this._P_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_7ValueSpecified {
            get {
                return this._P_7FieldSpecified;
            }
            set {
                this._P_7FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_7 {
            get {
                if (this.P_7ValueSpecified) {
                    return this.P_7Value;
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
        public long P_8Value {
            get {
                return this._P_8Field;
            }
            set {
                this._P_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_8ValueSpecified {
            get {
                return this._P_8FieldSpecified;
            }
            set {
                this._P_8FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_8 {
            get {
                if (this.P_8ValueSpecified) {
                    return this.P_8Value;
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
        public long P_9Value {
            get {
                return this._P_9Field;
            }
            set {
                this._P_9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_9ValueSpecified {
            get {
                return this._P_9FieldSpecified;
            }
            set {
                this._P_9FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_9 {
            get {
                if (this.P_9ValueSpecified) {
                    return this.P_9Value;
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
        public long P_10Value {
            get {
                return this._P_10Field;
            }
            set {
                this._P_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_10ValueSpecified {
            get {
                return this._P_10FieldSpecified;
            }
            set {
                this._P_10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_10 {
            get {
                if (this.P_10ValueSpecified) {
                    return this.P_10Value;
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
        public long P_11Value {
            get {
                return this._P_11Field;
            }
            set {
                this._P_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified {
            get {
                return this._P_11FieldSpecified;
            }
            set {
                this._P_11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_11 {
            get {
                if (this.P_11ValueSpecified) {
                    return this.P_11Value;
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
        public long P_12Value {
            get {
                return this._P_12Field;
            }
            set {
                this._P_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ValueSpecified {
            get {
                return this._P_12FieldSpecified;
            }
            set {
                this._P_12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_12 {
            get {
                if (this.P_12ValueSpecified) {
                    return this.P_12Value;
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
        public long P_13Value {
            get {
                return this._P_13Field;
            }
            set {
                this._P_13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13ValueSpecified {
            get {
                return this._P_13FieldSpecified;
            }
            set {
                this._P_13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_13 {
            get {
                if (this.P_13ValueSpecified) {
                    return this.P_13Value;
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
        public long P_14Value {
            get {
                return this._P_14Field;
            }
            set {
                this._P_14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14ValueSpecified {
            get {
                return this._P_14FieldSpecified;
            }
            set {
                this._P_14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_14 {
            get {
                if (this.P_14ValueSpecified) {
                    return this.P_14Value;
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
        public Model.FormsXsd.SharedV12.TWybor1 P_15Value {
            get {
                return this._P_15Field;
            }
            set {
                this._P_15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_15ValueSpecified {
            get {
                return this._P_15FieldSpecified;
            }
            set {
                this._P_15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_15 {
            get {
                if (this.P_15ValueSpecified) {
                    return this.P_15Value;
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
        public decimal P_16 {
            get {
                return this._P_16Field;
            }
            set {
                this._P_16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_17")]
        public decimal P_17 {
            get {
                return this._P_17Field;
            }
            set {
                this._P_17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_18")]
        public decimal P_18 {
            get {
                return this._P_18Field;
            }
            set {
                this._P_18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_19")]
        public decimal P_19 {
            get {
                return this._P_19Field;
            }
            set {
                this._P_19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_20")]
        public decimal P_20 {
            get {
                return this._P_20Field;
            }
            set {
                this._P_20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        public decimal P_21 {
            get {
                return this._P_21Field;
            }
            set {
                this._P_21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        public decimal P_22 {
            get {
                return this._P_22Field;
            }
            set {
                this._P_22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_23Value {
            get {
                return this._P_23Field;
            }
            set {
                this._P_23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_23ValueSpecified {
            get {
                return this._P_23FieldSpecified;
            }
            set {
                this._P_23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_23 {
            get {
                if (this.P_23ValueSpecified) {
                    return this.P_23Value;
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
        public decimal P_24Value {
            get {
                return this._P_24Field;
            }
            set {
                this._P_24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified {
            get {
                return this._P_24FieldSpecified;
            }
            set {
                this._P_24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_24 {
            get {
                if (this.P_24ValueSpecified) {
                    return this.P_24Value;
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
        public string P_25 {
            get {
                return this._P_25Field;
            }
            set {
                this._P_25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_26Value {
            get {
                return this._P_26Field;
            }
            set {
                this._P_26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_26ValueSpecified {
            get {
                return this._P_26FieldSpecified;
            }
            set {
                this._P_26FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_26 {
            get {
                if (this.P_26ValueSpecified) {
                    return this.P_26Value;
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
        public decimal P_27Value {
            get {
                return this._P_27Field;
            }
            set {
                this._P_27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_27ValueSpecified {
            get {
                return this._P_27FieldSpecified;
            }
            set {
                this._P_27FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_27 {
            get {
                if (this.P_27ValueSpecified) {
                    return this.P_27Value;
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
        public decimal P_28Value {
            get {
                return this._P_28Field;
            }
            set {
                this._P_28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified {
            get {
                return this._P_28FieldSpecified;
            }
            set {
                this._P_28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_28 {
            get {
                if (this.P_28ValueSpecified) {
                    return this.P_28Value;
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
        public long P_29 {
            get {
                return this._P_29Field;
            }
            set {
                this._P_29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value {
            get {
                return this._P_30Field;
            }
            set {
                this._P_30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified {
            get {
                return this._P_30FieldSpecified;
            }
            set {
                this._P_30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_30 {
            get {
                if (this.P_30ValueSpecified) {
                    return this.P_30Value;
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
        public decimal P_31Value {
            get {
                return this._P_31Field;
            }
            set {
                this._P_31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_31ValueSpecified {
            get {
                return this._P_31FieldSpecified;
            }
            set {
                this._P_31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_31 {
            get {
                if (this.P_31ValueSpecified) {
                    return this.P_31Value;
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
        public decimal P_32Value {
            get {
                return this._P_32Field;
            }
            set {
                this._P_32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_32ValueSpecified {
            get {
                return this._P_32FieldSpecified;
            }
            set {
                this._P_32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_32 {
            get {
                if (this.P_32ValueSpecified) {
                    return this.P_32Value;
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
        public decimal P_33Value {
            get {
                return this._P_33Field;
            }
            set {
                this._P_33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_33ValueSpecified {
            get {
                return this._P_33FieldSpecified;
            }
            set {
                this._P_33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_33 {
            get {
                if (this.P_33ValueSpecified) {
                    return this.P_33Value;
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
        public decimal P_34Value {
            get {
                return this._P_34Field;
            }
            set {
                this._P_34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_34ValueSpecified {
            get {
                return this._P_34FieldSpecified;
            }
            set {
                this._P_34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_34 {
            get {
                if (this.P_34ValueSpecified) {
                    return this.P_34Value;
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
        public decimal P_35 {
            get {
                return this._P_35Field;
            }
            set {
                this._P_35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_36Value {
            get {
                return this._P_36Field;
            }
            set {
                this._P_36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_36ValueSpecified {
            get {
                return this._P_36FieldSpecified;
            }
            set {
                this._P_36FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_36 {
            get {
                if (this.P_36ValueSpecified) {
                    return this.P_36Value;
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
        public decimal P_37Value {
            get {
                return this._P_37Field;
            }
            set {
                this._P_37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_37ValueSpecified {
            get {
                return this._P_37FieldSpecified;
            }
            set {
                this._P_37FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_37 {
            get {
                if (this.P_37ValueSpecified) {
                    return this.P_37Value;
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
        public decimal P_38 {
            get {
                return this._P_38Field;
            }
            set {
                this._P_38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_39Value {
            get {
                return this._P_39Field;
            }
            set {
                this._P_39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_39ValueSpecified {
            get {
                return this._P_39FieldSpecified;
            }
            set {
                this._P_39FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_39 {
            get {
                if (this.P_39ValueSpecified) {
                    return this.P_39Value;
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
        public long P_40 {
            get {
                return this._P_40Field;
            }
            set {
                this._P_40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        public long P_41 {
            get {
                return this._P_41Field;
            }
            set {
                this._P_41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_42Value {
            get {
                return this._P_42Field;
            }
            set {
                this._P_42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified {
            get {
                return this._P_42FieldSpecified;
            }
            set {
                this._P_42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42 {
            get {
                if (this.P_42ValueSpecified) {
                    return this.P_42Value;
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
        public decimal P_43Value {
            get {
                return this._P_43Field;
            }
            set {
                this._P_43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_43ValueSpecified {
            get {
                return this._P_43FieldSpecified;
            }
            set {
                this._P_43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_43 {
            get {
                if (this.P_43ValueSpecified) {
                    return this.P_43Value;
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
        public long P_44 {
            get {
                return this._P_44Field;
            }
            set {
                this._P_44Field = value;
            }
        }
    }
}
