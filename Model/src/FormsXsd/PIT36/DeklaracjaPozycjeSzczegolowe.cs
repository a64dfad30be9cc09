using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Model.FormsXsd.PIT36
{
    [GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlType("DeklaracjaPozycjeSzczegolowe", Namespace = "http://crd.gov.pl/wzor/2025/09/24/13871/", AnonymousType = true)]
    public partial class DeklaracjaPozycjeSzczegolowe
    {
        [XmlElement("P_6")]
        public TWyborSposobu P_6 { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_7")]
        public Model.FormsXsd.SharedV12.TWybor1 P_7Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_7
        {
            get
            {
                if (P_7ValueSpecified)
                {
                    return P_7Value;
                }
                return null;
            }
            set
            {
                P_7Value = value ?? default;
                P_7ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_8")]
        public Model.FormsXsd.SharedV12.TWybor1 P_8Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_8ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_8
        {
            get
            {
                if (P_8ValueSpecified)
                {
                    return P_8Value;
                }
                return null;
            }
            set
            {
                P_8Value = value ?? default;
                P_8ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_11")]
        public Model.FormsXsd.SharedV12.TWybor1_2 P_11Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1_2? P_11
        {
            get
            {
                if (P_11ValueSpecified)
                {
                    return P_11Value;
                }
                return null;
            }
            set
            {
                P_11Value = value ?? default;
                P_11ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_36")]
        public Model.FormsXsd.SharedV12.TWybor1 P_36Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_36ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_36
        {
            get
            {
                if (P_36ValueSpecified)
                {
                    return P_36Value;
                }
                return null;
            }
            set
            {
                P_36Value = value ?? default;
                P_36ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_37")]
        public Model.FormsXsd.SharedV12.TWybor1 P_37Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_37ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_37
        {
            get
            {
                if (P_37ValueSpecified)
                {
                    return P_37Value;
                }
                return null;
            }
            set
            {
                P_37Value = value ?? default;
                P_37ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_38")]
        public Model.FormsXsd.SharedV12.TWybor1 P_38Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_38ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_38
        {
            get
            {
                if (P_38ValueSpecified)
                {
                    return P_38Value;
                }
                return null;
            }
            set
            {
                P_38Value = value ?? default;
                P_38ValueSpecified = value != null;
            }
        }

        [XmlElement("P_58_1")]
        public string P_58_1 { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_39")]
        public Model.FormsXsd.SharedV12.TWybor1 P_39Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_39ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_39
        {
            get
            {
                if (P_39ValueSpecified)
                {
                    return P_39Value;
                }
                return null;
            }
            set
            {
                P_39Value = value ?? default;
                P_39ValueSpecified = value != null;
            }
        }

        [XmlElement("P_58_2")]
        public string P_58_2 { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_40")]
        public Model.FormsXsd.SharedV12.TWybor1 P_40Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_40ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_40
        {
            get
            {
                if (P_40ValueSpecified)
                {
                    return P_40Value;
                }
                return null;
            }
            set
            {
                P_40Value = value ?? default;
                P_40ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_41")]
        public Model.FormsXsd.SharedV12.TWybor1 P_41Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_41ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_41
        {
            get
            {
                if (P_41ValueSpecified)
                {
                    return P_41Value;
                }
                return null;
            }
            set
            {
                P_41Value = value ?? default;
                P_41ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_42")]
        public Model.FormsXsd.SharedV12.TWybor1 P_42Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_42ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_42
        {
            get
            {
                if (P_42ValueSpecified)
                {
                    return P_42Value;
                }
                return null;
            }
            set
            {
                P_42Value = value ?? default;
                P_42ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_43")]
        public Model.FormsXsd.SharedV12.TWybor1 P_43Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_43ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_43
        {
            get
            {
                if (P_43ValueSpecified)
                {
                    return P_43Value;
                }
                return null;
            }
            set
            {
                P_43Value = value ?? default;
                P_43ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_44")]
        public Model.FormsXsd.SharedV12.TWybor1 P_44Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_44ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_44
        {
            get
            {
                if (P_44ValueSpecified)
                {
                    return P_44Value;
                }
                return null;
            }
            set
            {
                P_44Value = value ?? default;
                P_44ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_45")]
        public Model.FormsXsd.SharedV12.TWybor1 P_45Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_45ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_45
        {
            get
            {
                if (P_45ValueSpecified)
                {
                    return P_45Value;
                }
                return null;
            }
            set
            {
                P_45Value = value ?? default;
                P_45ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_46")]
        public Model.FormsXsd.SharedV12.TWybor1 P_46Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_46ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_46
        {
            get
            {
                if (P_46ValueSpecified)
                {
                    return P_46Value;
                }
                return null;
            }
            set
            {
                P_46Value = value ?? default;
                P_46ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_48")]
        public Model.FormsXsd.SharedV12.TWybor1 P_48Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_48ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_48
        {
            get
            {
                if (P_48ValueSpecified)
                {
                    return P_48Value;
                }
                return null;
            }
            set
            {
                P_48Value = value ?? default;
                P_48ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_47")]
        public Model.FormsXsd.SharedV12.TWybor1 P_47Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_47ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_47
        {
            get
            {
                if (P_47ValueSpecified)
                {
                    return P_47Value;
                }
                return null;
            }
            set
            {
                P_47Value = value ?? default;
                P_47ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_49")]
        public Model.FormsXsd.SharedV12.TWybor1 P_49Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_49ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_49
        {
            get
            {
                if (P_49ValueSpecified)
                {
                    return P_49Value;
                }
                return null;
            }
            set
            {
                P_49Value = value ?? default;
                P_49ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_50")]
        public Model.FormsXsd.SharedV12.TWybor1 P_50Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_50ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_50
        {
            get
            {
                if (P_50ValueSpecified)
                {
                    return P_50Value;
                }
                return null;
            }
            set
            {
                P_50Value = value ?? default;
                P_50ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_51")]
        public Model.FormsXsd.SharedV12.TWybor1 P_51Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_51ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_51
        {
            get
            {
                if (P_51ValueSpecified)
                {
                    return P_51Value;
                }
                return null;
            }
            set
            {
                P_51Value = value ?? default;
                P_51ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_52")]
        public Model.FormsXsd.SharedV12.TWybor1 P_52Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_52ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_52
        {
            get
            {
                if (P_52ValueSpecified)
                {
                    return P_52Value;
                }
                return null;
            }
            set
            {
                P_52Value = value ?? default;
                P_52ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_54")]
        public Model.FormsXsd.SharedV12.TWybor1 P_54Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_54ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_54
        {
            get
            {
                if (P_54ValueSpecified)
                {
                    return P_54Value;
                }
                return null;
            }
            set
            {
                P_54Value = value ?? default;
                P_54ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_53")]
        public Model.FormsXsd.SharedV12.TWybor1 P_53Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_53ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_53
        {
            get
            {
                if (P_53ValueSpecified)
                {
                    return P_53Value;
                }
                return null;
            }
            set
            {
                P_53Value = value ?? default;
                P_53ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_55")]
        public Model.FormsXsd.SharedV12.TWybor1 P_55Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_55ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_55
        {
            get
            {
                if (P_55ValueSpecified)
                {
                    return P_55Value;
                }
                return null;
            }
            set
            {
                P_55Value = value ?? default;
                P_55ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_56")]
        public Model.FormsXsd.SharedV12.TWybor1 P_56Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_56ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_56
        {
            get
            {
                if (P_56ValueSpecified)
                {
                    return P_56Value;
                }
                return null;
            }
            set
            {
                P_56Value = value ?? default;
                P_56ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_57")]
        public Model.FormsXsd.SharedV12.TWybor1 P_57Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_57ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_57
        {
            get
            {
                if (P_57ValueSpecified)
                {
                    return P_57Value;
                }
                return null;
            }
            set
            {
                P_57Value = value ?? default;
                P_57ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_59")]
        public Model.FormsXsd.SharedV12.TWybor1 P_59Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_59ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_59
        {
            get
            {
                if (P_59ValueSpecified)
                {
                    return P_59Value;
                }
                return null;
            }
            set
            {
                P_59Value = value ?? default;
                P_59ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_71")]
        public decimal P_71Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_71ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_71
        {
            get
            {
                if (P_71ValueSpecified)
                {
                    return P_71Value;
                }
                return null;
            }
            set
            {
                P_71Value = value ?? default;
                P_71ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_65")]
        public Model.FormsXsd.SharedV12.TWybor1 P_65Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_65ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_65
        {
            get
            {
                if (P_65ValueSpecified)
                {
                    return P_65Value;
                }
                return null;
            }
            set
            {
                P_65Value = value ?? default;
                P_65ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_61")]
        public Model.FormsXsd.SharedV12.TWybor1 P_61Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_61ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_61
        {
            get
            {
                if (P_61ValueSpecified)
                {
                    return P_61Value;
                }
                return null;
            }
            set
            {
                P_61Value = value ?? default;
                P_61ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_63")]
        public Model.FormsXsd.SharedV12.TWybor1 P_63Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_63ValueSpecified { get; set; }

        [XmlIgnore]
        public Model.FormsXsd.SharedV12.TWybor1? P_63
        {
            get
            {
                if (P_63ValueSpecified)
                {
                    return P_63Value;
                }
                return null;
            }
            set
            {
                P_63Value = value ?? default;
                P_63ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_67")]
        public decimal P_67Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_67ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_67
        {
            get
            {
                if (P_67ValueSpecified)
                {
                    return P_67Value;
                }
                return null;
            }
            set
            {
                P_67Value = value ?? default;
                P_67ValueSpecified = value != null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("P_69")]
        public decimal P_69Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_69ValueSpecified { get; set; }
    }
}
