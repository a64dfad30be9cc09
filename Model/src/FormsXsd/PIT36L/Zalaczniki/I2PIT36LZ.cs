namespace Model.FormsXsd.PIT36L.Zalaczniki {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_BPozycjeSzczegoloweP_C", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36X/", AnonymousType=true)]
    public class Zalacznik_PIT_BPozycjeSzczegoloweP_C {
        
        private string _typ = "G";
        
        [System.Xml.Serialization.XmlElementAttribute("P_C11")]
        public string P_C11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C12")]
        public decimal P_C12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C13")]
        public string P_C13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C14")]
        public decimal P_C14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C15")]
        public decimal P_C15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C16")]
        public decimal P_C16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C17")]
        public decimal P_C17 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C18")]
        public decimal P_C18Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C18ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C18 {
            get {
                if ((this.P_C18ValueSpecified == true)) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C19")]
        public decimal P_C19Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C19ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C19 {
            get {
                if ((this.P_C19ValueSpecified == true)) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C20")]
        public decimal P_C20Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C20ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C20 {
            get {
                if ((this.P_C20ValueSpecified == true)) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C21")]
        public decimal P_C21Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C21ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C21 {
            get {
                if ((this.P_C21ValueSpecified == true)) {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/")]
    public class TNaglowek_PIT_DS {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_DSKodFormularza KodFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_DSWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_DSKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/")]
    public class TNaglowek_PIT_DSKodFormularza {
        
        private TKodFormularza_PIT_DS valueField;
        
        private string _kodSystemowy = "PIT/DS (6)";
        
        private string _wersjaSchemy = "2-0E";
        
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
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_DS", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/")]
    public class Zalacznik_PIT_DS {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_DS Naglowek { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_DSPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_DSPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/", AnonymousType=true)]
    public class Zalacznik_PIT_DSPozycjeSzczegolowe {
        
        private System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_B> _p_B;
        
        private System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_C> _p_C;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_B> P_B {
            get {
                return this._p_B;
            }
            set {
                this._p_B = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_BSpecified {
            get {
                return ((this.P_B != null) 
                            && (this.P_B.Count != 0));
            }
        }
        
        public Zalacznik_PIT_DSPozycjeSzczegolowe() {
            this._p_B = new System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_B>();
            this._p_C = new System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_C>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public System.Collections.Generic.List<Zalacznik_PIT_DSPozycjeSzczegoloweP_C> P_C {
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        public decimal P_25 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        public decimal P_26 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        public decimal P_27Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_27ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_27 {
            get {
                if ((this.P_27ValueSpecified == true)) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        public decimal P_28Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_28 {
            get {
                if ((this.P_28ValueSpecified == true)) {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_DSPozycjeSzczegoloweP_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/", AnonymousType=true)]
    public class Zalacznik_PIT_DSPozycjeSzczegoloweP_B {
        
        private string _typ = "G";
        
        [System.Xml.Serialization.XmlElementAttribute("P_B7")]
        public string P_B7 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B8")]
        public string P_B8 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B9")]
        public Model.FormsXsd.SharedV12.TNrDzialu P_B9 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B10")]
        public long P_B10 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_B11")]
        public decimal P_B11Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_B11ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_B11 {
            get {
                if ((this.P_B11ValueSpecified == true)) {
                    return this.P_B11Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_B11Value = value.GetValueOrDefault();
                this.P_B11ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_B12")]
        public decimal P_B12Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_B12ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_B12 {
            get {
                if ((this.P_B12ValueSpecified == true)) {
                    return this.P_B12Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_B12Value = value.GetValueOrDefault();
                this.P_B12ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_B13")]
        public decimal P_B13 { get; set; }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_DSPozycjeSzczegoloweP_C", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/20/eD/PITDS36L/", AnonymousType=true)]
    public class Zalacznik_PIT_DSPozycjeSzczegoloweP_C {
        
        private string _typ = "G";
        
        [System.Xml.Serialization.XmlElementAttribute("P_C14")]
        public string P_C14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C15")]
        public string P_C15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C16")]
        public Model.FormsXsd.SharedV12.TNrDzialu P_C16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C17")]
        public long P_C17 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C18")]
        public decimal P_C18 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C19")]
        public decimal P_C19Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C19ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C19 {
            get {
                if ((this.P_C19ValueSpecified == true)) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C20")]
        public decimal P_C20Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C20ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C20 {
            get {
                if ((this.P_C20ValueSpecified == true)) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C21")]
        public decimal P_C21Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C21ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C21 {
            get {
                if ((this.P_C21ValueSpecified == true)) {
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_C22")]
        public decimal P_C22Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_C22ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C22 {
            get {
                if ((this.P_C22ValueSpecified == true)) {
                    return this.P_C22Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_C22Value = value.GetValueOrDefault();
                this.P_C22ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_C23")]
        public decimal P_C23 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C24")]
        public decimal P_C24 { get; set; }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/")]
    public class TNaglowek_PIT_O {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_OKodFormularza KodFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_OWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_OKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/")]
    public class TNaglowek_PIT_OKodFormularza {
        
        private TKodFormularza_PIT_O valueField;
        
        private string _kodSystemowy = "PPL/OD (30)";
        
        private string _wersjaSchemy = "1-0E";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_O Value {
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
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/")]
    public class Zalacznik_PIT_O {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_O Naglowek { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Zalacznik_PIT_OPodmiot1 Podmiot1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot2")]
        public Zalacznik_PIT_OPodmiot2 Podmiot2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPodmiot1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/")]
    public class Zalacznik_PIT_OPodmiot1 : Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 {
        
        private string _rola = "Melsarel";
        
        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola {
            get {
                return this._rola;
            }
            set {
                this._rola = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPodmiot2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO36LX/")]
    public class Zalacznik_PIT_OPodmiot2 : Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 {
        
        private string _rola = "Małżonek";
        
        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola {
            get {
                return this._rola;
            }
            set {
                this._rola = value;
            }
        }
    }
}
