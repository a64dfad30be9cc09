using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36L.Unused;

[GeneratedCode("XmlSchemaClassGenerator", "3.0.1188.0")]
[XmlType("Zalacznik_PIT_BRPozycjeSzczegolowe", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/11/06/eD/PITBR36X/", AnonymousType = true)]
public class Zalacznik_PIT_BRPozycjeSzczegolowe
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_9")]
    public TWybor1_2 P_9Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_9ValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1_2? P_9
    {
        get
        {
            if (P_9ValueSpecified)
            {
                return P_9Value;
            }

            return null;
        }
        set
        {
            P_9Value = value.GetValueOrDefault();
            P_9ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_10", DataType = "date")]
    public DateTime P_10Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_10ValueSpecified { get; set; }

    [XmlIgnore]
    public DateTime? P_10
    {
        get
        {
            if (P_10ValueSpecified)
            {
                return P_10Value;
            }

            return null;
        }
        set
        {
            P_10Value = value.GetValueOrDefault();
            P_10ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_11", DataType = "date")]
    public DateTime P_11Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_11ValueSpecified { get; set; }

    [XmlIgnore]
    public DateTime? P_11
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
            P_11Value = value.GetValueOrDefault();
            P_11ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_12")]
    public TWybor1_2 P_12Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_12ValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1_2? P_12
    {
        get
        {
            if (P_12ValueSpecified)
            {
                return P_12Value;
            }

            return null;
        }
        set
        {
            P_12Value = value.GetValueOrDefault();
            P_12ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_13")]
    public decimal P_13Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_13ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_13
    {
        get
        {
            if (P_13ValueSpecified)
            {
                return P_13Value;
            }

            return null;
        }
        set
        {
            P_13Value = value.GetValueOrDefault();
            P_13ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_14")]
    public decimal P_14Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_14ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_14
    {
        get
        {
            if (P_14ValueSpecified)
            {
                return P_14Value;
            }

            return null;
        }
        set
        {
            P_14Value = value.GetValueOrDefault();
            P_14ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_15")]
    public decimal P_15Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_15ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_15
    {
        get
        {
            if (P_15ValueSpecified)
            {
                return P_15Value;
            }

            return null;
        }
        set
        {
            P_15Value = value.GetValueOrDefault();
            P_15ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_16")]
    public decimal P_16Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_16ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_16
    {
        get
        {
            if (P_16ValueSpecified)
            {
                return P_16Value;
            }

            return null;
        }
        set
        {
            P_16Value = value.GetValueOrDefault();
            P_16ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_17")]
    public decimal P_17Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_17ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_17
    {
        get
        {
            if (P_17ValueSpecified)
            {
                return P_17Value;
            }

            return null;
        }
        set
        {
            P_17Value = value.GetValueOrDefault();
            P_17ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_18")]
    public decimal P_18Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_18ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_18
    {
        get
        {
            if (P_18ValueSpecified)
            {
                return P_18Value;
            }

            return null;
        }
        set
        {
            P_18Value = value.GetValueOrDefault();
            P_18ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_19")]
    public decimal P_19Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_19ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_19
    {
        get
        {
            if (P_19ValueSpecified)
            {
                return P_19Value;
            }

            return null;
        }
        set
        {
            P_19Value = value.GetValueOrDefault();
            P_19ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_20")]
    public decimal P_20Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_20ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_20
    {
        get
        {
            if (P_20ValueSpecified)
            {
                return P_20Value;
            }

            return null;
        }
        set
        {
            P_20Value = value.GetValueOrDefault();
            P_20ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_21")]
    public decimal P_21Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_21ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_21
    {
        get
        {
            if (P_21ValueSpecified)
            {
                return P_21Value;
            }

            return null;
        }
        set
        {
            P_21Value = value.GetValueOrDefault();
            P_21ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_22")]
    public decimal P_22Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_22ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_22
    {
        get
        {
            if (P_22ValueSpecified)
            {
                return P_22Value;
            }

            return null;
        }
        set
        {
            P_22Value = value.GetValueOrDefault();
            P_22ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_23")]
    public decimal P_23Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_23ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_23
    {
        get
        {
            if (P_23ValueSpecified)
            {
                return P_23Value;
            }

            return null;
        }
        set
        {
            P_23Value = value.GetValueOrDefault();
            P_23ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_24")]
    public decimal P_24Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_24ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_24
    {
        get
        {
            if (P_24ValueSpecified)
            {
                return P_24Value;
            }

            return null;
        }
        set
        {
            P_24Value = value.GetValueOrDefault();
            P_24ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_25")]
    public decimal P_25Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_25ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_25
    {
        get
        {
            if (P_25ValueSpecified)
            {
                return P_25Value;
            }

            return null;
        }
        set
        {
            P_25Value = value.GetValueOrDefault();
            P_25ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_26")]
    public decimal P_26Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_26ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_26
    {
        get
        {
            if (P_26ValueSpecified)
            {
                return P_26Value;
            }

            return null;
        }
        set
        {
            P_26Value = value.GetValueOrDefault();
            P_26ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_27")]
    public decimal P_27Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_27ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_27
    {
        get
        {
            if (P_27ValueSpecified)
            {
                return P_27Value;
            }

            return null;
        }
        set
        {
            P_27Value = value.GetValueOrDefault();
            P_27ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_28")]
    public decimal P_28Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_28ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_28
    {
        get
        {
            if (P_28ValueSpecified)
            {
                return P_28Value;
            }

            return null;
        }
        set
        {
            P_28Value = value.GetValueOrDefault();
            P_28ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_29")]
    public decimal P_29Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_29ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_29
    {
        get
        {
            if (P_29ValueSpecified)
            {
                return P_29Value;
            }

            return null;
        }
        set
        {
            P_29Value = value.GetValueOrDefault();
            P_29ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_30")]
    public decimal P_30Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_30ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_30
    {
        get
        {
            if (P_30ValueSpecified)
            {
                return P_30Value;
            }

            return null;
        }
        set
        {
            P_30Value = value.GetValueOrDefault();
            P_30ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_31")]
    public decimal P_31Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_31ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_31
    {
        get
        {
            if (P_31ValueSpecified)
            {
                return P_31Value;
            }

            return null;
        }
        set
        {
            P_31Value = value.GetValueOrDefault();
            P_31ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_32")]
    public decimal P_32Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_32ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_32
    {
        get
        {
            if (P_32ValueSpecified)
            {
                return P_32Value;
            }

            return null;
        }
        set
        {
            P_32Value = value.GetValueOrDefault();
            P_32ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_33")]
    public decimal P_33Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_33ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_33
    {
        get
        {
            if (P_33ValueSpecified)
            {
                return P_33Value;
            }

            return null;
        }
        set
        {
            P_33Value = value.GetValueOrDefault();
            P_33ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_34")]
    public decimal P_34Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_34ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_34
    {
        get
        {
            if (P_34ValueSpecified)
            {
                return P_34Value;
            }

            return null;
        }
        set
        {
            P_34Value = value.GetValueOrDefault();
            P_34ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_35")]
    public decimal P_35Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_35ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_35
    {
        get
        {
            if (P_35ValueSpecified)
            {
                return P_35Value;
            }

            return null;
        }
        set
        {
            P_35Value = value.GetValueOrDefault();
            P_35ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_36")]
    public decimal P_36Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_36ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_36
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
            P_36Value = value.GetValueOrDefault();
            P_36ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_37")]
    public decimal P_37Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_37ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_37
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
            P_37Value = value.GetValueOrDefault();
            P_37ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_38")]
    public decimal P_38Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_38ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_38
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
            P_38Value = value.GetValueOrDefault();
            P_38ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_39")]
    public decimal P_39Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_39ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_39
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
            P_39Value = value.GetValueOrDefault();
            P_39ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_40")]
    public string P_40 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_41")]
    public decimal P_41Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_41ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_41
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
            P_41Value = value.GetValueOrDefault();
            P_41ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_42")]
    public string P_42 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_43")]
    public decimal P_43Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_43ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_43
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
            P_43Value = value.GetValueOrDefault();
            P_43ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_44")]
    public string P_44 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_45")]
    public decimal P_45Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_45ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_45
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
            P_45Value = value.GetValueOrDefault();
            P_45ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_46")]
    public string P_46 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_47")]
    public decimal P_47Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_47ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_47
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
            P_47Value = value.GetValueOrDefault();
            P_47ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_48")]
    public string P_48 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_49")]
    public decimal P_49Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_49ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_49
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
            P_49Value = value.GetValueOrDefault();
            P_49ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_50")]
    public string P_50 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_51")]
    public decimal P_51Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_51ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_51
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
            P_51Value = value.GetValueOrDefault();
            P_51ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_52")]
    public string P_52 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_53")]
    public decimal P_53Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_53ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_53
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
            P_53Value = value.GetValueOrDefault();
            P_53ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_54")]
    public string P_54 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_55")]
    public decimal P_55Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_55ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_55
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
            P_55Value = value.GetValueOrDefault();
            P_55ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_56")]
    public string P_56 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_57")]
    public decimal P_57Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_57ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_57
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
            P_57Value = value.GetValueOrDefault();
            P_57ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_58")]
    public string P_58 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_59")]
    public decimal P_59Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_59ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_59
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
            P_59Value = value.GetValueOrDefault();
            P_59ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_60")]
    public string P_60 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_61")]
    public decimal P_61Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_61ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_61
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
            P_61Value = value.GetValueOrDefault();
            P_61ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_62")]
    public string P_62 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_63")]
    public decimal P_63Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_63ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_63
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
            P_63Value = value.GetValueOrDefault();
            P_63ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_64")]
    public decimal P_64 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_65")]
    public decimal P_65Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_65ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_65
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
            P_65Value = value.GetValueOrDefault();
            P_65ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_66")]
    public decimal P_66 { get; set; }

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
            P_67Value = value.GetValueOrDefault();
            P_67ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_68")]
    public decimal P_68Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_68ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_68
    {
        get
        {
            if (P_68ValueSpecified)
            {
                return P_68Value;
            }

            return null;
        }
        set
        {
            P_68Value = value.GetValueOrDefault();
            P_68ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_69")]
    public decimal P_69Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_69ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_69
    {
        get
        {
            if (P_69ValueSpecified)
            {
                return P_69Value;
            }

            return null;
        }
        set
        {
            P_69Value = value.GetValueOrDefault();
            P_69ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_70")]
    public decimal P_70Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_70ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_70
    {
        get
        {
            if (P_70ValueSpecified)
            {
                return P_70Value;
            }

            return null;
        }
        set
        {
            P_70Value = value.GetValueOrDefault();
            P_70ValueSpecified = value.HasValue;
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
            P_71Value = value.GetValueOrDefault();
            P_71ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_72")]
    public string P_72 { get; set; }

    [XmlElement("P_73")]
    public string P_73 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_74")]
    public TWybor1_2 P_74Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_74ValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1_2? P_74
    {
        get
        {
            if (P_74ValueSpecified)
            {
                return P_74Value;
            }

            return null;
        }
        set
        {
            P_74Value = value.GetValueOrDefault();
            P_74ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_75")]
    public decimal P_75Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_75ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_75
    {
        get
        {
            if (P_75ValueSpecified)
            {
                return P_75Value;
            }

            return null;
        }
        set
        {
            P_75Value = value.GetValueOrDefault();
            P_75ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_76")]
    public decimal P_76Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_76ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_76
    {
        get
        {
            if (P_76ValueSpecified)
            {
                return P_76Value;
            }

            return null;
        }
        set
        {
            P_76Value = value.GetValueOrDefault();
            P_76ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_77")]
    public decimal P_77Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_77ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_77
    {
        get
        {
            if (P_77ValueSpecified)
            {
                return P_77Value;
            }

            return null;
        }
        set
        {
            P_77Value = value.GetValueOrDefault();
            P_77ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_78")]
    public decimal P_78Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_78ValueSpecified { get; set; }

    [XmlIgnore]
    public decimal? P_78
    {
        get
        {
            if (P_78ValueSpecified)
            {
                return P_78Value;
            }

            return null;
        }
        set
        {
            P_78Value = value.GetValueOrDefault();
            P_78ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_79")]
    public TWybor1_2 P_79 { get; set; }

    [XmlElement("P_80")]
    public TWybor1_2 P_80 { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_81_1")]
    public TWybor1 P_81_1Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_81_1ValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? P_81_1
    {
        get
        {
            if (P_81_1ValueSpecified)
            {
                return P_81_1Value;
            }

            return null;
        }
        set
        {
            P_81_1Value = value.GetValueOrDefault();
            P_81_1ValueSpecified = value.HasValue;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlElement("P_81_2")]
    public TWybor1 P_81_2Value { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool P_81_2ValueSpecified { get; set; }

    [XmlIgnore]
    public TWybor1? P_81_2
    {
        get
        {
            if (P_81_2ValueSpecified)
            {
                return P_81_2Value;
            }

            return null;
        }
        set
        {
            P_81_2Value = value.GetValueOrDefault();
            P_81_2ValueSpecified = value.HasValue;
        }
    }

    [XmlElement("P_F")]
    public List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F> P_F { get; set; } = [];

    [XmlIgnore]
    public bool P_FSpecified => P_F is { Count: > 0 };
}
