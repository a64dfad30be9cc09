using System;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Model.FormsXsd.SharedV12 {
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej {
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
        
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
        /// Atrybut PESEL
        /// </summary>
        [XmlElement("PESEL")]
        public string PESEL { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1 {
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
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
        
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
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznejPelny {
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
        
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
        /// Atrybut ImieOjca
        /// </summary>
        [XmlElement("ImieOjca")]
        public string ImieOjca { get; set; }
        
        /// <summary>
        /// Atrybut ImieMatki
        /// </summary>
        [XmlElement("ImieMatki")]
        public string ImieMatki { get; set; }
        
        /// <summary>
        /// Atrybut PESEL
        /// </summary>
        [XmlElement("PESEL")]
        public string PESEL { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznejZagranicznej {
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
        /// Atrybut MiejsceUrodzenia
        /// </summary>
        [XmlElement("MiejsceUrodzenia")]
        public string MiejsceUrodzenia { get; set; }
        
        /// <summary>
        /// Atrybut ImieOjca
        /// </summary>
        [XmlElement("ImieOjca")]
        public string ImieOjca { get; set; }
        
        /// <summary>
        /// Atrybut ImieMatki
        /// </summary>
        [XmlElement("ImieMatki")]
        public string ImieMatki { get; set; }
        
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
        
        /// <summary>
        /// Atrybut PelnaNazwa
        /// </summary>
        [XmlElement("PelnaNazwa")]
        public string PelnaNazwa { get; set; }
        
        /// <summary>
        /// Atrybut REGON
        /// </summary>
        [XmlElement("REGON")]
        public string REGON { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej1 {
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
        
        /// <summary>
        /// Atrybut PelnaNazwa
        /// </summary>
        [XmlElement("PelnaNazwa")]
        public string PelnaNazwa { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznejPelny {
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
        
        /// <summary>
        /// Atrybut PelnaNazwa
        /// </summary>
        [XmlElement("PelnaNazwa")]
        public string PelnaNazwa { get; set; }
        
        /// <summary>
        /// Atrybut SkroconaNazwa
        /// </summary>
        [XmlElement("SkroconaNazwa")]
        public string SkroconaNazwa { get; set; }
        
        /// <summary>
        /// Atrybut REGON
        /// </summary>
        [XmlElement("REGON")]
        public string REGON { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej {
        /// <summary>
        /// Atrybut PelnaNazwa
        /// </summary>
        [XmlElement("PelnaNazwa")]
        public string PelnaNazwa { get; set; }
        
        /// <summary>
        /// Atrybut SkroconaNazwa
        /// </summary>
        [XmlElement("SkroconaNazwa")]
        public string SkroconaNazwa { get; set; }
        
        /// <summary>
        /// Atrybut NIP
        /// </summary>
        [XmlElement("NIP")]
        public string NIP { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu {
        /// <summary>
        /// Atrybut OsobaFizyczna
        /// </summary>
        [XmlElement("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna { get; set; }
        
        /// <summary>
        /// Atrybut OsobaNiefizyczna
        /// </summary>
        [XmlElement("OsobaNiefizyczna")]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu1 {
        /// <summary>
        /// Atrybut OsobaFizyczna
        /// </summary>
        [XmlElement("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }
        
        /// <summary>
        /// Atrybut OsobaNiefizyczna
        /// </summary>
        [XmlElement("OsobaNiefizyczna")]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu2 {
        /// <summary>
        /// Atrybut OsobaFizyczna
        /// </summary>
        [XmlElement("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { get; set; }
        
        /// <summary>
        /// Atrybut OsobaNiefizyczna
        /// </summary>
        [XmlElement("OsobaNiefizyczna")]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu3 {
        /// <summary>
        /// Atrybut OsobaFizyczna
        /// </summary>
        [XmlElement("OsobaFizyczna")]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { get; set; }
        
        /// <summary>
        /// Atrybut OsobaNiefizyczna
        /// </summary>
        [XmlElement("OsobaNiefizyczna")]
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna { get; set; }
    }
}
