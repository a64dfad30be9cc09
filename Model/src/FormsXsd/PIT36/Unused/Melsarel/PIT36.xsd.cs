namespace Model.FormsXsd.PIT36.Unused.Melsarel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_MITPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITMIT36/", AnonymousType=true)]
    public class Zalacznik_PIT_MITPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_MITPozycjeSzczegoloweP_B> _p_B;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public System.Collections.Generic.List<Zalacznik_PIT_MITPozycjeSzczegoloweP_B> P_B {
            get {
                return this._p_B;
            }
            set {
                this._p_B = value;
            }
        }

        public Zalacznik_PIT_MITPozycjeSzczegolowe() {
            this._p_B = new System.Collections.Generic.List<Zalacznik_PIT_MITPozycjeSzczegoloweP_B>();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11")]
        public long P_11Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_11 {
            get {
                if (this.P_11ValueSpecified) {
                    return this.P_11Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_11Value = value.GetValueOrDefault();
                this.P_11ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12")]
        public long P_12Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_12 {
            get {
                if (this.P_12ValueSpecified) {
                    return this.P_12Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_12Value = value.GetValueOrDefault();
                this.P_12ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        public long P_13Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_13 {
            get {
                if (this.P_13ValueSpecified) {
                    return this.P_13Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_13Value = value.GetValueOrDefault();
                this.P_13ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14")]
        public long P_14Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_14 {
            get {
                if (this.P_14ValueSpecified) {
                    return this.P_14Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_14Value = value.GetValueOrDefault();
                this.P_14ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_15")]
        public long P_15Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_15 {
            get {
                if (this.P_15ValueSpecified) {
                    return this.P_15Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_15Value = value.GetValueOrDefault();
                this.P_15ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_16")]
        public long P_16Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_16ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_16 {
            get {
                if (this.P_16ValueSpecified) {
                    return this.P_16Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_16Value = value.GetValueOrDefault();
                this.P_16ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_17")]
        public long P_17Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_17ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_17 {
            get {
                if (this.P_17ValueSpecified) {
                    return this.P_17Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_17Value = value.GetValueOrDefault();
                this.P_17ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_18")]
        public long P_18Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_18ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_18 {
            get {
                if (this.P_18ValueSpecified) {
                    return this.P_18Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_18Value = value.GetValueOrDefault();
                this.P_18ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_19")]
        public long P_19Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_19ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_19 {
            get {
                if (this.P_19ValueSpecified) {
                    return this.P_19Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_19Value = value.GetValueOrDefault();
                this.P_19ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_20")]
        public long P_20Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_20 {
            get {
                if (this.P_20ValueSpecified) {
                    return this.P_20Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_20Value = value.GetValueOrDefault();
                this.P_20ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        public long P_21Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_21 {
            get {
                if (this.P_21ValueSpecified) {
                    return this.P_21Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_21Value = value.GetValueOrDefault();
                this.P_21ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        public long P_22Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_22 {
            get {
                if (this.P_22ValueSpecified) {
                    return this.P_22Value;
                }
                else {
                    return default(long?);
                }
            }
            set {
                this.P_22Value = value.GetValueOrDefault();
                this.P_22ValueSpecified = value.HasValue;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_MITPozycjeSzczegoloweP_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITMIT36/", AnonymousType=true)]
    public class Zalacznik_PIT_MITPozycjeSzczegoloweP_B {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";

        [System.Xml.Serialization.XmlElementAttribute("P_B9")]
        public string P_B9 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B10")]
        public decimal P_B10 { get; set; }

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
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/")]
    public class TNaglowek_PIT_PM {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_PMKodFormularza KodFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_PMWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_PMKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/")]
    public class TNaglowek_PIT_PMKodFormularza {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/PM (1)";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "5-0E";

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_PM Value { get; set; }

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
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/")]
    public class Zalacznik_PIT_PM {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> _pozycjeSzczegolowe;

        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_PM Naglowek { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute("PozycjeSzczegolowe")]
        [System.Xml.Serialization.XmlArrayItemAttribute("P_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/")]
        public System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> PozycjeSzczegolowe {
            get {
                return this._pozycjeSzczegolowe;
            }
            set {
                this._pozycjeSzczegolowe = value;
            }
        }

        public Zalacznik_PIT_PM() {
            this._pozycjeSzczegolowe = new System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_PMPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/", AnonymousType=true)]
    public class Zalacznik_PIT_PMPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> _p_B;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B> P_B {
            get {
                return this._p_B;
            }
            set {
                this._p_B = value;
            }
        }

        public Zalacznik_PIT_PMPozycjeSzczegolowe() {
            this._p_B = new System.Collections.Generic.List<Zalacznik_PIT_PMPozycjeSzczegoloweP_B>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_PMPozycjeSzczegoloweP_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/", AnonymousType=true)]
    public class Zalacznik_PIT_PMPozycjeSzczegoloweP_B {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";

        [System.Xml.Serialization.XmlElementAttribute("P_B10")]
        public TKodKrajuWydania P_B10 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B11")]
        public string P_B11 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B12", DataType="date")]
        public System.DateTime P_B12 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B13")]
        public decimal P_B13 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_B14", DataType="date")]
        public System.DateTime P_B14Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_B14ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_B14 {
            get {
                if (this.P_B14ValueSpecified) {
                    return this.P_B14Value;
                }
                else {
                    return default(System.DateTime?);
                }
            }
            set {
                this.P_B14Value = value.GetValueOrDefault();
                this.P_B14ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_B15", DataType="date")]
        public System.DateTime P_B15Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_B15ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_B15 {
            get {
                if (this.P_B15ValueSpecified) {
                    return this.P_B15Value;
                }
                else {
                    return default(System.DateTime?);
                }
            }
            set {
                this.P_B15Value = value.GetValueOrDefault();
                this.P_B15ValueSpecified = value.HasValue;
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
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_SE", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/")]
    public class TNaglowek_PIT_SE {
        
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_SEKodFormularza KodFormularza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_SEWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_SEKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/")]
    public class TNaglowek_PIT_SEKodFormularza {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/SE (4)";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_SE Value { get; set; }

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
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SE", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_SE", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/")]
    public class Zalacznik_PIT_SE {
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_SE Naglowek { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_SEPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/", AnonymousType=true)]
    public class Zalacznik_PIT_SEPozycjeSzczegolowe {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_B> _p_B;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_D> _p_D;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_E> _p_E;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_B> P_B {
            get {
                return this._p_B;
            }
            set {
                this._p_B = value;
            }
        }

        public Zalacznik_PIT_SEPozycjeSzczegolowe() {
            this._p_B = new System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_B>();
            this._p_D = new System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_D>();
            this._p_E = new System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_E>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        public decimal P_21 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        public decimal P_22 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        public decimal P_23 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        public decimal P_24Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        public decimal P_25Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        public decimal P_26 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        public decimal P_27 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        public decimal P_28 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        public decimal P_29Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_29ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        public decimal P_30Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_D> P_D {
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
                return this.P_D!= null && this.P_D.Count != 0;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        public decimal P_36 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_E> P_E {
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
                return this.P_E!= null && this.P_E.Count != 0;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        public decimal P_41 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        public decimal P_42Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42 {
            get {
                if (this.P_42ValueSpecified) {
                    return this.P_42Value;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                this.P_42Value = value.GetValueOrDefault();
                this.P_42ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_43")]
        public string P_43 { get; set; }
    }
}
