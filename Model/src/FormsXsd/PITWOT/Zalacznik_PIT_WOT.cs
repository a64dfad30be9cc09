using System.CodeDom.Compiler;
using Newtonsoft.Json;
using Model.FormsXsd.SharedV12;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model.FormsXsd.PITWOT
{
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
    [XmlRoot("Zalacznik_PIT_WOT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
    public class Zalacznik_PIT_WOT {
        /// <summary>
        /// Atrybut Naglowek
        /// </summary>
        [XmlElement("Naglowek")]
        public TNaglowek_PIT_WOT Naglowek { get; set; }
        
        /// <summary>
        /// Atrybut Podmiot1
        /// </summary>
        [XmlElement("Podmiot1")]
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }
        
        /// <summary>
        /// Atrybut PozycjeSzczegolowe
        /// </summary>
        [XmlElement("PozycjeSzczegolowe")]
        public Zalacznik_PIT_WOTPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
    public class Zalacznik_PIT_WOTPozycjeSzczegolowe {
        private List<Zalacznik_PIT_WOTPozycjeSzczegoloweP_B> _p_B;
        
        public Zalacznik_PIT_WOTPozycjeSzczegolowe() {
            this._p_B = new List<Zalacznik_PIT_WOTPozycjeSzczegoloweP_B>();
        }
        
        /// <summary>
        /// Atrybut P_7
        /// </summary>
        [XmlElement("P_7")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TWybor1 P_7Value { get; set; }
        
        /// <summary>
        /// Atrybut P_7
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }
        
        /// <summary>
        /// Atrybut P_7
        /// </summary>
        [XmlIgnore]
        public TWybor1? P_7 {
            get {
                if ((this.P_7ValueSpecified == true)) {
                    return this.P_7Value;
                }
                else {
                    return default(TWybor1?);
                }
            }
            set {
                this.P_7Value = value.GetValueOrDefault();
                this.P_7ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Atrybut P_8
        /// </summary>
        [XmlElement("P_8")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TWybor1 P_8Value { get; set; }
        
        /// <summary>
        /// Atrybut P_8
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_8ValueSpecified { get; set; }
        
        /// <summary>
        /// Atrybut P_8
        /// </summary>
        [XmlIgnore]
        public TWybor1? P_8 {
            get {
                if ((this.P_8ValueSpecified == true)) {
                    return this.P_8Value;
                }
                else {
                    return default(TWybor1?);
                }
            }
            set {
                this.P_8Value = value.GetValueOrDefault();
                this.P_8ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Atrybut P_9
        /// </summary>
        [XmlElement("P_9")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TWybor1 P_9Value { get; set; }
        
        /// <summary>
        /// Atrybut P_9
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_9ValueSpecified { get; set; }
        
        /// <summary>
        /// Atrybut P_9
        /// </summary>
        [XmlIgnore]
        public TWybor1? P_9 {
            get {
                if ((this.P_9ValueSpecified == true)) {
                    return this.P_9Value;
                }
                else {
                    return default(TWybor1?);
                }
            }
            set {
                this.P_9Value = value.GetValueOrDefault();
                this.P_9ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Atrybut P_10
        /// </summary>
        [XmlElement("P_10")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TWybor1 P_10Value { get; set; }
        
        /// <summary>
        /// Atrybut P_10
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }
        
        /// <summary>
        /// Atrybut P_10
        /// </summary>
        [XmlIgnore]
        public TWybor1? P_10 {
            get {
                if ((this.P_10ValueSpecified == true)) {
                    return this.P_10Value;
                }
                else {
                    return default(TWybor1?);
                }
            }
            set {
                this.P_10Value = value.GetValueOrDefault();
                this.P_10ValueSpecified = value.HasValue;
            }
        }

        /// <summary>
        /// Atrybut P_B
        /// </summary>
        [XmlElement("P_B")]
        public List<Zalacznik_PIT_WOTPozycjeSzczegoloweP_B> P_B {
            get {
                return this._p_B;
            }
            set {
                this._p_B = value;
            }
        }
        
        /// <summary>
        /// Atrybut P_16
        /// </summary>
        [XmlElement("P_16")]
        public decimal P_16 { get; set; }
    }
    
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
    public class Zalacznik_PIT_WOTPozycjeSzczegoloweP_B {
        /// <summary>
        /// Atrybut P_B11
        /// </summary>
        [XmlElement("P_B11")]
        public string P_B11 { get; set; }
        
        /// <summary>
        /// Atrybut P_B12_1
        /// </summary>
        [XmlElement("P_B12_1")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int P_B12_1Value { get; set; }
        
        /// <summary>
        /// Atrybut P_B12_1
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_B12_1ValueSpecified { get; set; }
        
        /// <summary>
        /// Atrybut P_B12_1
        /// </summary>
        [XmlIgnore]
        public int? P_B12_1 {
            get {
                if ((this.P_B12_1ValueSpecified == true)) {
                    return this.P_B12_1Value;
                }
                else {
                    return default(int?);
                }
            }
            set {
                this.P_B12_1Value = value.GetValueOrDefault();
                this.P_B12_1ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Atrybut P_B12_2
        /// </summary>
        [XmlElement("P_B12_2")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sbyte P_B12_2Value { get; set; }
        
        /// <summary>
        /// Atrybut P_B12_2
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_B12_2ValueSpecified { get; set; }
        
        /// <summary>
        /// Atrybut P_B12_2
        /// </summary>
        [XmlIgnore]
        public sbyte? P_B12_2 {
            get {
                if ((this.P_B12_2ValueSpecified == true)) {
                    return this.P_B12_2Value;
                }
                else {
                    return default(sbyte?);
                }
            }
            set {
                this.P_B12_2Value = value.GetValueOrDefault();
                this.P_B12_2ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Atrybut P_B13
        /// </summary>
        [XmlElement("P_B13")]
        public TWybor1_2 P_B13 { get; set; }
        
        /// <summary>
        /// Atrybut P_B14
        /// </summary>
        [XmlElement("P_B14")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sbyte P_B14Value { get; set; }
        
        /// <summary>
        /// Atrybut P_B14
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_B14ValueSpecified { get; set; }
        
        /// <summary>
        /// Atrybut P_B14
        /// </summary>
        [XmlIgnore]
        public sbyte? P_B14 {
            get {
                if ((this.P_B14ValueSpecified == true)) {
                    return this.P_B14Value;
                }
                else {
                    return default(sbyte?);
                }
            }
            set {
                this.P_B14Value = value.GetValueOrDefault();
                this.P_B14ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Atrybut P_B15
        /// </summary>
        [XmlElement("P_B15")]
        public decimal P_B15 { get; set; }
        private string _typ = "G";
        
        /// <summary>
        /// Atrybut typ
        /// </summary>
        [XmlAttribute("typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                this._typ = value;
            }
        }
    }
}
