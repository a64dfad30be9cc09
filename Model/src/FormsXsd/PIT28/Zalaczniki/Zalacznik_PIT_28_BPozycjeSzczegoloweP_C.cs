namespace Model.FormsXsd.PIT28.Zalaczniki {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_28_BPozycjeSzczegoloweP_C", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/")]
    public class Zalacznik_PIT_28_BPozycjeSzczegoloweP_C {
        
        private string p_C7Field;
        
        private string p_C8Field;
        
        private decimal p_C9Field;
        
        private decimal p_C10Field;

        private decimal p_C11Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C7")]
        public string P_C7 {
            get {
                return this.p_C7Field;
            }
            set {
                this.p_C7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C8")]
        public string P_C8 {
            get {
                return this.p_C8Field;
            }
            set {
                this.p_C8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C9")]
        public decimal P_C9 {
            get {
                return this.p_C9Field;
            }
            set {
                this.p_C9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C10")]
        public decimal P_C10 {
            get {
                return this.p_C10Field;
            }
            set {
                this.p_C10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C11")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C11Value {
            get {
                return this.p_C11Field;
            }
            set {
                this.p_C11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C11 {
            get {
                if ((this.P_C11ValueSpecified == true)) {
                    return this.P_C11Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C11Value = value.GetValueOrDefault();
                this.P_C11ValueSpecified = (value.HasValue || (P_C11Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C11ValueSpecified {
            get;
            set;
        }

        private decimal p_C12Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C12")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C12Value {
            get {
                return this.p_C12Field;
            }
            set {
                this.p_C12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C12 {
            get {
                if ((this.P_C12ValueSpecified == true)) {
                    return this.P_C12Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C12Value = value.GetValueOrDefault();
                this.P_C12ValueSpecified = (value.HasValue || (P_C12Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C12ValueSpecified {
            get;
            set;
        }

        private decimal p_C13Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C13")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C13Value {
            get {
                return this.p_C13Field;
            }
            set {
                this.p_C13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C13 {
            get {
                if ((this.P_C13ValueSpecified == true)) {
                    return this.P_C13Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C13Value = value.GetValueOrDefault();
                this.P_C13ValueSpecified = (value.HasValue || (P_C13Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C13ValueSpecified {
            get;
            set;
        }

        private decimal p_C14Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C14")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C14Value {
            get {
                return this.p_C14Field;
            }
            set {
                this.p_C14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C14 {
            get {
                if ((this.P_C14ValueSpecified == true)) {
                    return this.P_C14Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C14Value = value.GetValueOrDefault();
                this.P_C14ValueSpecified = (value.HasValue || (P_C14Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C14ValueSpecified {
            get;
            set;
        }

        private decimal p_C15Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C15")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C15Value {
            get {
                return this.p_C15Field;
            }
            set {
                this.p_C15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C15 {
            get {
                if ((this.P_C15ValueSpecified == true)) {
                    return this.P_C15Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C15Value = value.GetValueOrDefault();
                this.P_C15ValueSpecified = (value.HasValue || (P_C15Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C15ValueSpecified {
            get;
            set;
        }

        private decimal p_C16Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C16")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C16Value {
            get {
                return this.p_C16Field;
            }
            set {
                this.p_C16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C16 {
            get {
                if ((this.P_C16ValueSpecified == true)) {
                    return this.P_C16Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C16Value = value.GetValueOrDefault();
                this.P_C16ValueSpecified = (value.HasValue || (P_C16Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C16ValueSpecified {
            get;
            set;
        }

        private decimal p_C17Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C17")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C17Value {
            get {
                return this.p_C17Field;
            }
            set {
                this.p_C17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C17 {
            get {
                if ((this.P_C17ValueSpecified == true)) {
                    return this.P_C17Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C17Value = value.GetValueOrDefault();
                this.P_C17ValueSpecified = (value.HasValue || (P_C17Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C17ValueSpecified {
            get;
            set;
        }

        private decimal p_C18Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C18")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C18Value {
            get {
                return this.p_C18Field;
            }
            set {
                this.p_C18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C18 {
            get {
                if ((this.P_C18ValueSpecified == true)) {
                    return this.P_C18Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C18Value = value.GetValueOrDefault();
                this.P_C18ValueSpecified = (value.HasValue || (P_C18Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C18ValueSpecified {
            get;
            set;
        }

        private decimal p_C19Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C19")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C19Value {
            get {
                return this.p_C19Field;
            }
            set {
                this.p_C19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C19 {
            get {
                if ((this.P_C19ValueSpecified == true)) {
                    return this.P_C19Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C19Value = value.GetValueOrDefault();
                this.P_C19ValueSpecified = (value.HasValue || (P_C19Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C19ValueSpecified {
            get;
            set;
        }

        private decimal p_C20Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C20")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C20Value {
            get {
                return this.p_C20Field;
            }
            set {
                this.p_C20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C20 {
            get {
                if ((this.P_C20ValueSpecified == true)) {
                    return this.P_C20Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C20Value = value.GetValueOrDefault();
                this.P_C20ValueSpecified = (value.HasValue || (P_C20Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C20ValueSpecified {
            get;
            set;
        }

        private decimal p_C21Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C21")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C21Value {
            get {
                return this.p_C21Field;
            }
            set {
                this.p_C21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C21 {
            get {
                if ((this.P_C21ValueSpecified == true)) {
                    return this.P_C21Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C21Value = value.GetValueOrDefault();
                this.P_C21ValueSpecified = (value.HasValue || (P_C21Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C21ValueSpecified {
            get;
            set;
        }

        private decimal p_C22Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C22")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C22Value {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C22 {
            get {
                if ((this.P_C22ValueSpecified == true)) {
                    return this.P_C22Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C22Value = value.GetValueOrDefault();
                this.P_C22ValueSpecified = (value.HasValue || (P_C22Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C22ValueSpecified {
            get;
            set;
        }

        private decimal p_C23Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C23")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C23Value {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C23 {
            get {
                if ((this.P_C23ValueSpecified == true)) {
                    return this.P_C23Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C23Value = value.GetValueOrDefault();
                this.P_C23ValueSpecified = (value.HasValue || (P_C23Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C23ValueSpecified {
            get;
            set;
        }

        private decimal p_C24Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C24")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C24Value {
            get {
                return this.p_C24Field;
            }
            set {
                this.p_C24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C24 {
            get {
                if ((this.P_C24ValueSpecified == true)) {
                    return this.P_C24Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C24Value = value.GetValueOrDefault();
                this.P_C24ValueSpecified = (value.HasValue || (P_C24Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C24ValueSpecified {
            get;
            set;
        }

        private decimal p_C25Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C25")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C25Value {
            get {
                return this.p_C25Field;
            }
            set {
                this.p_C25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C25 {
            get {
                if ((this.P_C25ValueSpecified == true)) {
                    return this.P_C25Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C25Value = value.GetValueOrDefault();
                this.P_C25ValueSpecified = (value.HasValue || (P_C25Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C25ValueSpecified {
            get;
            set;
        }

        private decimal p_C26Field;

        private decimal p_C27Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C26")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C26Value {
            get {
                return this.p_C26Field;
            }
            set {
                this.p_C26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C26 {
            get {
                if ((this.P_C26ValueSpecified == true)) {
                    return this.P_C26Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C26Value = value.GetValueOrDefault();
                this.P_C26ValueSpecified = (value.HasValue || (P_C26Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C26ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C27")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C27Value {
            get {
                return this.p_C27Field;
            }
            set {
                this.p_C27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C27 {
            get {
                if ((this.P_C27ValueSpecified == true)) {
                    return this.P_C27Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C27Value = value.GetValueOrDefault();
                this.P_C27ValueSpecified = (value.HasValue || (P_C27Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C27ValueSpecified {
            get;
            set;
        }

        private decimal p_C28Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C28")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C28Value {
            get {
                return this.p_C28Field;
            }
            set {
                this.p_C28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C28 {
            get {
                if ((this.P_C28ValueSpecified == true)) {
                    return this.P_C28Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C28Value = value.GetValueOrDefault();
                this.P_C28ValueSpecified = (value.HasValue || (P_C28Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C28ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C29")]
        public decimal P_C29 {
            get;
            set;
        }

        private decimal p_C30Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C30")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C30Value {
            get {
                return this.p_C30Field;
            }
            set {
                this.p_C30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C30 {
            get {
                if ((this.P_C30ValueSpecified == true)) {
                    return this.P_C30Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C30Value = value.GetValueOrDefault();
                this.P_C30ValueSpecified = (value.HasValue || (P_C30Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C30ValueSpecified {
            get;
            set;
        }

        private decimal p_C31Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C31")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C31Value {
            get {
                return this.p_C31Field;
            }
            set {
                this.p_C31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C31 {
            get {
                if ((this.P_C31ValueSpecified == true)) {
                    return this.P_C31Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C31Value = value.GetValueOrDefault();
                this.P_C31ValueSpecified = (value.HasValue || (P_C31Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C31ValueSpecified {
            get;
            set;
        }

        private decimal p_C32Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C32")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C32Value {
            get {
                return this.p_C32Field;
            }
            set {
                this.p_C32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C32 {
            get {
                if ((this.P_C32ValueSpecified == true)) {
                    return this.P_C32Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C32Value = value.GetValueOrDefault();
                this.P_C32ValueSpecified = (value.HasValue || (P_C32Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C32ValueSpecified {
            get;
            set;
        }

        private decimal p_C33Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C33")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C33Value {
            get {
                return this.p_C33Field;
            }
            set {
                this.p_C33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C33 {
            get {
                if ((this.P_C33ValueSpecified == true)) {
                    return this.P_C33Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C33Value = value.GetValueOrDefault();
                this.P_C33ValueSpecified = (value.HasValue || (P_C33Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C33ValueSpecified {
            get;
            set;
        }

        private decimal p_C34Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C34")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C34Value {
            get {
                return this.p_C34Field;
            }
            set {
                this.p_C34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C34 {
            get {
                if ((this.P_C34ValueSpecified == true)) {
                    return this.P_C34Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C34Value = value.GetValueOrDefault();
                this.P_C34ValueSpecified = (value.HasValue || (P_C34Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C34ValueSpecified {
            get;
            set;
        }

        private decimal p_C35Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C35")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C35Value {
            get {
                return this.p_C35Field;
            }
            set {
                this.p_C35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C35 {
            get {
                if ((this.P_C35ValueSpecified == true)) {
                    return this.P_C35Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C35Value = value.GetValueOrDefault();
                this.P_C35ValueSpecified = (value.HasValue || (P_C35Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C35ValueSpecified {
            get;
            set;
        }

        private decimal p_C36Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C36")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C36Value {
            get {
                return this.p_C36Field;
            }
            set {
                this.p_C36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C36 {
            get {
                if ((this.P_C36ValueSpecified == true)) {
                    return this.P_C36Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C36Value = value.GetValueOrDefault();
                this.P_C36ValueSpecified = (value.HasValue || (P_C36Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C36ValueSpecified {
            get;
            set;
        }

        private decimal p_C37Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C37")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C37Value {
            get {
                return this.p_C37Field;
            }
            set {
                this.p_C37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C37 {
            get {
                if ((this.P_C37ValueSpecified == true)) {
                    return this.P_C37Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C37Value = value.GetValueOrDefault();
                this.P_C37ValueSpecified = (value.HasValue || (P_C37Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C37ValueSpecified {
            get;
            set;
        }

        private decimal p_C38Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C38")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C38Value {
            get {
                return this.p_C38Field;
            }
            set {
                this.p_C38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C38 {
            get {
                if ((this.P_C38ValueSpecified == true)) {
                    return this.P_C38Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C38Value = value.GetValueOrDefault();
                this.P_C38ValueSpecified = (value.HasValue || (P_C38Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C38ValueSpecified {
            get;
            set;
        }

        private decimal p_C39Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C39")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C39Value {
            get {
                return this.p_C39Field;
            }
            set {
                this.p_C39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C39 {
            get {
                if ((this.P_C39ValueSpecified == true)) {
                    return this.P_C39Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C39Value = value.GetValueOrDefault();
                this.P_C39ValueSpecified = (value.HasValue || (P_C39Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C39ValueSpecified {
            get;
            set;
        }

        private decimal p_C40Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C40")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C40Value {
            get {
                return this.p_C40Field;
            }
            set {
                this.p_C40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C40 {
            get {
                if ((this.P_C40ValueSpecified == true)) {
                    return this.P_C40Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C40Value = value.GetValueOrDefault();
                this.P_C40ValueSpecified = (value.HasValue || (P_C40Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C40ValueSpecified {
            get;
            set;
        }

        private decimal p_C41Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C41")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C41Value {
            get {
                return this.p_C41Field;
            }
            set {
                this.p_C41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C41 {
            get {
                if ((this.P_C41ValueSpecified == true)) {
                    return this.P_C41Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C41Value = value.GetValueOrDefault();
                this.P_C41ValueSpecified = (value.HasValue || (P_C41Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C41ValueSpecified {
            get;
            set;
        }

        private decimal p_C42Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C42")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C42Value {
            get {
                return this.p_C42Field;
            }
            set {
                this.p_C42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C42 {
            get {
                if ((this.P_C42ValueSpecified == true)) {
                    return this.P_C42Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C42Value = value.GetValueOrDefault();
                this.P_C42ValueSpecified = (value.HasValue || (P_C42Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C42ValueSpecified {
            get;
            set;
        }

        private decimal p_C43Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C43")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C43Value {
            get {
                return this.p_C43Field;
            }
            set {
                this.p_C43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C43 {
            get {
                if ((this.P_C43ValueSpecified == true)) {
                    return this.P_C43Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C43Value = value.GetValueOrDefault();
                this.P_C43ValueSpecified = (value.HasValue || (P_C43Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C43ValueSpecified {
            get;
            set;
        }

        private decimal p_C44Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C44")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C44Value {
            get {
                return this.p_C44Field;
            }
            set {
                this.p_C44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C44 {
            get {
                if ((this.P_C44ValueSpecified == true)) {
                    return this.P_C44Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C44Value = value.GetValueOrDefault();
                this.P_C44ValueSpecified = (value.HasValue || (P_C44Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C44ValueSpecified {
            get;
            set;
        }

        private decimal p_C45Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C45")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C45Value {
            get {
                return this.p_C45Field;
            }
            set {
                this.p_C45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C45 {
            get {
                if ((this.P_C45ValueSpecified == true)) {
                    return this.P_C45Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C45Value = value.GetValueOrDefault();
                this.P_C45ValueSpecified = (value.HasValue || (P_C45Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C45ValueSpecified {
            get;
            set;
        }

        private decimal p_C46Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C46")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C46Value {
            get {
                return this.p_C46Field;
            }
            set {
                this.p_C46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C46 {
            get {
                if ((this.P_C46ValueSpecified == true)) {
                    return this.P_C46Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C46Value = value.GetValueOrDefault();
                this.P_C46ValueSpecified = (value.HasValue || (P_C46Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C46ValueSpecified {
            get;
            set;
        }

        private decimal p_C47Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_C47")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C47Value {
            get {
                return this.p_C47Field;
            }
            set {
                this.p_C47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public System.Nullable<decimal> P_C47 {
            get {
                if ((this.P_C47ValueSpecified == true)) {
                    return this.P_C47Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_C47Value = value.GetValueOrDefault();
                this.P_C47ValueSpecified = (value.HasValue || (P_C47Value != default));
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C47ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private string _typ = "G";

        public Zalacznik_PIT_28_BPozycjeSzczegoloweP_C() {
        }
    }
}
