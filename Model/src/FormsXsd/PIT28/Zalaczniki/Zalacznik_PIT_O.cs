namespace Model.FormsXsd.PIT28.Zalaczniki {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/")]
    public class TNaglowek_PIT_O {
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_OKodFormularza KodFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_OWariantFormularza WariantFormularza { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_OKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/")]
    public class TNaglowek_PIT_OKodFormularza {
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_O Value { get; set; }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PPE/OD (30)";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/")]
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
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPodmiot1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/")]
    public class Zalacznik_PIT_OPodmiot1 : Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 {
        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola {
            get {
                return this._rola;
            }
            set {
                this._rola = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Melsarel";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPodmiot2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/")]
    public class Zalacznik_PIT_OPodmiot2 : Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej1 {
        [System.Xml.Serialization.XmlAttributeAttribute("rola")]
        public string rola {
            get {
                return this._rola;
            }
            set {
                this._rola = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Małżonek";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/", AnonymousType=true)]
    public class Zalacznik_PIT_OPozycjeSzczegolowe {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> _p_D;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> _p_E;
        
        [System.Xml.Serialization.XmlElementAttribute("P_11")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_11Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_11 {
            get {
                if ((this.P_11ValueSpecified == true)) {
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
                    return this.P_17Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_17Value = value.GetValueOrDefault();
                this.P_17ValueSpecified = value.HasValue;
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
                    return this.P_19Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_19Value = value.GetValueOrDefault();
                this.P_19ValueSpecified = value.HasValue;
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
                    return this.P_21Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_21Value = value.GetValueOrDefault();
                this.P_21ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> P_D {
            get {
                return this._p_D;
            }
            set {
                this._p_D = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DSpecified {
            get {
                return ((this.P_D != null) 
                            && (this.P_D.Count != 0));
            }
        }

        public Zalacznik_PIT_OPozycjeSzczegolowe() {
            this._p_D = new System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            this._p_E = new System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();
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
                    return this.P_25Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_25Value = value.GetValueOrDefault();
                this.P_25ValueSpecified = value.HasValue;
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
                    return this.P_29Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_29Value = value.GetValueOrDefault();
                this.P_29ValueSpecified = value.HasValue;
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
                    return this.P_35Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_35Value = value.GetValueOrDefault();
                this.P_35ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        public string P_39 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_40Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_40ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_40 {
            get {
                if ((this.P_40ValueSpecified == true)) {
                    return this.P_40Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_40Value = value.GetValueOrDefault();
                this.P_40ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_42Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42 {
            get {
                if ((this.P_42ValueSpecified == true)) {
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_44")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_44Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_44ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_44 {
            get {
                if ((this.P_44ValueSpecified == true)) {
                    return this.P_44Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_44Value = value.GetValueOrDefault();
                this.P_44ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_46")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_46Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_46ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_46 {
            get {
                if ((this.P_46ValueSpecified == true)) {
                    return this.P_46Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_46Value = value.GetValueOrDefault();
                this.P_46ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public System.Collections.Generic.List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> P_E {
            get {
                return this._p_E;
            }
            set {
                this._p_E = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_ESpecified {
            get {
                return ((this.P_E != null) 
                            && (this.P_E.Count != 0));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_52Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_52ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_52 {
            get {
                if ((this.P_52ValueSpecified == true)) {
                    return this.P_52Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_52Value = value.GetValueOrDefault();
                this.P_52ValueSpecified = value.HasValue;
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
                    return this.P_55Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_55Value = value.GetValueOrDefault();
                this.P_55ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_57")]
        public decimal P_57 { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPozycjeSzczegoloweP_D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/", AnonymousType=true)]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_D {
        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D1")]
        public string P_D1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D3")]
        public Model.FormsXsd.SharedV12.TKodKraju P_D3 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D4")]
        public decimal P_D4 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_OPozycjeSzczegoloweP_E", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/", AnonymousType=true)]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_E {
        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E1")]
        public string P_E1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E2")]
        public string P_E2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E3")]
        public string P_E3 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E4", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_E4Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E4ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P_E4 {
            get {
                if ((this.P_E4ValueSpecified == true)) {
                    return this.P_E4Value;
                }
                else {
                    return null;
                }
            }
            set {
                this.P_E4Value = value.GetValueOrDefault();
                this.P_E4ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E9")]
        public Model.FormsXsd.SharedV12.TWybor1 P_E9 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }
}
