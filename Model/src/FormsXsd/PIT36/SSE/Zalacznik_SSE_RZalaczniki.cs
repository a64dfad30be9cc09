using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using Model.FormsXsd.PIT36.SSE.Zalaczniki;
using System.Collections.Generic;

namespace Model.FormsXsd.PIT36.SSE
{
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("Zalacznik_SSE_RZalaczniki", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
    public class Zalacznik_SSE_RZalaczniki {
        
        [XmlIgnoreAttribute()]
        private List<Zalaczniki.Zalacznik_SSE_A> _zalacznik_SSE_A;

        [XmlIgnoreAttribute()]
        private List<Zalaczniki.Zalacznik_SSE_R_A> _zalacznik_SSE_R_A;

        [XmlElementAttribute("Zalacznik_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSEA/")]
        public List<Model.FormsXsd.PIT36.SSE.Zalaczniki.Zalacznik_SSE_A> Zalacznik_SSE_A {
            get {
                return this._zalacznik_SSE_A;
            }
            set {
                this._zalacznik_SSE_A = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool Zalacznik_SSE_ASpecified {
            get {
                return Zalacznik_SSE_A != null && Zalacznik_SSE_A.Count > 0;
            }
        }

        public Zalacznik_SSE_RZalaczniki() {
            _zalacznik_SSE_A = new List<Zalaczniki.Zalacznik_SSE_A>();
            _zalacznik_SSE_R_A = new List<Zalaczniki.Zalacznik_SSE_R_A>();
        }
        
        [XmlElementAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSERA/")]
        public List<Zalaczniki.Zalacznik_SSE_R_A> Zalacznik_SSE_R_A {
            get {
                return this._zalacznik_SSE_R_A;
            }
            set {
                this._zalacznik_SSE_R_A = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool Zalacznik_SSE_R_ASpecified {
            get {
                return Zalacznik_SSE_R_A != null && Zalacznik_SSE_R_A.Count > 0;
            }
        }
    }
}
