using System.CodeDom.Compiler;
using Newtonsoft.Json;
using Model.FormsXsd.SharedV12;
using System.Xml.Serialization;

namespace Model.FormsXsd.PITO {
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    [XmlRoot("Zalacznik_PIT_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    public class Zalacznik_PIT_O {
        /// <summary>
        /// Atrybut Naglowek
        /// </summary>
        [XmlElement("Naglowek")]
        public TNaglowek_PIT_O Naglowek { get; set; }
        
        /// <summary>
        /// Atrybut Podmiot1
        /// </summary>
        [XmlElement("Podmiot1")]
        public Zalacznik_PIT_OPodmiot1 Podmiot1 { get; set; }
        
        /// <summary>
        /// Atrybut Podmiot2
        /// </summary>
        [XmlElement("Podmiot2")]
        public Zalacznik_PIT_OPodmiot2 Podmiot2 { get; set; }
        
        /// <summary>
        /// Atrybut PozycjeSzczegolowe
        /// </summary>
        [XmlElement("PozycjeSzczegolowe")]
        public Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
}
