namespace Model.FormsXsd.PIT36.SSE.Zalaczniki {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Klasa generowana przez wygenerowany automatycznie kod xsd.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Zalacznik_SSE_R_APozycjeSzczegolowe", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSERA/", AnonymousType=true)]
    public class Zalacznik_SSE_R_APozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute("P_2")]
        public long P_2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_4")]
        public string P_4 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_5
        {
            get
            {
                if (P_5ValueSpecified) {
                    return P_5Value;
                }
                return default(System.DateTime?);
            }
            set
            {
                P_5Value = value.GetValueOrDefault();
                P_5ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_5", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_5Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_5ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_6
        {
            get
            {
                if (P_6ValueSpecified) {
                    return P_6Value;
                }
                return default(decimal?);
            }
            set
            {
                P_6Value = value.GetValueOrDefault();
                P_6ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_6Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_6ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_7
        {
            get
            {
                if (P_7ValueSpecified) {
                    return P_7Value;
                }
                return default(decimal?);
            }
            set
            {
                P_7Value = value.GetValueOrDefault();
                P_7ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_7Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public string P_8 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        public string P_9 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_10
        {
            get
            {
                if (P_10ValueSpecified) {
                    return P_10Value;
                }
                return default(System.DateTime?);
            }
            set
            {
                P_10Value = value.GetValueOrDefault();
                P_10ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_10", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_10Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_11
        {
            get
            {
                if (P_11ValueSpecified) {
                    return P_11Value;
                }
                return default(decimal?);
            }
            set
            {
                P_11Value = value.GetValueOrDefault();
                P_11ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_11")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_11Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_12
        {
            get
            {
                if (P_12ValueSpecified) {
                    return P_12Value;
                }
                return default(decimal?);
            }
            set
            {
                P_12Value = value.GetValueOrDefault();
                P_12ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_12Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        public string P_13 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_14")]
        public string P_14 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_15
        {
            get
            {
                if (P_15ValueSpecified) {
                    return P_15Value;
                }
                return default(System.DateTime?);
            }
            set
            {
                P_15Value = value.GetValueOrDefault();
                P_15ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_15", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_15Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_16
        {
            get
            {
                if (P_16ValueSpecified) {
                    return P_16Value;
                }
                return default(decimal?);
            }
            set
            {
                P_16Value = value.GetValueOrDefault();
                P_16ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_16")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_16Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_16ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_17
        {
            get
            {
                if (P_17ValueSpecified) {
                    return P_17Value;
                }
                return default(decimal?);
            }
            set
            {
                P_17Value = value.GetValueOrDefault();
                P_17ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_17")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_17Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_17ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_18")]
        public string P_18 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_19")]
        public string P_19 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_20
        {
            get
            {
                if (P_20ValueSpecified) {
                    return P_20Value;
                }
                return default(System.DateTime?);
            }
            set
            {
                P_20Value = value.GetValueOrDefault();
                P_20ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_20", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_20Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_21
        {
            get
            {
                if (P_21ValueSpecified) {
                    return P_21Value;
                }
                return default(decimal?);
            }
            set
            {
                P_21Value = value.GetValueOrDefault();
                P_21ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_21Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_22
        {
            get
            {
                if (P_22ValueSpecified) {
                    return P_22Value;
                }
                return default(decimal?);
            }
            set
            {
                P_22Value = value.GetValueOrDefault();
                P_22ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_22Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        public string P_23 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        public string P_24 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_25
        {
            get
            {
                if (P_25ValueSpecified) {
                    return P_25Value;
                }
                return default(System.DateTime?);
            }
            set
            {
                P_25Value = value.GetValueOrDefault();
                P_25ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_25", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_25Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_26
        {
            get
            {
                if (P_26ValueSpecified) {
                    return P_26Value;
                }
                return default(decimal?);
            }
            set
            {
                P_26Value = value.GetValueOrDefault();
                P_26ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_26Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_26ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_27
        {
            get
            {
                if (P_27ValueSpecified) {
                    return P_27Value;
                }
                return default(decimal?);
            }
            set
            {
                P_27Value = value.GetValueOrDefault();
                P_27ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_27Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_27ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        public string P_28 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        public string P_29 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_30
        {
            get
            {
                if (P_30ValueSpecified) {
                    return P_30Value;
                }
                return default(System.DateTime?);
            }
            set
            {
                P_30Value = value.GetValueOrDefault();
                P_30ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_30", DataType="date")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime P_30Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_31
        {
            get
            {
                if (P_31ValueSpecified) {
                    return P_31Value;
                }
                return default(decimal?);
            }
            set
            {
                P_31Value = value.GetValueOrDefault();
                P_31ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_31Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_31ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_32
        {
            get
            {
                if (P_32ValueSpecified) {
                    return P_32Value;
                }
                return default(decimal?);
            }
            set
            {
                P_32Value = value.GetValueOrDefault();
                P_32ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_32Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_32ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        public string P_33 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_34
        {
            get
            {
                if (P_34ValueSpecified) {
                    return P_34Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_34Value = value.GetValueOrDefault();
                P_34ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_34Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_34ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        public string P_35 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_36
        {
            get
            {
                if (P_36ValueSpecified) {
                    return P_36Value;
                }
                return default(decimal?);
            }
            set
            {
                P_36Value = value.GetValueOrDefault();
                P_36ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_36Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_37
        {
            get
            {
                if (P_37ValueSpecified) {
                    return P_37Value;
                }
                return default(decimal?);
            }
            set
            {
                P_37Value = value.GetValueOrDefault();
                P_37ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_37Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_38
        {
            get
            {
                if (P_38ValueSpecified) {
                    return P_38Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_38Value = value.GetValueOrDefault();
                P_38ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_38Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_38ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_39
        {
            get
            {
                if (P_39ValueSpecified) {
                    return P_39Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_39Value = value.GetValueOrDefault();
                P_39ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_39Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_39ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        public string P_40 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_41
        {
            get
            {
                if (P_41ValueSpecified) {
                    return P_41Value;
                }
                return default(decimal?);
            }
            set
            {
                P_41Value = value.GetValueOrDefault();
                P_41ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_41Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_41ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42
        {
            get
            {
                if (P_42ValueSpecified) {
                    return P_42Value;
                }
                return default(decimal?);
            }
            set
            {
                P_42Value = value.GetValueOrDefault();
                P_42ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_42Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_43
        {
            get
            {
                if (P_43ValueSpecified) {
                    return P_43Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_43Value = value.GetValueOrDefault();
                P_43ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_43")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_43Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_44
        {
            get
            {
                if (P_44ValueSpecified) {
                    return P_44Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_44Value = value.GetValueOrDefault();
                P_44ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_44")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_44Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_44ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_45")]
        public string P_45 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_46
        {
            get
            {
                if (P_46ValueSpecified) {
                    return P_46Value;
                }
                return default(decimal?);
            }
            set
            {
                P_46Value = value.GetValueOrDefault();
                P_46ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_46")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_46Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_46ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_47
        {
            get
            {
                if (P_47ValueSpecified) {
                    return P_47Value;
                }
                return default(decimal?);
            }
            set
            {
                P_47Value = value.GetValueOrDefault();
                P_47ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_47")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_47Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_47ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_48
        {
            get
            {
                if (P_48ValueSpecified) {
                    return P_48Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_48Value = value.GetValueOrDefault();
                P_48ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_48")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_48Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_48ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_49
        {
            get
            {
                if (P_49ValueSpecified) {
                    return P_49Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_49Value = value.GetValueOrDefault();
                P_49ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_49")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_49Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_50")]
        public string P_50 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_51
        {
            get
            {
                if (P_51ValueSpecified) {
                    return P_51Value;
                }
                return default(decimal?);
            }
            set
            {
                P_51Value = value.GetValueOrDefault();
                P_51ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_51")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_51Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_52
        {
            get
            {
                if (P_52ValueSpecified) {
                    return P_52Value;
                }
                return default(decimal?);
            }
            set
            {
                P_52Value = value.GetValueOrDefault();
                P_52ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_52Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_52ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_53
        {
            get
            {
                if (P_53ValueSpecified) {
                    return P_53Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_53Value = value.GetValueOrDefault();
                P_53ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_53")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_53Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_54
        {
            get
            {
                if (P_54ValueSpecified) {
                    return P_54Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_54Value = value.GetValueOrDefault();
                P_54ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_54")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_54Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_54ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_55")]
        public string P_55 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_56
        {
            get
            {
                if (P_56ValueSpecified) {
                    return P_56Value;
                }
                return default(decimal?);
            }
            set
            {
                P_56Value = value.GetValueOrDefault();
                P_56ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_56")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_56Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_56ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_57
        {
            get
            {
                if (P_57ValueSpecified) {
                    return P_57Value;
                }
                return default(decimal?);
            }
            set
            {
                P_57Value = value.GetValueOrDefault();
                P_57ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_57")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_57Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_57ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_58
        {
            get
            {
                if (P_58ValueSpecified) {
                    return P_58Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_58Value = value.GetValueOrDefault();
                P_58ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_58")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_58Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_58ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_59
        {
            get
            {
                if (P_59ValueSpecified) {
                    return P_59Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_59Value = value.GetValueOrDefault();
                P_59ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_59")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_59Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_59ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_60")]
        public string P_60 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_61
        {
            get
            {
                if (P_61ValueSpecified) {
                    return P_61Value;
                }
                return default(decimal?);
            }
            set
            {
                P_61Value = value.GetValueOrDefault();
                P_61ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_61")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_61Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_61ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_62
        {
            get
            {
                if (P_62ValueSpecified) {
                    return P_62Value;
                }
                return default(decimal?);
            }
            set
            {
                P_62Value = value.GetValueOrDefault();
                P_62ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_62")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_62Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_62ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_63
        {
            get
            {
                if (P_63ValueSpecified) {
                    return P_63Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_63Value = value.GetValueOrDefault();
                P_63ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_63")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_63Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_63ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_64
        {
            get
            {
                if (P_64ValueSpecified) {
                    return P_64Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_64Value = value.GetValueOrDefault();
                P_64ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_64")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_64Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_64ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_65")]
        public string P_65 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_66
        {
            get
            {
                if (P_66ValueSpecified) {
                    return P_66Value;
                }
                return default(decimal?);
            }
            set
            {
                P_66Value = value.GetValueOrDefault();
                P_66ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_66")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_66Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_66ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_67
        {
            get
            {
                if (P_67ValueSpecified) {
                    return P_67Value;
                }
                return default(decimal?);
            }
            set
            {
                P_67Value = value.GetValueOrDefault();
                P_67ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_67")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_67Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_67ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_68
        {
            get
            {
                if (P_68ValueSpecified) {
                    return P_68Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_68Value = value.GetValueOrDefault();
                P_68ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_68")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_68Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_68ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_69
        {
            get
            {
                if (P_69ValueSpecified) {
                    return P_69Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_69Value = value.GetValueOrDefault();
                P_69ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_69")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_69Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_69ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_70")]
        public string P_70 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_71
        {
            get
            {
                if (P_71ValueSpecified) {
                    return P_71Value;
                }
                return default(decimal?);
            }
            set
            {
                P_71Value = value.GetValueOrDefault();
                P_71ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_71")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_71Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_71ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_72
        {
            get
            {
                if (P_72ValueSpecified) {
                    return P_72Value;
                }
                return default(decimal?);
            }
            set
            {
                P_72Value = value.GetValueOrDefault();
                P_72ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_72")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_72Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_72ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_73
        {
            get
            {
                if (P_73ValueSpecified) {
                    return P_73Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_73Value = value.GetValueOrDefault();
                P_73ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_73")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_73Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_73ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_74
        {
            get
            {
                if (P_74ValueSpecified) {
                    return P_74Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_74Value = value.GetValueOrDefault();
                P_74ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_74")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_74Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_74ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_75")]
        public string P_75 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_76
        {
            get
            {
                if (P_76ValueSpecified) {
                    return P_76Value;
                }
                return default(decimal?);
            }
            set
            {
                P_76Value = value.GetValueOrDefault();
                P_76ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_76")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_76Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_76ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_77
        {
            get
            {
                if (P_77ValueSpecified) {
                    return P_77Value;
                }
                return default(decimal?);
            }
            set
            {
                P_77Value = value.GetValueOrDefault();
                P_77ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_77")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_77Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_77ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_78
        {
            get
            {
                if (P_78ValueSpecified) {
                    return P_78Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_78Value = value.GetValueOrDefault();
                P_78ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_78")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_78Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_78ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_79
        {
            get
            {
                if (P_79ValueSpecified) {
                    return P_79Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_79Value = value.GetValueOrDefault();
                P_79ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_79")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_79Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_79ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_80")]
        public string P_80 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_81
        {
            get
            {
                if (P_81ValueSpecified) {
                    return P_81Value;
                }
                return default(decimal?);
            }
            set
            {
                P_81Value = value.GetValueOrDefault();
                P_81ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_81")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_81Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_81ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_82
        {
            get
            {
                if (P_82ValueSpecified) {
                    return P_82Value;
                }
                return default(decimal?);
            }
            set
            {
                P_82Value = value.GetValueOrDefault();
                P_82ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_82")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_82Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_82ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_83
        {
            get
            {
                if (P_83ValueSpecified) {
                    return P_83Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_83Value = value.GetValueOrDefault();
                P_83ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_83")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_83Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_83ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_84
        {
            get
            {
                if (P_84ValueSpecified) {
                    return P_84Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_84Value = value.GetValueOrDefault();
                P_84ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_84")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_84Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_84ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_85")]
        public string P_85 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_86
        {
            get
            {
                if (P_86ValueSpecified) {
                    return P_86Value;
                }
                return default(decimal?);
            }
            set
            {
                P_86Value = value.GetValueOrDefault();
                P_86ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_86")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_86Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_86ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_87
        {
            get
            {
                if (P_87ValueSpecified) {
                    return P_87Value;
                }
                return default(decimal?);
            }
            set
            {
                P_87Value = value.GetValueOrDefault();
                P_87ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_87")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_87Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_87ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_88
        {
            get
            {
                if (P_88ValueSpecified) {
                    return P_88Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_88Value = value.GetValueOrDefault();
                P_88ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_88")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_88Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_88ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_89
        {
            get
            {
                if (P_89ValueSpecified) {
                    return P_89Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_89Value = value.GetValueOrDefault();
                P_89ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_89")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_89Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_89ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_90")]
        public string P_90 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_91
        {
            get
            {
                if (P_91ValueSpecified) {
                    return P_91Value;
                }
                return default(decimal?);
            }
            set
            {
                P_91Value = value.GetValueOrDefault();
                P_91ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_91")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_91Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_91ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_92
        {
            get
            {
                if (P_92ValueSpecified) {
                    return P_92Value;
                }
                return default(decimal?);
            }
            set
            {
                P_92Value = value.GetValueOrDefault();
                P_92ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_92")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_92Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_92ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_93
        {
            get
            {
                if (P_93ValueSpecified) {
                    return P_93Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_93Value = value.GetValueOrDefault();
                P_93ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_93")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_93Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_93ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_94
        {
            get
            {
                if (P_94ValueSpecified) {
                    return P_94Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_94Value = value.GetValueOrDefault();
                P_94ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_94")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_94Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_94ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_95")]
        public string P_95 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_96
        {
            get
            {
                if (P_96ValueSpecified) {
                    return P_96Value;
                }
                return default(decimal?);
            }
            set
            {
                P_96Value = value.GetValueOrDefault();
                P_96ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_96")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_96Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_96ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_97
        {
            get
            {
                if (P_97ValueSpecified) {
                    return P_97Value;
                }
                return default(decimal?);
            }
            set
            {
                P_97Value = value.GetValueOrDefault();
                P_97ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_97")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_97Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_97ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_98
        {
            get
            {
                if (P_98ValueSpecified) {
                    return P_98Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_98Value = value.GetValueOrDefault();
                P_98ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_98")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_98Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_98ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_99
        {
            get
            {
                if (P_99ValueSpecified) {
                    return P_99Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_99Value = value.GetValueOrDefault();
                P_99ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_99")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_99Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_99ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_100")]
        public string P_100 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_101
        {
            get
            {
                if (P_101ValueSpecified) {
                    return P_101Value;
                }
                return default(decimal?);
            }
            set
            {
                P_101Value = value.GetValueOrDefault();
                P_101ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_101")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_101Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_101ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_102
        {
            get
            {
                if (P_102ValueSpecified) {
                    return P_102Value;
                }
                return default(decimal?);
            }
            set
            {
                P_102Value = value.GetValueOrDefault();
                P_102ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_102")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_102Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_102ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_103
        {
            get
            {
                if (P_103ValueSpecified) {
                    return P_103Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_103Value = value.GetValueOrDefault();
                P_103ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_103")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_103Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_103ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_104
        {
            get
            {
                if (P_104ValueSpecified) {
                    return P_104Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_104Value = value.GetValueOrDefault();
                P_104ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_104")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_104Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_104ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_105")]
        public string P_105 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_106
        {
            get
            {
                if (P_106ValueSpecified) {
                    return P_106Value;
                }
                return default(decimal?);
            }
            set
            {
                P_106Value = value.GetValueOrDefault();
                P_106ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_106")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_106Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_106ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_107
        {
            get
            {
                if (P_107ValueSpecified) {
                    return P_107Value;
                }
                return default(decimal?);
            }
            set
            {
                P_107Value = value.GetValueOrDefault();
                P_107ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_107")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_107Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_107ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_108
        {
            get
            {
                if (P_108ValueSpecified) {
                    return P_108Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_108Value = value.GetValueOrDefault();
                P_108ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_108")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_108Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_108ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_109
        {
            get
            {
                if (P_109ValueSpecified) {
                    return P_109Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_109Value = value.GetValueOrDefault();
                P_109ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_109")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_109Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_109ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_110")]
        public string P_110 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_111
        {
            get
            {
                if (P_111ValueSpecified) {
                    return P_111Value;
                }
                return default(decimal?);
            }
            set
            {
                P_111Value = value.GetValueOrDefault();
                P_111ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_111")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_111Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_111ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_112
        {
            get
            {
                if (P_112ValueSpecified) {
                    return P_112Value;
                }
                return default(decimal?);
            }
            set
            {
                P_112Value = value.GetValueOrDefault();
                P_112ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_112")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_112Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_112ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_113
        {
            get
            {
                if (P_113ValueSpecified) {
                    return P_113Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_113Value = value.GetValueOrDefault();
                P_113ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_113")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_113Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_113ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_114
        {
            get
            {
                if (P_114ValueSpecified) {
                    return P_114Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_114Value = value.GetValueOrDefault();
                P_114ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_114")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_114Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_114ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_115")]
        public string P_115 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_116
        {
            get
            {
                if (P_116ValueSpecified) {
                    return P_116Value;
                }
                return default(decimal?);
            }
            set
            {
                P_116Value = value.GetValueOrDefault();
                P_116ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_116")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_116Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_116ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_117
        {
            get
            {
                if (P_117ValueSpecified) {
                    return P_117Value;
                }
                return default(decimal?);
            }
            set
            {
                P_117Value = value.GetValueOrDefault();
                P_117ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_117")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_117Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_117ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_118
        {
            get
            {
                if (P_118ValueSpecified) {
                    return P_118Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_118Value = value.GetValueOrDefault();
                P_118ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_118")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_118Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_118ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_119
        {
            get
            {
                if (P_119ValueSpecified) {
                    return P_119Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_119Value = value.GetValueOrDefault();
                P_119ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_119")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_119Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_119ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_120")]
        public string P_120 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_121
        {
            get
            {
                if (P_121ValueSpecified) {
                    return P_121Value;
                }
                return default(decimal?);
            }
            set
            {
                P_121Value = value.GetValueOrDefault();
                P_121ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_121")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_121Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_121ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_122
        {
            get
            {
                if (P_122ValueSpecified) {
                    return P_122Value;
                }
                return default(decimal?);
            }
            set
            {
                P_122Value = value.GetValueOrDefault();
                P_122ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_122")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_122Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_122ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_123
        {
            get
            {
                if (P_123ValueSpecified) {
                    return P_123Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_123Value = value.GetValueOrDefault();
                P_123ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_123")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_123Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_123ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_124
        {
            get
            {
                if (P_124ValueSpecified) {
                    return P_124Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_124Value = value.GetValueOrDefault();
                P_124ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_124")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_124Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_124ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_125")]
        public string P_125 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_126
        {
            get
            {
                if (P_126ValueSpecified) {
                    return P_126Value;
                }
                return default(decimal?);
            }
            set
            {
                P_126Value = value.GetValueOrDefault();
                P_126ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_126")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_126Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_126ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_127
        {
            get
            {
                if (P_127ValueSpecified) {
                    return P_127Value;
                }
                return default(decimal?);
            }
            set
            {
                P_127Value = value.GetValueOrDefault();
                P_127ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_127")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_127Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_127ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_128
        {
            get
            {
                if (P_128ValueSpecified) {
                    return P_128Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_128Value = value.GetValueOrDefault();
                P_128ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_128")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_128Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_128ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_129
        {
            get
            {
                if (P_129ValueSpecified) {
                    return P_129Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_129Value = value.GetValueOrDefault();
                P_129ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_129")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_129Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_129ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_130")]
        public string P_130 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_131
        {
            get
            {
                if (P_131ValueSpecified) {
                    return P_131Value;
                }
                return default(decimal?);
            }
            set
            {
                P_131Value = value.GetValueOrDefault();
                P_131ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_131")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_131Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_131ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_132
        {
            get
            {
                if (P_132ValueSpecified) {
                    return P_132Value;
                }
                return default(decimal?);
            }
            set
            {
                P_132Value = value.GetValueOrDefault();
                P_132ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_132")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_132Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_132ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_133
        {
            get
            {
                if (P_133ValueSpecified) {
                    return P_133Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_133Value = value.GetValueOrDefault();
                P_133ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_133")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_133Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_133ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_134
        {
            get
            {
                if (P_134ValueSpecified) {
                    return P_134Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_134Value = value.GetValueOrDefault();
                P_134ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_134")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_134Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_134ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_135")]
        public string P_135 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_136
        {
            get
            {
                if (P_136ValueSpecified) {
                    return P_136Value;
                }
                return default(decimal?);
            }
            set
            {
                P_136Value = value.GetValueOrDefault();
                P_136ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_136")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_136Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_136ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_137
        {
            get
            {
                if (P_137ValueSpecified) {
                    return P_137Value;
                }
                return default(decimal?);
            }
            set
            {
                P_137Value = value.GetValueOrDefault();
                P_137ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_137")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_137Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_137ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_138
        {
            get
            {
                if (P_138ValueSpecified) {
                    return P_138Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_138Value = value.GetValueOrDefault();
                P_138ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_138")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_138Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_138ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_139
        {
            get
            {
                if (P_139ValueSpecified) {
                    return P_139Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_139Value = value.GetValueOrDefault();
                P_139ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_139")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_139Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_139ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_140")]
        public string P_140 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_141
        {
            get
            {
                if (P_141ValueSpecified) {
                    return P_141Value;
                }
                return default(decimal?);
            }
            set
            {
                P_141Value = value.GetValueOrDefault();
                P_141ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_141")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_141Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_141ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_142
        {
            get
            {
                if (P_142ValueSpecified) {
                    return P_142Value;
                }
                return default(decimal?);
            }
            set
            {
                P_142Value = value.GetValueOrDefault();
                P_142ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_142")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_142Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_142ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_143
        {
            get
            {
                if (P_143ValueSpecified) {
                    return P_143Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_143Value = value.GetValueOrDefault();
                P_143ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_143")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_143Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_143ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_144
        {
            get
            {
                if (P_144ValueSpecified) {
                    return P_144Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_144Value = value.GetValueOrDefault();
                P_144ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_144")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_144Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_144ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_145")]
        public string P_145 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_146
        {
            get
            {
                if (P_146ValueSpecified) {
                    return P_146Value;
                }
                return default(decimal?);
            }
            set
            {
                P_146Value = value.GetValueOrDefault();
                P_146ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_146")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_146Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_146ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_147
        {
            get
            {
                if (P_147ValueSpecified) {
                    return P_147Value;
                }
                return default(decimal?);
            }
            set
            {
                P_147Value = value.GetValueOrDefault();
                P_147ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_147")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_147Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_147ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_148
        {
            get
            {
                if (P_148ValueSpecified) {
                    return P_148Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_148Value = value.GetValueOrDefault();
                P_148ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_148")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_148Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_148ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_149
        {
            get
            {
                if (P_149ValueSpecified) {
                    return P_149Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_149Value = value.GetValueOrDefault();
                P_149ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_149")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_149Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_149ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_150")]
        public string P_150 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_151
        {
            get
            {
                if (P_151ValueSpecified) {
                    return P_151Value;
                }
                return default(decimal?);
            }
            set
            {
                P_151Value = value.GetValueOrDefault();
                P_151ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_151")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_151Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_151ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_152
        {
            get
            {
                if (P_152ValueSpecified) {
                    return P_152Value;
                }
                return default(decimal?);
            }
            set
            {
                P_152Value = value.GetValueOrDefault();
                P_152ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_152")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_152Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_152ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_153
        {
            get
            {
                if (P_153ValueSpecified) {
                    return P_153Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_153Value = value.GetValueOrDefault();
                P_153ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_153")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_153Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_153ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_154
        {
            get
            {
                if (P_154ValueSpecified) {
                    return P_154Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_154Value = value.GetValueOrDefault();
                P_154ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_154")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_154Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_154ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_155")]
        public string P_155 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_156
        {
            get
            {
                if (P_156ValueSpecified) {
                    return P_156Value;
                }
                return default(decimal?);
            }
            set
            {
                P_156Value = value.GetValueOrDefault();
                P_156ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_156")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_156Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_156ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_157
        {
            get
            {
                if (P_157ValueSpecified) {
                    return P_157Value;
                }
                return default(decimal?);
            }
            set
            {
                P_157Value = value.GetValueOrDefault();
                P_157ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_157")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_157Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_157ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_158
        {
            get
            {
                if (P_158ValueSpecified) {
                    return P_158Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_158Value = value.GetValueOrDefault();
                P_158ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_158")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_158Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_158ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public sbyte? P_159
        {
            get
            {
                if (P_159ValueSpecified) {
                    return P_159Value;
                }
                return default(sbyte?);
            }
            set
            {
                P_159Value = value.GetValueOrDefault();
                P_159ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_159")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sbyte P_159Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_159ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_160")]
        public string P_160 { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_161
        {
            get
            {
                if (P_161ValueSpecified) {
                    return P_161Value;
                }
                return default(decimal?);
            }
            set
            {
                P_161Value = value.GetValueOrDefault();
                P_161ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_161")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_161Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_161ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_162
        {
            get
            {
                if (P_162ValueSpecified) {
                    return P_162Value;
                }
                return default(decimal?);
            }
            set
            {
                P_162Value = value.GetValueOrDefault();
                P_162ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_162")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_162Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_162ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajKosztu? P_163
        {
            get
            {
                if (P_163ValueSpecified) {
                    return P_163Value;
                }
                return default(TRodzajKosztu?);
            }
            set
            {
                P_163Value = value.GetValueOrDefault();
                P_163ValueSpecified = value != null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_163")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajKosztu P_163Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_163ValueSpecified { get; set; }
    }
}
