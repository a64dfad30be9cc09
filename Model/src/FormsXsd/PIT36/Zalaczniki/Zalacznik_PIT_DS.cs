namespace Model.FormsXsd.PIT36.Zalaczniki {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/")]
    public class TNaglowek_PIT_DS {
        
        private TNaglowek_PIT_DSKodFormularza kodFormularzaField;
        
        private TNaglowek_PIT_DSWariantFormularza wariantFormularzaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_DSKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_DSWariantFormularza WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_PIT_DSKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/")]
    public class TNaglowek_PIT_DSKodFormularza {
        
        private TKodFormularza_PIT_DS valueField;
        
        private string kodSystemowyField = "PIT/DS (6)";
        
        private string wersjaSchemyField = "2-0E";

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_DS Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Zalacznik_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/")]
    public class Zalacznik_PIT_DS {
        
        private TNaglowek_PIT_DS naglowekField;
        
        private Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 podmiot1Field;
        
        private Zalacznik_PIT_DSPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_DS Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_DSPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Zalacznik_PIT_DSPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/", AnonymousType=true)]
    public class Zalacznik_PIT_DSPozycjeSzczegolowe {
        
        private System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_B> p_BField;
        
        private System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_C> p_CField;
        
        private decimal p_25Field;
        
        private decimal p_26Field;
        
        private decimal p_27Field;
        
        private bool p_27FieldSpecified;
        
        private decimal p_28Field;
        
        private bool p_28FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_B> P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_BSpecified {
            get {
                return ((this.p_BField != null) 
                            && (this.p_BField.Count > 0));
            }
        }
        
        /// <remarks/>
        public Zalacznik_PIT_DSPozycjeSzczegolowe() {
            this.p_BField = new System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_B>();
            this.p_CField = new System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_C>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_C> P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_CSpecified {
            get {
                return ((this.p_CField != null) 
                            && (this.p_CField.Count > 0));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        public decimal P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_27Value {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_27ValueSpecified {
            get {
                return this.p_27FieldSpecified;
            }
            set {
                this.p_27FieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_28Value {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified {
            get {
                return this.p_28FieldSpecified;
            }
            set {
                this.p_28FieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    }
}
