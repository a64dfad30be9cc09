namespace Model.FormsXsd.PIT36L.Unused
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegolowe", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public partial class Zalacznik_PIT_SEPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_B> _p_B;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_D> _p_D;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_E> _p_E;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_B> P_B
        {
            get
            {
                return _p_B;
            }
            set
            {
                _p_B = value;
            }
        }
        
        public Zalacznik_PIT_SEPozycjeSzczegolowe()
        {
            _p_B = new System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_B>();
            _p_D = new System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_D>();
            _p_E = new System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_E>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        public decimal P_21
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        public decimal P_22
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        public decimal P_23
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_24Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_24
        {
            get
            {
                if ((this.P_24ValueSpecified == true))
                {
                    return this.P_24Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_24Value = value.GetValueOrDefault();
                this.P_24ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_25Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_25
        {
            get
            {
                if ((this.P_25ValueSpecified == true))
                {
                    return this.P_25Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_25Value = value.GetValueOrDefault();
                this.P_25ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        public decimal P_26
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        public decimal P_27
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        public decimal P_28
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_29Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_29ValueSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_29
        {
            get
            {
                if ((this.P_29ValueSpecified == true))
                {
                    return this.P_29Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_29Value = value.GetValueOrDefault();
                this.P_29ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_30
        {
            get
            {
                if ((this.P_30ValueSpecified == true))
                {
                    return this.P_30Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_30Value = value.GetValueOrDefault();
                this.P_30ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_D> P_D
        {
            get
            {
                return _p_D;
            }
            set
            {
                _p_D = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DSpecified
        {
            get
            {
                return ((this.P_D != null) 
                            && (this.P_D.Count != 0));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        public decimal P_36
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public System.Collections.Generic.List<Zalacznik_PIT_SEPozycjeSzczegoloweP_E> P_E
        {
            get
            {
                return _p_E;
            }
            set
            {
                _p_E = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_ESpecified
        {
            get
            {
                return ((this.P_E != null) 
                            && (this.P_E.Count != 0));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        public decimal P_41
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_42Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42
        {
            get
            {
                if ((this.P_42ValueSpecified == true))
                {
                    return this.P_42Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_42Value = value.GetValueOrDefault();
                this.P_42ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_43")]
        public string P_43
        {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegoloweP_B", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public partial class Zalacznik_PIT_SEPozycjeSzczegoloweP_B {
        
        [System.Xml.Serialization.XmlElementAttribute("P_B7")]
        public string P_B7
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B8", DataType="date")]
        public System.DateTime P_B8
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B9", DataType="date")]
        public System.DateTime P_B9
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B10")]
        public string P_B10
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B11")]
        public string P_B11
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B12")]
        public decimal P_B12
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B13")]
        public decimal P_B13
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B14")]
        public decimal P_B14
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B15")]
        public decimal P_B15
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B16")]
        public decimal P_B16
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B17")]
        public decimal P_B17
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B18")]
        public decimal P_B18
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B19")]
        public decimal P_B19
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B20")]
        public decimal P_B20
        {
            get;
            set;
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegoloweP_D", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public partial class Zalacznik_PIT_SEPozycjeSzczegoloweP_D {
        
        [System.Xml.Serialization.XmlElementAttribute("P_D31")]
        public string P_D31
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D32", DataType="date")]
        public System.DateTime P_D32
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D33")]
        public decimal P_D33
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D34")]
        public string P_D34
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D35")]
        public string P_D35
        {
            get;
            set;
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_PIT_SEPozycjeSzczegoloweP_E", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITSE36X/")]
    public partial class Zalacznik_PIT_SEPozycjeSzczegoloweP_E {
        
        [System.Xml.Serialization.XmlElementAttribute("P_E37")]
        public string P_E37
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E38", DataType="date")]
        public System.DateTime P_E38
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E39")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_E39Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E39ValueSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_E39
        {
            get
            {
                if ((this.P_E39ValueSpecified == true))
                {
                    return this.P_E39Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_E39Value = value.GetValueOrDefault();
                this.P_E39ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E40")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_E40Value
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E40ValueSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_E40
        {
            get
            {
                if ((this.P_E40ValueSpecified == true))
                {
                    return this.P_E40Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.P_E40Value = value.GetValueOrDefault();
                this.P_E40ValueSpecified = value.HasValue;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";
    }
}
