using System;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Model.FormsXsd.SIG
{
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(AnonymousType=true, Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
    [XmlRoot("DaneAutoryzujace", Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
    public class DaneAutoryzujace {
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
        
        /// <summary>
        /// Atrybut PESEL
        /// </summary>
        [XmlElement("PESEL")]
        public string PESEL { get; set; }
        
        /// <summary>
        /// Atrybut ImiePierwsze
        /// </summary>
        [XmlElement("ImiePierwsze")]
        public string ImiePierwsze { get; set; }
        
        /// <summary>
        /// Atrybut Nazwisko
        /// </summary>
        [XmlElement("Nazwisko")]
        public string Nazwisko { get; set; }
        
        /// <summary>
        /// Atrybut DataUrodzenia
        /// </summary>
        [XmlElement("DataUrodzenia", DataType="date")]
        public DateTime DataUrodzenia { get; set; }
        
        /// <summary>
        /// Atrybut Kwota
        /// </summary>
        [XmlElement("Kwota")]
        public decimal Kwota { get; set; }
    }
}
