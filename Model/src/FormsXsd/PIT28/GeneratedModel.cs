namespace Model.FormsXsd.PIT28 {

    public partial class DeklaracjaPozycjeSzczegolowe {
        
        private string p_255Field;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_256Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_256FieldSpecified;
        
        private string p_257Field;
        
        private string p_258Field;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_259Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_259FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_260Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_260FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_261Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_261FieldSpecified;

        private Model.FormsXsd.SharedV12.TWybor1_2 p_263Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_263FieldSpecified;

        private Model.FormsXsd.SharedV12.TWybor1_3 p_264Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_264FieldSpecified;
        
        private string p_265Field;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_262Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_262FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_266Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_266FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_267Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_267FieldSpecified;
        
        private Model.FormsXsd.SharedV12.TWybor1 p_268Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_268FieldSpecified;
        
        private TKodKrajuWydania p_269AField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_269AFieldSpecified;
        
        private string p_271_2Field;
        
        private Model.FormsXsd.SharedV12.TKodWaluty p_270Field;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private bool p_270FieldSpecified;
        
        private string p_271_1Field;

        [System.Xml.Serialization.XmlElementAttribute("P_254")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_254Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_254ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_254 {
            get {
                if (this.P_254ValueSpecified) {
                    return this.P_254Value;
                }
                else {
                    return new decimal?();
                }
            }
            set {
                this.P_254Value = value.GetValueOrDefault();
                this.P_254ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_255")]
        public string P_255 {
            get {
                return this.p_255Field;
            }
            set {
                this.p_255Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_256")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_256Value {
            get {
                return this.p_256Field;
            }
            set {
                this.p_256Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_256ValueSpecified {
            get {
                return this.p_256FieldSpecified;
            }
            set {
                this.p_256FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_256 {
            get {
                if (this.p_256FieldSpecified) {
                    return this.p_256Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_256Field = value.GetValueOrDefault();
                this.p_256FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_257")]
        public string P_257 {
            get {
                return this.p_257Field;
            }
            set {
                this.p_257Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_258")]
        public string P_258 {
            get {
                return this.p_258Field;
            }
            set {
                this.p_258Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_259")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_259Value {
            get {
                return this.p_259Field;
            }
            set {
                this.p_259Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_259ValueSpecified {
            get {
                return this.p_259FieldSpecified;
            }
            set {
                this.p_259FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_259 {
            get {
                if (this.p_259FieldSpecified) {
                    return this.p_259Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_259Field = value.GetValueOrDefault();
                this.p_259FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_260")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_260Value {
            get {
                return this.p_260Field;
            }
            set {
                this.p_260Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_260ValueSpecified {
            get {
                return this.p_260FieldSpecified;
            }
            set {
                this.p_260FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_260 {
            get {
                if (this.p_260FieldSpecified) {
                    return this.p_260Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_260Field = value.GetValueOrDefault();
                this.p_260FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_261")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_261Value {
            get {
                return this.p_261Field;
            }
            set {
                this.p_261Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_261ValueSpecified {
            get {
                return this.p_261FieldSpecified;
            }
            set {
                this.p_261FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_261 {
            get {
                if (this.p_261FieldSpecified) {
                    return this.p_261Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_261Field = value.GetValueOrDefault();
                this.p_261FieldSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_263")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_263Value {
            get {
                return this.p_263Field;
            }
            set {
                this.p_263Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_263ValueSpecified {
            get {
                return this.p_263FieldSpecified;
            }
            set {
                this.p_263FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1_2? P_263 {
            get {
                if (this.p_263FieldSpecified) {
                    return this.p_263Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1_2?();
                }
            }
            set {
                this.p_263Field = value.GetValueOrDefault();
                this.p_263FieldSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_264")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1_3 P_264Value {
            get {
                return this.p_264Field;
            }
            set {
                this.p_264Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_264ValueSpecified {
            get {
                return this.p_264FieldSpecified;
            }
            set {
                this.p_264FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1_3? P_264 {
            get {
                if (this.p_264FieldSpecified) {
                    return this.p_264Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1_3?();
                }
            }
            set {
                this.p_264Field = value.GetValueOrDefault();
                this.p_264FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_265")]
        public string P_265 {
            get {
                return this.p_265Field;
            }
            set {
                this.p_265Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_262")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_262Value {
            get {
                return this.p_262Field;
            }
            set {
                this.p_262Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_262ValueSpecified {
            get {
                return this.p_262FieldSpecified;
            }
            set {
                this.p_262FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_262 {
            get {
                if (this.p_262FieldSpecified) {
                    return this.p_262Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_262Field = value.GetValueOrDefault();
                this.p_262FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_266")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_266Value {
            get {
                return this.p_266Field;
            }
            set {
                this.p_266Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_266ValueSpecified {
            get {
                return this.p_266FieldSpecified;
            }
            set {
                this.p_266FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_266 {
            get {
                if (this.p_266FieldSpecified) {
                    return this.p_266Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_266Field = value.GetValueOrDefault();
                this.p_266FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_267")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_267Value {
            get {
                return this.p_267Field;
            }
            set {
                this.p_267Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_267ValueSpecified {
            get {
                return this.p_267FieldSpecified;
            }
            set {
                this.p_267FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_267 {
            get {
                if (this.p_267FieldSpecified) {
                    return this.p_267Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_267Field = value.GetValueOrDefault();
                this.p_267FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_268")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_268Value {
            get {
                return this.p_268Field;
            }
            set {
                this.p_268Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_268ValueSpecified {
            get {
                return this.p_268FieldSpecified;
            }
            set {
                this.p_268FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_268 {
            get {
                if (this.p_268FieldSpecified) {
                    return this.p_268Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TWybor1?();
                }
            }
            set {
                this.p_268Field = value.GetValueOrDefault();
                this.p_268FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_269A")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TKodKrajuWydania P_269AValue {
            get {
                return this.p_269AField;
            }
            set {
                this.p_269AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_269AValueSpecified {
            get {
                return this.p_269AFieldSpecified;
            }
            set {
                this.p_269AFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodKrajuWydania? P_269A {
            get {
                if (this.p_269AFieldSpecified) {
                    return this.p_269AField;
                }
                else {
                    return new TKodKrajuWydania?();
                }
            }
            set {
                this.p_269AField = value.GetValueOrDefault();
                this.p_269AFieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_271_2")]
        public string P_271_2 {
            get {
                return this.p_271_2Field;
            }
            set {
                this.p_271_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_270")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TKodWaluty P_270Value {
            get {
                return this.p_270Field;
            }
            set {
                this.p_270Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_270ValueSpecified {
            get {
                return this.p_270FieldSpecified;
            }
            set {
                this.p_270FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TKodWaluty? P_270 {
            get {
                if (this.p_270FieldSpecified) {
                    return this.p_270Field;
                }
                else {
                    return new Model.FormsXsd.SharedV12.TKodWaluty?();
                }
            }
            set {
                this.p_270Field = value.GetValueOrDefault();
                this.p_270FieldSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_271_1")]
        public string P_271_1 {
            get {
                return this.p_271_1Field;
            }
            set {
                this.p_271_1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaZalaczniki", Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/", AnonymousType=true)]
    public class DeklaracjaZalaczniki {
        
        private Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_O zalacznik_PIT_OField;
        
        private Model.FormsXsd.PITD2K.Zalacznik_PIT_D zalacznik_PIT_DField;
        
        private Model.FormsXsd.PITD2K.Zalacznik_PIT_2K zalacznik_PIT_2KField;
        
        private Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_28_B zalacznik_PIT_28_BField;
        
        private Model.FormsXsd.ORDZUv10.Zalacznik_ORD_ZU zalacznik_ORD_ZUField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO28/")]
        public Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_O Zalacznik_PIT_O {
            get {
                return this.zalacznik_PIT_OField;
            }
            set {
                this.zalacznik_PIT_OField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT_D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PITD/")]
        public Model.FormsXsd.PITD2K.Zalacznik_PIT_D Zalacznik_PIT_D {
            get {
                return this.zalacznik_PIT_DField;
            }
            set {
                this.zalacznik_PIT_DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-2K", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PIT2K/")]
        public Model.FormsXsd.PITD2K.Zalacznik_PIT_2K Zalacznik_PIT_2K {
            get {
                return this.zalacznik_PIT_2KField;
            }
            set {
                this.zalacznik_PIT_2KField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-28_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/")]
        public Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_28_B Zalacznik_PIT_28_B {
            get {
                return this.zalacznik_PIT_28_BField;
            }
            set {
                this.zalacznik_PIT_28_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Model.FormsXsd.ORDZUv10.Zalacznik_ORD_ZU Zalacznik_ORD_ZU {
            get {
                return this.zalacznik_ORD_ZUField;
            }
            set {
                this.zalacznik_ORD_ZUField = value;
            }
        }
    }
}

namespace Model.FormsXsd.PIT28.Zalaczniki {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT-28_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT-28_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/")]
    public class Zalacznik_PIT_28_B {
        
        private TNaglowek_PIT_28_B naglowekField;
        
        private Zalacznik_PIT_28_BPozycjeSzczegolowe pozycjeSzczegolowe;
        
        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_28_B Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_28_BPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegolowe;
            }
            set {
                this.pozycjeSzczegolowe = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT-28_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/")]
    public class TNaglowek_PIT_28_B {
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_28_BKodFormularza KodFormularza {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_28_BWariantFormularza WariantFormularza {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_28_BKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/27/eD/PIT28B/")]
    public class TNaglowek_PIT_28_BKodFormularza {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowyField = "PIT28B (20)";
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemyField = "1-0E";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_28_B Value {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowyField;
            }
            set {
                this._kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemyField;
            }
            set {
                this._wersjaSchemyField = value;
            }
        }
    }
}
