using System.CodeDom.Compiler;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Model.FormsXsd.PITO
{
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    public class TNaglowek_PIT_O {
        /// <summary>
        /// Atrybut KodFormularza
        /// </summary>
        [XmlElement("KodFormularza")]
        public TNaglowek_PIT_OKodFormularza KodFormularza { get; set; }
        
        /// <summary>
        /// Atrybut WariantFormularza
        /// </summary>
        [XmlElement("WariantFormularza")]
        public TNaglowek_PIT_OWariantFormularza WariantFormularza { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    public class TNaglowek_PIT_OKodFormularza {
        private string _kodSystemowy = "PIT/OD (30)";
        
        private string _wersjaSchemy = "1-0E";
        
        /// <summary>
        /// Atrybut Value
        /// </summary>
        [XmlText()]
        public TKodFormularza_PIT_O Value { get; set; }
        
        /// <summary>
        /// Atrybut kodSystemowy
        /// </summary>
        [XmlAttribute("kodSystemowy")]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        /// <summary>
        /// Atrybut wersjaSchemy
        /// </summary>
        [XmlAttribute("wersjaSchemy")]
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
