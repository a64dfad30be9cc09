using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36.Zalaczniki
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=        "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/")]
    public class       Zalacznik_PIT_DSPozycjeSzczegoloweP_C {
        
        [System.Xml.Serialization.XmlElementAttribute("P_C14")]
        public string P_C14 { get; set; }     

        [System.Xml.Serialization.XmlElementAttribute("P_C15")]
        public string P_C15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C16")]
        public TNrDzialu P_C16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C17")]
        public long P_C17 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C18")]
        public decimal P_C18 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C19")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_C19Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_C19ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C19
        {
            get
            {
                if (P_C19ValueSpecified)
                    return this.P_C19Value;
                else
                    return null;
            }
            set
            {
                this.P_C19Value = value.GetValueOrDefault();
                P_C19ValueSpecified = value.HasValue;
            }            
        }

        [System.Xml.Serialization.XmlElementAttribute("P_C20")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_C20Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_C20ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C20
        {
            get
            {
                if (P_C20ValueSpecified)
                    return this.P_C20Value;
                else
                    return null;
            }
            set
            {
                this.P_C20Value = value.GetValueOrDefault();
                P_C20ValueSpecified = value.HasValue;
            }            
        }

        [System.Xml.Serialization.XmlElementAttribute("P_C21")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_C21Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_C21ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C21
        {
            get
            {
                if (P_C21ValueSpecified)
                    return this.P_C21Value;
                else
                    return null;
            }
            set
            {
                this.P_C21Value = value.GetValueOrDefault();
                P_C21ValueSpecified = value.HasValue;
            }            
        }

        [System.Xml.Serialization.XmlElementAttribute("P_C22")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_C22Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_C22ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_C22
        {
            get
            {
                if (P_C22ValueSpecified)
                    return this.P_C22Value;
                else
                    return null;
            }
            set
            {
                this.P_C22Value = value.GetValueOrDefault();
                P_C22ValueSpecified = value.HasValue;
            }            
        }

        [System.Xml.Serialization.XmlElementAttribute("P_C23")]
        public decimal P_C23 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_C24")]
        public decimal P_C24 { get; set; }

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
