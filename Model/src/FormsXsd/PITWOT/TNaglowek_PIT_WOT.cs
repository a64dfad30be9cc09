using System.CodeDom.Compiler;
using Newtonsoft.Json;
using Model.FormsXsd.SharedV12;
using System.Xml.Serialization;

namespace Model.FormsXsd.PITWOT
{
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
    public class TNaglowek_PIT_WOT {
        /// <summary>
        /// Atrybut KodFormularza
        /// </summary>
        [XmlElement("KodFormularza")]
        public TNaglowek_PIT_WOTKodFormularza KodFormularza { get; set; }
        
        /// <summary>
        /// Atrybut WariantFormularza
        /// </summary>
        [XmlElement("WariantFormularza")]
        public TNaglowek_PIT_WOTWariantFormularza WariantFormularza { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
    public class TNaglowek_PIT_WOTKodFormularza {
        private string _kodSystemowy = "PITWOT (1)";
        
        private string _wersjaSchemy = "1-0E";
        
        /// <summary>
        /// Atrybut Value
        /// </summary>
        [XmlText()]
        public TKodFormularza_PIT_WOT Value { get; set; }
        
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
