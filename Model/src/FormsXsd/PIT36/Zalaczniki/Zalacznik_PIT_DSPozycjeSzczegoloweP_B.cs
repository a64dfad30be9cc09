using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36.Zalaczniki
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=        "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/")]
    public class       Zalacznik_PIT_DSPozycjeSzczegoloweP_B {
        
        [System.Xml.Serialization.XmlElementAttribute("P_B7")]
        public string P_B7 { get; set; }     

        [System.Xml.Serialization.XmlElementAttribute("P_B8")]
        public string P_B8 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B9")]
        public TNrDzialu P_B9 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B10")]
        public long P_B10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_B11")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_B11Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_B11ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_B11
        {
            get
            {
                if (P_B11ValueSpecified)
                    return this.P_B11Value;
                else
                    return null;
            }
            set
            {
                this.P_B11Value = value.GetValueOrDefault();
                P_B11ValueSpecified = value.HasValue;
            }            
        }

        [System.Xml.Serialization.XmlElementAttribute("P_B12")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_B12Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_B12ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_B12
        {
            get
            {
                if (P_B12ValueSpecified)
                    return this.P_B12Value;
                else
                    return null;
            }
            set
            {
                this.P_B12Value = value.GetValueOrDefault();
                P_B12ValueSpecified = value.HasValue;
            }            
        }

        [System.Xml.Serialization.XmlElementAttribute("P_B13")]
        public decimal P_B13 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";     

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ
        {
            get
            {
                return this._typ;
            }
            set
            {
                this._typ = value;
            }
        }
    }
}
