namespace Model.FormsXsd.PITO
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_E
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _typ = "G";

        [System.Xml.Serialization.XmlElementAttribute("P_E1")]
        public string P_E1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E2")]
        public string P_E2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_E3")]
        public string P_E3 { get; set; }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_E4", DataType = "date")]
        public System.DateTime P_E4Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E4ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_E4
        {
            get
            {
                if (P_E4ValueSpecified)
                {
                    return P_E4Value;
                }
                else
                {
                    return default(System.DateTime?);
                }
            }
            set
            {
                P_E4Value = value.GetValueOrDefault();
                P_E4ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_E5", IsNullable = false)]
        public sbyte P_E5Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E5ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_E5
        {
            get
            {
                if (P_E5ValueSpecified)
                {
                    return P_E5Value;
                }
                else
                {
                    return default(sbyte?);
                }
            }
            set
            {
                P_E5Value = value.GetValueOrDefault();
                P_E5ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_E7", IsNullable = false)]
        public decimal P_E7Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E7ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_E7
        {
            get
            {
                if (P_E7ValueSpecified)
                {
                    return P_E7Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                P_E7Value = value.GetValueOrDefault();
                P_E7ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_E6", IsNullable = false)]
        public sbyte P_E6Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E6ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_E6
        {
            get
            {
                if (P_E6ValueSpecified)
                {
                    return P_E6Value;
                }
                else
                {
                    return default(sbyte?);
                }
            }
            set
            {
                P_E6Value = value.GetValueOrDefault();
                P_E6ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_E8", IsNullable = false)]
        public decimal P_E8Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E8ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_E8
        {
            get
            {
                if (P_E8ValueSpecified)
                {
                    return P_E8Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                P_E8Value = value.GetValueOrDefault();
                P_E8ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_E9", IsNullable = false)]
        public Model.FormsXsd.SharedV12.TWybor1 P_E9Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E9ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_E9
        {
            get
            {
                if (P_E9ValueSpecified)
                {
                    return P_E9Value;
                }
                else
                {
                    return default(Model.FormsXsd.SharedV12.TWybor1?);
                }
            }
            set
            {
                P_E9Value = value.GetValueOrDefault();
                P_E9ValueSpecified = value.HasValue;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_E10", IsNullable = false)]
        public Model.FormsXsd.SharedV12.TWybor1 P_E10Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_E10ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_E10
        {
            get
            {
                if (P_E10ValueSpecified)
                {
                    return P_E10Value;
                }
                else
                {
                    return default(Model.FormsXsd.SharedV12.TWybor1?);
                }
            }
            set
            {
                P_E10Value = value.GetValueOrDefault();
                P_E10ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E11")]
        public Zalacznik_PIT_OPozycjeSzczegoloweP_EP_E11 P_E11 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public string typ
        {
            get
            {
                return _typ;
            }
            set
            {
                _typ = value;
            }
        }
    }
}
