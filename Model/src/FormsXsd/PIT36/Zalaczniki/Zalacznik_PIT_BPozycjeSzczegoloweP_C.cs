namespace Model.FormsXsd.PIT36.Zalaczniki {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Zalacznik_PIT_BPozycjeSzczegoloweP_C", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36/", AnonymousType=true)]
    public class Zalacznik_PIT_BPozycjeSzczegoloweP_C {
        
        private string p_C11Field;
        
        private decimal p_C12Field;
        
        private string p_C13Field;
        
        private decimal p_C14Field;
        
        private decimal p_C15Field;
        
        private decimal p_C16Field;
        
        private decimal p_C17Field;
        
        private decimal p_C18Field;
        
        private bool p_C18FieldSpecified;
        
        private decimal p_C19Field;
        
        private bool p_C19FieldSpecified;
        
        private decimal p_C20Field;
        
        private bool p_C20FieldSpecified;
        
        private decimal p_C21Field;
        
        private bool p_C21FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C11")]
        public string P_C11 {
            get {
                return this.p_C11Field;
            }
            set {
                this.p_C11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C12")]
        public decimal P_C12 {
            get {
                return this.p_C12Field;
            }
            set {
                this.p_C12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C13")]
        public string P_C13 {
            get {
                return this.p_C13Field;
            }
            set {
                this.p_C13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C14")]
        public decimal P_C14 {
            get {
                return this.p_C14Field;
            }
            set {
                this.p_C14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C15")]
        public decimal P_C15 {
            get {
                return this.p_C15Field;
            }
            set {
                this.p_C15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C16")]
        public decimal P_C16 {
            get {
                return this.p_C16Field;
            }
            set {
                this.p_C16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C17")]
        public decimal P_C17 {
            get {
                return this.p_C17Field;
            }
            set {
                this.p_C17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C18")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C18Value {
            get {
                return this.p_C18Field;
            }
            set {
                this.p_C18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C18ValueSpecified {
            get {
                return this.p_C18FieldSpecified;
            }
            set {
                this.p_C18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C18 {
            get {
                if (this.P_C18ValueSpecified) {
                    return this.P_C18Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_C18Value = value.GetValueOrDefault();
                this.P_C18ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C19")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C19Value {
            get {
                return this.p_C19Field;
            }
            set {
                this.p_C19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C19ValueSpecified {
            get {
                return this.p_C19FieldSpecified;
            }
            set {
                this.p_C19FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C19 {
            get {
                if (this.P_C19ValueSpecified) {
                    return this.P_C19Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_C19Value = value.GetValueOrDefault();
                this.P_C19ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C20")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C20Value {
            get {
                return this.p_C20Field;
            }
            set {
                this.p_C20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C20ValueSpecified {
            get {
                return this.p_C20FieldSpecified;
            }
            set {
                this.p_C20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C20 {
            get {
                if (this.P_C20ValueSpecified) {
                    return this.P_C20Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_C20Value = value.GetValueOrDefault();
                this.P_C20ValueSpecified = value.HasValue;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C21")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_C21Value {
            get {
                return this.p_C21Field;
            }
            set {
                this.p_C21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C21ValueSpecified {
            get {
                return this.p_C21FieldSpecified;
            }
            set {
                this.p_C21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C21 {
            get {
                if (this.P_C21ValueSpecified) {
                    return this.P_C21Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_C21Value = value.GetValueOrDefault();
                this.P_C21ValueSpecified = value.HasValue;
            }
        }
        
        private string _typ = "G";

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
    }
}
