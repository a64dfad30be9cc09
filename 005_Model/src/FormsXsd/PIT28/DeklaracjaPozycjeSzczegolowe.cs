namespace Model.FormsXsd.PIT28;

using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;

[GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
[XmlType("DeklaracjaPozycjeSzczegolowe", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/10/13916/")]
public partial class DeklaracjaPozycjeSzczegolowe {
    [XmlElementAttribute("P_7")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1_2 P_7Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_7ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1_2? P_7 {
        get {
            if (this.P_7ValueSpecified) {
                return this.P_7Value;
            }
            return null;
        }
        set {
            this.P_7Value = value.GetValueOrDefault();
            this.P_7ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_20")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_20Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_20ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_20 {
        get {
            if (this.P_20ValueSpecified) {
                return this.P_20Value;
            }
            return null;
        }
        set {
            this.P_20Value = value.GetValueOrDefault();
            this.P_20ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_21")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_21Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_21ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_21 {
        get {
            if (this.P_21ValueSpecified) {
                return this.P_21Value;
            }
            return null;
        }
        set {
            this.P_21Value = value.GetValueOrDefault();
            this.P_21ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_22")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_22Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_22ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_22 {
        get {
            if (this.P_22ValueSpecified) {
                return this.P_22Value;
            }
            return null;
        }
        set {
            this.P_22Value = value.GetValueOrDefault();
            this.P_22ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_23")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_23Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_23ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_23 {
        get {
            if (this.P_23ValueSpecified) {
                return this.P_23Value;
            }
            return null;
        }
        set {
            this.P_23Value = value.GetValueOrDefault();
            this.P_23ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_24")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_24Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_24ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_24 {
        get {
            if (this.P_24ValueSpecified) {
                return this.P_24Value;
            }
            return null;
        }
        set {
            this.P_24Value = value.GetValueOrDefault();
            this.P_24ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_25")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_25Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_25ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_25 {
        get {
            if (this.P_25ValueSpecified) {
                return this.P_25Value;
            }
            return null;
        }
        set {
            this.P_25Value = value.GetValueOrDefault();
            this.P_25ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_26")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_26Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_26ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_26 {
        get {
            if (this.P_26ValueSpecified) {
                return this.P_26Value;
            }
            return null;
        }
        set {
            this.P_26Value = value.GetValueOrDefault();
            this.P_26ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_27")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_27Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_27ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_27 {
        get {
            if (this.P_27ValueSpecified) {
                return this.P_27Value;
            }
            return null;
        }
        set {
            this.P_27Value = value.GetValueOrDefault();
            this.P_27ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_28")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_28Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_28ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_28 {
        get {
            if (this.P_28ValueSpecified) {
                return this.P_28Value;
            }
            return null;
        }
        set {
            this.P_28Value = value.GetValueOrDefault();
            this.P_28ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_29")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_29Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_29ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_29 {
        get {
            if (this.P_29ValueSpecified) {
                return this.P_29Value;
            }
            return null;
        }
        set {
            this.P_29Value = value.GetValueOrDefault();
            this.P_29ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_30")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_30Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_30ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_30 {
        get {
            if (this.P_30ValueSpecified) {
                return this.P_30Value;
            }
            return null;
        }
        set {
            this.P_30Value = value.GetValueOrDefault();
            this.P_30ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_31")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_31Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_31ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_31 {
        get {
            if (this.P_31ValueSpecified) {
                return this.P_31Value;
            }
            return null;
        }
        set {
            this.P_31Value = value.GetValueOrDefault();
            this.P_31ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_32")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_32Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_32ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_32 {
        get {
            if (this.P_32ValueSpecified) {
                return this.P_32Value;
            }
            return null;
        }
        set {
            this.P_32Value = value.GetValueOrDefault();
            this.P_32ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_33")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_33Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_33ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_33 {
        get {
            if (this.P_33ValueSpecified) {
                return this.P_33Value;
            }
            return null;
        }
        set {
            this.P_33Value = value.GetValueOrDefault();
            this.P_33ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_34")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_34Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_34ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_34 {
        get {
            if (this.P_34ValueSpecified) {
                return this.P_34Value;
            }
            return null;
        }
        set {
            this.P_34Value = value.GetValueOrDefault();
            this.P_34ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_35")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_35Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_35ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_35 {
        get {
            if (this.P_35ValueSpecified) {
                return this.P_35Value;
            }
            return null;
        }
        set {
            this.P_35Value = value.GetValueOrDefault();
            this.P_35ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_36")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_36Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_36ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_36 {
        get {
            if (this.P_36ValueSpecified) {
                return this.P_36Value;
            }
            return null;
        }
        set {
            this.P_36Value = value.GetValueOrDefault();
            this.P_36ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_37")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_37Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_37ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_37 {
        get {
            if (this.P_37ValueSpecified) {
                return this.P_37Value;
            }
            return null;
        }
        set {
            this.P_37Value = value.GetValueOrDefault();
            this.P_37ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_38")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_38Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_38ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_38 {
        get {
            if (this.P_38ValueSpecified) {
                return this.P_38Value;
            }
            return null;
        }
        set {
            this.P_38Value = value.GetValueOrDefault();
            this.P_38ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_39")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_39Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_39ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_39 {
        get {
            if (this.P_39ValueSpecified) {
                return this.P_39Value;
            }
            return null;
        }
        set {
            this.P_39Value = value.GetValueOrDefault();
            this.P_39ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_40")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_40Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_40ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_40 {
        get {
            if (this.P_40ValueSpecified) {
                return this.P_40Value;
            }
            return null;
        }
        set {
            this.P_40Value = value.GetValueOrDefault();
            this.P_40ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_41")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_41Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_41ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_41 {
        get {
            if (this.P_41ValueSpecified) {
                return this.P_41Value;
            }
            return null;
        }
        set {
            this.P_41Value = value.GetValueOrDefault();
            this.P_41ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_42")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_42Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_42ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_42 {
        get {
            if (this.P_42ValueSpecified) {
                return this.P_42Value;
            }
            return null;
        }
        set {
            this.P_42Value = value.GetValueOrDefault();
            this.P_42ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_43")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_43Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_43ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_43 {
        get {
            if (this.P_43ValueSpecified) {
                return this.P_43Value;
            }
            return null;
        }
        set {
            this.P_43Value = value.GetValueOrDefault();
            this.P_43ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_44")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_44Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_44ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_44 {
        get {
            if (this.P_44ValueSpecified) {
                return this.P_44Value;
            }
            return null;
        }
        set {
            this.P_44Value = value.GetValueOrDefault();
            this.P_44ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_45")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_45Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_45ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_45 {
        get {
            if (this.P_45ValueSpecified) {
                return this.P_45Value;
            }
            return null;
        }
        set {
            this.P_45Value = value.GetValueOrDefault();
            this.P_45ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_46")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_46Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_46ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_46 {
        get {
            if (this.P_46ValueSpecified) {
                return this.P_46Value;
            }
            return null;
        }
        set {
            this.P_46Value = value.GetValueOrDefault();
            this.P_46ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_47")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_47Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_47ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_47 {
        get {
            if (this.P_47ValueSpecified) {
                return this.P_47Value;
            }
            return null;
        }
        set {
            this.P_47Value = value.GetValueOrDefault();
            this.P_47ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_48")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_48Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_48ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_48 {
        get {
            if (this.P_48ValueSpecified) {
                return this.P_48Value;
            }
            return null;
        }
        set {
            this.P_48Value = value.GetValueOrDefault();
            this.P_48ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_49")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_49Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_49ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_49 {
        get {
            if (this.P_49ValueSpecified) {
                return this.P_49Value;
            }
            return null;
        }
        set {
            this.P_49Value = value.GetValueOrDefault();
            this.P_49ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_50")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_50Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_50ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_50 {
        get {
            if (this.P_50ValueSpecified) {
                return this.P_50Value;
            }
            return null;
        }
        set {
            this.P_50Value = value.GetValueOrDefault();
            this.P_50ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_51")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_51Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_51ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_51 {
        get {
            if (this.P_51ValueSpecified) {
                return this.P_51Value;
            }
            return null;
        }
        set {
            this.P_51Value = value.GetValueOrDefault();
            this.P_51ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_52")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_52Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_52ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_52 {
        get {
            if (this.P_52ValueSpecified) {
                return this.P_52Value;
            }
            return null;
        }
        set {
            this.P_52Value = value.GetValueOrDefault();
            this.P_52ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_53")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_53Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_53ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_53 {
        get {
            if (this.P_53ValueSpecified) {
                return this.P_53Value;
            }
            return null;
        }
        set {
            this.P_53Value = value.GetValueOrDefault();
            this.P_53ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_54")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_54Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_54ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_54 {
        get {
            if (this.P_54ValueSpecified) {
                return this.P_54Value;
            }
            return null;
        }
        set {
            this.P_54Value = value.GetValueOrDefault();
            this.P_54ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_55")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_55Value {get; set;}
    [XmlIgnoreAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public bool P_55ValueSpecified {get; set;}
    
    [XmlIgnoreAttribute()]
    public decimal? P_55 {
        get {
            if (this.P_55ValueSpecified) {
                return this.P_55Value;
            }
            return null;
        }
        set {
            this.P_55Value = value.GetValueOrDefault();
            this.P_55ValueSpecified = value != null;
        }
    }
    
    [XmlElementAttribute("P_56")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public decimal P_56Value {get; set;}
}
