namespace Model.FormsXsd.PIT39.Zalaczniki {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek_PIT_ZGKodFormularza", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/18/eD/PITZGZ39/")]
    public class TNaglowek_PIT_ZGKodFormularza {
        
        private string _kodSystemowy = "PIT/ZG (8)";
        
        private string _wersjaSchemy = "1-0E";
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZG Value {
            get;
            set;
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
}
