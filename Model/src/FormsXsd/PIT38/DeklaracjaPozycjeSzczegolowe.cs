namespace Model.FormsXsd.PIT38
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPozycjeSzczegolowe", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/09/13914/")]
    public class DeklaracjaPozycjeSzczegolowe
    {

        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_7Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1_2? P_7 { get {
                if ((this.P_7ValueSpecified == true))
                {
                    return this.P_7Value;
                }
                else
                {
                    return default(Model.FormsXsd.SharedV12.TWybor1_2?);
                }
            }
            set {
                this.P_7Value = value.GetValueOrDefault();
                this.P_7ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_20")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_20Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_20 { get {
                if ((this.P_20ValueSpecified == true))
                {
                    return this.P_20Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_20Value = value.GetValueOrDefault();
                this.P_20ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_21Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_21 { get {
                if ((this.P_21ValueSpecified == true))
                {
                    return this.P_21Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_21Value = value.GetValueOrDefault();
                this.P_21ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_22Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_22 { get {
                if ((this.P_22ValueSpecified == true))
                {
                    return this.P_22Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_22Value = value.GetValueOrDefault();
                this.P_22ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_23Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_23ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_23 { get {
                if ((this.P_23ValueSpecified == true))
                {
                    return this.P_23Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_23Value = value.GetValueOrDefault();
                this.P_23ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_24Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_24 { get {
                if ((this.P_24ValueSpecified == true))
                {
                    return this.P_24Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_24Value = value.GetValueOrDefault();
                this.P_24ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_25Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_25 { get {
                if ((this.P_25ValueSpecified == true))
                {
                    return this.P_25Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_25Value = value.GetValueOrDefault();
                this.P_25ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        public decimal P_26 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        public decimal P_27 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_28Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_28 { get {
                if ((this.P_28ValueSpecified == true))
                {
                    return this.P_28Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_28Value = value.GetValueOrDefault();
                this.P_28ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_29Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_29ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_29 { get {
                if ((this.P_29ValueSpecified == true))
                {
                    return this.P_29Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_29Value = value.GetValueOrDefault();
                this.P_29ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_30 { get {
                if ((this.P_30ValueSpecified == true))
                {
                    return this.P_30Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_30Value = value.GetValueOrDefault();
                this.P_30ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        public long P_31 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        public decimal P_32 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        public decimal P_33 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_34Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_34ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_34 { get {
                if ((this.P_34ValueSpecified == true))
                {
                    return this.P_34Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_34Value = value.GetValueOrDefault();
                this.P_34ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_35Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_35ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_35 { get {
                if ((this.P_35ValueSpecified == true))
                {
                    return this.P_35Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_35Value = value.GetValueOrDefault();
                this.P_35ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_36Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_36 { get {
                if ((this.P_36ValueSpecified == true))
                {
                    return this.P_36Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_36Value = value.GetValueOrDefault();
                this.P_36ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_37Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_37 { get {
                if ((this.P_37ValueSpecified == true))
                {
                    return this.P_37Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_37Value = value.GetValueOrDefault();
                this.P_37ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_38Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_38ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_38 { get {
                if ((this.P_38ValueSpecified == true))
                {
                    return this.P_38Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_38Value = value.GetValueOrDefault();
                this.P_38ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_39")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_39Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_39ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_39 { get {
                if ((this.P_39ValueSpecified == true))
                {
                    return this.P_39Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_39Value = value.GetValueOrDefault();
                this.P_39ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_40")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_40Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_40ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_40 { get {
                if ((this.P_40ValueSpecified == true))
                {
                    return this.P_40Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_40Value = value.GetValueOrDefault();
                this.P_40ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_41")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_41Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_41ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_41 { get {
                if ((this.P_41ValueSpecified == true))
                {
                    return this.P_41Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_41Value = value.GetValueOrDefault();
                this.P_41ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_42Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_42 { get {
                if ((this.P_42ValueSpecified == true))
                {
                    return this.P_42Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_42Value = value.GetValueOrDefault();
                this.P_42ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_43")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_43Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_43 { get {
                if ((this.P_43ValueSpecified == true))
                {
                    return this.P_43Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_43Value = value.GetValueOrDefault();
                this.P_43ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_44")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_44Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_44ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_44 { get {
                if ((this.P_44ValueSpecified == true))
                {
                    return this.P_44Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_44Value = value.GetValueOrDefault();
                this.P_44ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_45")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_45Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_45ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_45 { get {
                if ((this.P_45ValueSpecified == true))
                {
                    return this.P_45Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_45Value = value.GetValueOrDefault();
                this.P_45ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_46")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_46Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_46ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_46 { get {
                if ((this.P_46ValueSpecified == true))
                {
                    return this.P_46Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_46Value = value.GetValueOrDefault();
                this.P_46ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_47")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_47Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_47ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_47 { get {
                if ((this.P_47ValueSpecified == true))
                {
                    return this.P_47Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_47Value = value.GetValueOrDefault();
                this.P_47ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_48")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_48Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_48ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_48 { get {
                if ((this.P_48ValueSpecified == true))
                {
                    return this.P_48Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_48Value = value.GetValueOrDefault();
                this.P_48ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_49")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_49Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_49 { get {
                if ((this.P_49ValueSpecified == true))
                {
                    return this.P_49Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_49Value = value.GetValueOrDefault();
                this.P_49ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_50")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_50Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_50ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_50 { get {
                if ((this.P_50ValueSpecified == true))
                {
                    return this.P_50Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_50Value = value.GetValueOrDefault();
                this.P_50ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_51")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_51Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_51 { get {
                if ((this.P_51ValueSpecified == true))
                {
                    return this.P_51Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_51Value = value.GetValueOrDefault();
                this.P_51ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_52")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_52Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_52ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_52 { get {
                if ((this.P_52ValueSpecified == true))
                {
                    return this.P_52Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_52Value = value.GetValueOrDefault();
                this.P_52ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_53")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_53Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_53 { get {
                if ((this.P_53ValueSpecified == true))
                {
                    return this.P_53Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_53Value = value.GetValueOrDefault();
                this.P_53ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_54")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_54Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_54ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_54 { get {
                if ((this.P_54ValueSpecified == true))
                {
                    return this.P_54Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_54Value = value.GetValueOrDefault();
                this.P_54ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_55")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_55Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_55ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_55 { get {
                if ((this.P_55ValueSpecified == true))
                {
                    return this.P_55Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_55Value = value.GetValueOrDefault();
                this.P_55ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_56")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_56Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_56ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_56 { get {
                if ((this.P_56ValueSpecified == true))
                {
                    return this.P_56Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_56Value = value.GetValueOrDefault();
                this.P_56ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_57")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_57Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_57ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_57 { get {
                if ((this.P_57ValueSpecified == true))
                {
                    return this.P_57Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_57Value = value.GetValueOrDefault();
                this.P_57ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_58")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_58Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_58ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_58 { get {
                if ((this.P_58ValueSpecified == true))
                {
                    return this.P_58Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_58Value = value.GetValueOrDefault();
                this.P_58ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_59")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_59Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_59ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_59 { get {
                if ((this.P_59ValueSpecified == true))
                {
                    return this.P_59Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_59Value = value.GetValueOrDefault();
                this.P_59ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_60")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_60Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_60ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_60 { get {
                if ((this.P_60ValueSpecified == true))
                {
                    return this.P_60Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_60Value = value.GetValueOrDefault();
                this.P_60ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_61")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_61Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_61ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_61 { get {
                if ((this.P_61ValueSpecified == true))
                {
                    return this.P_61Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_61Value = value.GetValueOrDefault();
                this.P_61ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_62")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_62Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_62ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_62 { get {
                if ((this.P_62ValueSpecified == true))
                {
                    return this.P_62Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_62Value = value.GetValueOrDefault();
                this.P_62ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_63")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_63Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_63ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_63 { get {
                if ((this.P_63ValueSpecified == true))
                {
                    return this.P_63Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_63Value = value.GetValueOrDefault();
                this.P_63ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_64")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_64Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_64ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_64 { get {
                if ((this.P_64ValueSpecified == true))
                {
                    return this.P_64Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_64Value = value.GetValueOrDefault();
                this.P_64ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_65")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_65Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_65ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_65 { get {
                if ((this.P_65ValueSpecified == true))
                {
                    return this.P_65Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_65Value = value.GetValueOrDefault();
                this.P_65ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_66")]
        public string P_66 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_67")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_67Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_67ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_67 { get {
                if ((this.P_67ValueSpecified == true))
                {
                    return this.P_67Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set {
                this.P_67Value = value.GetValueOrDefault();
                this.P_67ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_68")]
        public string P_68 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_69")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_69Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_69ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_69 { get {
                if ((this.P_69ValueSpecified == true))
                {
                    return this.P_69Value;
                }
                else
                {
                    return default(Model.FormsXsd.SharedV12.TWybor1?);
                }
            }
            set {
                this.P_69Value = value.GetValueOrDefault();
                this.P_69ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_70")]
        public string P_70 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_71")]
        public string P_71 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_72")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_72Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_72ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_72 { get {
                if ((this.P_72ValueSpecified == true))
                {
                    return this.P_72Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set {
                this.P_72Value = value.GetValueOrDefault();
                this.P_72ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_73A")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.PIT38.TKodKrajuWydania P_73AValue { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_73AValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.PIT38.TKodKrajuWydania? P_73A { get {
                if ((this.P_73AValueSpecified == true))
                {
                    return this.P_73AValue;
                }
                else
                {
                    return default(Model.FormsXsd.PIT38.TKodKrajuWydania?);
                }
            }
            set {
                this.P_73AValue = value.GetValueOrDefault();
                this.P_73AValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_75_2")]
        public string P_75_2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_74")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TKodWaluty P_74Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_74ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TKodWaluty? P_74 { get {
                if ((this.P_74ValueSpecified == true))
                {
                    return this.P_74Value;
                }
                else
                {
                    return default(Model.FormsXsd.SharedV12.TKodWaluty?);
                }
            }
            set {
                this.P_74Value = value.GetValueOrDefault();
                this.P_74ValueSpecified = value.HasValue;
            } }

        [System.Xml.Serialization.XmlElementAttribute("P_75_1")]
        public string P_75_1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_76")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1 P_76Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_76ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1? P_76 { get {
                if ((this.P_76ValueSpecified == true))
                {
                    return this.P_76Value;
                }
                else
                {
                    return default(Model.FormsXsd.SharedV12.TWybor1?);
                }
            }
            set {
                this.P_76Value = value.GetValueOrDefault();
                this.P_76ValueSpecified = value.HasValue;
            } }
    }
}
