namespace Model.FormsXsd.PIT37 {
  using System.Xml.Serialization;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
  [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPozycjeSzczegolowe", Namespace="http://crd.gov.pl/wzor/2025/10/03/13898/", AnonymousType=true)]
  public class DeklaracjaPozycjeSzczegolowe {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_8")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1_2 P_8Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_8ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1_2? P_8 {
      get {
        if ((this.P_8ValueSpecified == true)) {
          return this.P_8Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_8Value = value.GetValueOrDefault();
        this.P_8ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_9")]
    public TWyborSposobu P_9 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_9_5")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_9_5Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_9_5ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_9_5 {
      get {
        if ((this.P_9_5ValueSpecified == true)) {
          return this.P_9_5Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_9_5Value = value.GetValueOrDefault();
        this.P_9_5ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_9_6")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_9_6Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_9_6ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_9_6 {
      get {
        if ((this.P_9_6ValueSpecified == true)) {
          return this.P_9_6Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_9_6Value = value.GetValueOrDefault();
        this.P_9_6ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_34")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_34Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_34ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_34 {
      get {
        if ((this.P_34ValueSpecified == true)) {
          return this.P_34Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_34Value = value.GetValueOrDefault();
        this.P_34ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_46")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_46Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_46ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_46 {
      get {
        if ((this.P_46ValueSpecified == true)) {
          return this.P_46Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_46Value = value.GetValueOrDefault();
        this.P_46ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_40")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_40Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_40ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_40 {
      get {
        if ((this.P_40ValueSpecified == true)) {
          return this.P_40Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_40Value = value.GetValueOrDefault();
        this.P_40ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_36")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_36Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_36ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_36 {
      get {
        if ((this.P_36ValueSpecified == true)) {
          return this.P_36Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_36Value = value.GetValueOrDefault();
        this.P_36ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_38")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_38Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_38ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_38 {
      get {
        if ((this.P_38ValueSpecified == true)) {
          return this.P_38Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_38Value = value.GetValueOrDefault();
        this.P_38ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_42")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_42Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_42ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_42 {
      get {
        if ((this.P_42ValueSpecified == true)) {
          return this.P_42Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_42Value = value.GetValueOrDefault();
        this.P_42ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_44")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_44Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_44ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_44 {
      get {
        if ((this.P_44ValueSpecified == true)) {
          return this.P_44Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_44Value = value.GetValueOrDefault();
        this.P_44ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_48")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_48Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_48ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_48 {
      get {
        if ((this.P_48ValueSpecified == true)) {
          return this.P_48Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_48Value = value.GetValueOrDefault();
        this.P_48ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_50")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_50Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_50ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_50 {
      get {
        if ((this.P_50ValueSpecified == true)) {
          return this.P_50Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_50Value = value.GetValueOrDefault();
        this.P_50ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_35")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_35Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_35ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_35 {
      get {
        if ((this.P_35ValueSpecified == true)) {
          return this.P_35Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_35Value = value.GetValueOrDefault();
        this.P_35ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_47")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_47Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_47ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_47 {
      get {
        if ((this.P_47ValueSpecified == true)) {
          return this.P_47Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_47Value = value.GetValueOrDefault();
        this.P_47ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_41")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_41Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_41ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_41 {
      get {
        if ((this.P_41ValueSpecified == true)) {
          return this.P_41Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_41Value = value.GetValueOrDefault();
        this.P_41ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_37")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_37Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_37ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_37 {
      get {
        if ((this.P_37ValueSpecified == true)) {
          return this.P_37Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_37Value = value.GetValueOrDefault();
        this.P_37ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_39")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_39Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_39ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_39 {
      get {
        if ((this.P_39ValueSpecified == true)) {
          return this.P_39Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_39Value = value.GetValueOrDefault();
        this.P_39ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_43")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_43Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_43ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_43 {
      get {
        if ((this.P_43ValueSpecified == true)) {
          return this.P_43Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_43Value = value.GetValueOrDefault();
        this.P_43ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_45")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_45Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_45ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_45 {
      get {
        if ((this.P_45ValueSpecified == true)) {
          return this.P_45Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_45Value = value.GetValueOrDefault();
        this.P_45ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_49")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_49Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_49ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_49 {
      get {
        if ((this.P_49ValueSpecified == true)) {
          return this.P_49Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_49Value = value.GetValueOrDefault();
        this.P_49ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_51")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_51Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_51ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_51 {
      get {
        if ((this.P_51ValueSpecified == true)) {
          return this.P_51Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_51Value = value.GetValueOrDefault();
        this.P_51ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_52")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_52Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_52ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_52 {
      get {
        if ((this.P_52ValueSpecified == true)) {
          return this.P_52Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_52Value = value.GetValueOrDefault();
        this.P_52ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_53")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_53Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_53ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_53 {
      get {
        if ((this.P_53ValueSpecified == true)) {
          return this.P_53Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_53Value = value.GetValueOrDefault();
        this.P_53ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_54")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_54Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_54ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_54 {
      get {
        if ((this.P_54ValueSpecified == true)) {
          return this.P_54Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_54Value = value.GetValueOrDefault();
        this.P_54ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_55")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_55Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_55ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_55 {
      get {
        if ((this.P_55ValueSpecified == true)) {
          return this.P_55Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_55Value = value.GetValueOrDefault();
        this.P_55ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_56")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_56Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_56ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_56 {
      get {
        if ((this.P_56ValueSpecified == true)) {
          return this.P_56Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_56Value = value.GetValueOrDefault();
        this.P_56ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_57")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_57Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_57ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_57 {
      get {
        if ((this.P_57ValueSpecified == true)) {
          return this.P_57Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_57Value = value.GetValueOrDefault();
        this.P_57ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_58")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_58Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_58ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_58 {
      get {
        if ((this.P_58ValueSpecified == true)) {
          return this.P_58Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_58Value = value.GetValueOrDefault();
        this.P_58ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_59")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_59Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_59ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_59 {
      get {
        if ((this.P_59ValueSpecified == true)) {
          return this.P_59Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_59Value = value.GetValueOrDefault();
        this.P_59ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_60")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_60Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_60ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_60 {
      get {
        if ((this.P_60ValueSpecified == true)) {
          return this.P_60Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_60Value = value.GetValueOrDefault();
        this.P_60ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_61")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_61Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_61ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_61 {
      get {
        if ((this.P_61ValueSpecified == true)) {
          return this.P_61Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_61Value = value.GetValueOrDefault();
        this.P_61ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_62")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_62Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_62ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_62 {
      get {
        if ((this.P_62ValueSpecified == true)) {
          return this.P_62Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_62Value = value.GetValueOrDefault();
        this.P_62ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_63")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_63Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_63ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_63 {
      get {
        if ((this.P_63ValueSpecified == true)) {
          return this.P_63Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_63Value = value.GetValueOrDefault();
        this.P_63ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_64")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_64Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_64ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_64 {
      get {
        if ((this.P_64ValueSpecified == true)) {
          return this.P_64Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_64Value = value.GetValueOrDefault();
        this.P_64ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_65")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_65Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_65ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_65 {
      get {
        if ((this.P_65ValueSpecified == true)) {
          return this.P_65Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_65Value = value.GetValueOrDefault();
        this.P_65ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_66")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_66Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_66ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_66 {
      get {
        if ((this.P_66ValueSpecified == true)) {
          return this.P_66Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_66Value = value.GetValueOrDefault();
        this.P_66ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_67")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_67Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_67ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_67 {
      get {
        if ((this.P_67ValueSpecified == true)) {
          return this.P_67Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_67Value = value.GetValueOrDefault();
        this.P_67ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_68")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_68Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_68ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_68 {
      get {
        if ((this.P_68ValueSpecified == true)) {
          return this.P_68Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_68Value = value.GetValueOrDefault();
        this.P_68ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_69")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_69Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_69ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_69 {
      get {
        if ((this.P_69ValueSpecified == true)) {
          return this.P_69Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_69Value = value.GetValueOrDefault();
        this.P_69ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_70")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_70Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_70ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_70 {
      get {
        if ((this.P_70ValueSpecified == true)) {
          return this.P_70Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_70Value = value.GetValueOrDefault();
        this.P_70ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_71")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_71Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_71ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_71 {
      get {
        if ((this.P_71ValueSpecified == true)) {
          return this.P_71Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_71Value = value.GetValueOrDefault();
        this.P_71ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_72")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_72Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_72ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_72 {
      get {
        if ((this.P_72ValueSpecified == true)) {
          return this.P_72Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_72Value = value.GetValueOrDefault();
        this.P_72ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_73")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_73Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_73ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_73 {
      get {
        if ((this.P_73ValueSpecified == true)) {
          return this.P_73Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_73Value = value.GetValueOrDefault();
        this.P_73ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_74")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_74Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_74ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_74 {
      get {
        if ((this.P_74ValueSpecified == true)) {
          return this.P_74Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_74Value = value.GetValueOrDefault();
        this.P_74ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_75")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_75Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_75ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_75 {
      get {
        if ((this.P_75ValueSpecified == true)) {
          return this.P_75Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_75Value = value.GetValueOrDefault();
        this.P_75ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_76")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_76Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_76ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_76 {
      get {
        if ((this.P_76ValueSpecified == true)) {
          return this.P_76Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_76Value = value.GetValueOrDefault();
        this.P_76ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_77")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_77Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_77ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_77 {
      get {
        if ((this.P_77ValueSpecified == true)) {
          return this.P_77Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_77Value = value.GetValueOrDefault();
        this.P_77ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_78")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_78Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_78ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_78 {
      get {
        if ((this.P_78ValueSpecified == true)) {
          return this.P_78Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_78Value = value.GetValueOrDefault();
        this.P_78ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_79")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_79Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_79ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_79 {
      get {
        if ((this.P_79ValueSpecified == true)) {
          return this.P_79Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_79Value = value.GetValueOrDefault();
        this.P_79ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_80")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_80Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_80ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_80 {
      get {
        if ((this.P_80ValueSpecified == true)) {
          return this.P_80Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_80Value = value.GetValueOrDefault();
        this.P_80ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_81")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_81Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_81ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_81 {
      get {
        if ((this.P_81ValueSpecified == true)) {
          return this.P_81Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_81Value = value.GetValueOrDefault();
        this.P_81ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_82")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_82Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_82ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_82 {
      get {
        if ((this.P_82ValueSpecified == true)) {
          return this.P_82Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_82Value = value.GetValueOrDefault();
        this.P_82ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_83")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_83Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_83ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_83 {
      get {
        if ((this.P_83ValueSpecified == true)) {
          return this.P_83Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_83Value = value.GetValueOrDefault();
        this.P_83ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_84")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_84Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_84ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_84 {
      get {
        if ((this.P_84ValueSpecified == true)) {
          return this.P_84Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_84Value = value.GetValueOrDefault();
        this.P_84ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_85")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_85Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_85ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_85 {
      get {
        if ((this.P_85ValueSpecified == true)) {
          return this.P_85Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_85Value = value.GetValueOrDefault();
        this.P_85ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_86")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_86Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_86ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_86 {
      get {
        if ((this.P_86ValueSpecified == true)) {
          return this.P_86Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_86Value = value.GetValueOrDefault();
        this.P_86ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_87")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_87Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_87ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_87 {
      get {
        if ((this.P_87ValueSpecified == true)) {
          return this.P_87Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_87Value = value.GetValueOrDefault();
        this.P_87ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_88")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_88Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_88ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_88 {
      get {
        if ((this.P_88ValueSpecified == true)) {
          return this.P_88Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_88Value = value.GetValueOrDefault();
        this.P_88ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_89")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_89Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_89ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_89 {
      get {
        if ((this.P_89ValueSpecified == true)) {
          return this.P_89Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_89Value = value.GetValueOrDefault();
        this.P_89ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_90")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_90Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_90ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_90 {
      get {
        if ((this.P_90ValueSpecified == true)) {
          return this.P_90Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_90Value = value.GetValueOrDefault();
        this.P_90ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_91")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_91Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_91ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_91 {
      get {
        if ((this.P_91ValueSpecified == true)) {
          return this.P_91Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_91Value = value.GetValueOrDefault();
        this.P_91ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_92")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_92Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_92ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_92 {
      get {
        if ((this.P_92ValueSpecified == true)) {
          return this.P_92Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_92Value = value.GetValueOrDefault();
        this.P_92ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_93")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_93Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_93ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_93 {
      get {
        if ((this.P_93ValueSpecified == true)) {
          return this.P_93Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_93Value = value.GetValueOrDefault();
        this.P_93ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_94")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_94Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_94ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_94 {
      get {
        if ((this.P_94ValueSpecified == true)) {
          return this.P_94Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_94Value = value.GetValueOrDefault();
        this.P_94ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_95")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_95Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_95ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_95 {
      get {
        if ((this.P_95ValueSpecified == true)) {
          return this.P_95Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_95Value = value.GetValueOrDefault();
        this.P_95ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_96")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_96Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_96ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_96 {
      get {
        if ((this.P_96ValueSpecified == true)) {
          return this.P_96Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_96Value = value.GetValueOrDefault();
        this.P_96ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_97")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_97Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_97ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_97 {
      get {
        if ((this.P_97ValueSpecified == true)) {
          return this.P_97Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_97Value = value.GetValueOrDefault();
        this.P_97ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_98")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_98Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_98ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_98 {
      get {
        if ((this.P_98ValueSpecified == true)) {
          return this.P_98Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_98Value = value.GetValueOrDefault();
        this.P_98ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_99")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_99Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_99ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_99 {
      get {
        if ((this.P_99ValueSpecified == true)) {
          return this.P_99Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_99Value = value.GetValueOrDefault();
        this.P_99ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_100")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_100Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_100ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_100 {
      get {
        if ((this.P_100ValueSpecified == true)) {
          return this.P_100Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_100Value = value.GetValueOrDefault();
        this.P_100ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_101")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_101Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_101ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_101 {
      get {
        if ((this.P_101ValueSpecified == true)) {
          return this.P_101Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_101Value = value.GetValueOrDefault();
        this.P_101ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_102")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_102Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_102ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_102 {
      get {
        if ((this.P_102ValueSpecified == true)) {
          return this.P_102Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_102Value = value.GetValueOrDefault();
        this.P_102ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_103")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_103Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_103ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_103 {
      get {
        if ((this.P_103ValueSpecified == true)) {
          return this.P_103Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_103Value = value.GetValueOrDefault();
        this.P_103ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_104")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_104Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_104ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_104 {
      get {
        if ((this.P_104ValueSpecified == true)) {
          return this.P_104Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_104Value = value.GetValueOrDefault();
        this.P_104ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_105")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_105Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_105ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_105 {
      get {
        if ((this.P_105ValueSpecified == true)) {
          return this.P_105Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_105Value = value.GetValueOrDefault();
        this.P_105ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_106")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_106Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_106ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_106 {
      get {
        if ((this.P_106ValueSpecified == true)) {
          return this.P_106Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_106Value = value.GetValueOrDefault();
        this.P_106ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_107")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_107Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_107ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_107 {
      get {
        if ((this.P_107ValueSpecified == true)) {
          return this.P_107Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_107Value = value.GetValueOrDefault();
        this.P_107ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_108")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_108Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_108ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_108 {
      get {
        if ((this.P_108ValueSpecified == true)) {
          return this.P_108Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_108Value = value.GetValueOrDefault();
        this.P_108ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_109")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_109Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_109ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_109 {
      get {
        if ((this.P_109ValueSpecified == true)) {
          return this.P_109Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_109Value = value.GetValueOrDefault();
        this.P_109ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_110")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_110Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_110ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_110 {
      get {
        if ((this.P_110ValueSpecified == true)) {
          return this.P_110Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_110Value = value.GetValueOrDefault();
        this.P_110ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_111")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_111Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_111ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_111 {
      get {
        if ((this.P_111ValueSpecified == true)) {
          return this.P_111Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_111Value = value.GetValueOrDefault();
        this.P_111ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_112")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_112Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_112ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_112 {
      get {
        if ((this.P_112ValueSpecified == true)) {
          return this.P_112Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_112Value = value.GetValueOrDefault();
        this.P_112ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_113")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_113Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_113ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_113 {
      get {
        if ((this.P_113ValueSpecified == true)) {
          return this.P_113Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_113Value = value.GetValueOrDefault();
        this.P_113ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_114")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_114Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_114ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_114 {
      get {
        if ((this.P_114ValueSpecified == true)) {
          return this.P_114Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_114Value = value.GetValueOrDefault();
        this.P_114ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_115")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_115Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_115ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_115 {
      get {
        if ((this.P_115ValueSpecified == true)) {
          return this.P_115Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_115Value = value.GetValueOrDefault();
        this.P_115ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_116")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_116Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_116ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_116 {
      get {
        if ((this.P_116ValueSpecified == true)) {
          return this.P_116Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_116Value = value.GetValueOrDefault();
        this.P_116ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_117")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_117Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_117ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_117 {
      get {
        if ((this.P_117ValueSpecified == true)) {
          return this.P_117Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_117Value = value.GetValueOrDefault();
        this.P_117ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_118")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_118Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_118ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_118 {
      get {
        if ((this.P_118ValueSpecified == true)) {
          return this.P_118Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_118Value = value.GetValueOrDefault();
        this.P_118ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_119")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_119Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_119ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_119 {
      get {
        if ((this.P_119ValueSpecified == true)) {
          return this.P_119Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_119Value = value.GetValueOrDefault();
        this.P_119ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_120")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_120Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_120ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_120 {
      get {
        if ((this.P_120ValueSpecified == true)) {
          return this.P_120Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_120Value = value.GetValueOrDefault();
        this.P_120ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_121")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_121Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_121ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_121 {
      get {
        if ((this.P_121ValueSpecified == true)) {
          return this.P_121Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_121Value = value.GetValueOrDefault();
        this.P_121ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_122")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_122Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_122ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_122 {
      get {
        if ((this.P_122ValueSpecified == true)) {
          return this.P_122Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_122Value = value.GetValueOrDefault();
        this.P_122ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_123")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_123Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_123ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_123 {
      get {
        if ((this.P_123ValueSpecified == true)) {
          return this.P_123Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_123Value = value.GetValueOrDefault();
        this.P_123ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_124")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_124Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_124ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_124 {
      get {
        if ((this.P_124ValueSpecified == true)) {
          return this.P_124Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_124Value = value.GetValueOrDefault();
        this.P_124ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_125")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_125Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_125ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_125 {
      get {
        if ((this.P_125ValueSpecified == true)) {
          return this.P_125Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_125Value = value.GetValueOrDefault();
        this.P_125ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_126")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_126Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_126ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_126 {
      get {
        if ((this.P_126ValueSpecified == true)) {
          return this.P_126Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_126Value = value.GetValueOrDefault();
        this.P_126ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_127")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_127Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_127ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_127 {
      get {
        if ((this.P_127ValueSpecified == true)) {
          return this.P_127Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_127Value = value.GetValueOrDefault();
        this.P_127ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_128")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_128Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_128ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_128 {
      get {
        if ((this.P_128ValueSpecified == true)) {
          return this.P_128Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_128Value = value.GetValueOrDefault();
        this.P_128ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_129")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_129Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_129ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_129 {
      get {
        if ((this.P_129ValueSpecified == true)) {
          return this.P_129Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_129Value = value.GetValueOrDefault();
        this.P_129ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_130")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_130Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_130ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_130 {
      get {
        if ((this.P_130ValueSpecified == true)) {
          return this.P_130Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_130Value = value.GetValueOrDefault();
        this.P_130ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_131")]
    public decimal P_131 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_132")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_132Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_132ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_132 {
      get {
        if ((this.P_132ValueSpecified == true)) {
          return this.P_132Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_132Value = value.GetValueOrDefault();
        this.P_132ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_133")]
    public long P_133 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_134")]
    public decimal P_134 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_135")]
    public string P_135 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_136")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_136Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_136ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_136 {
      get {
        if ((this.P_136ValueSpecified == true)) {
          return this.P_136Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_136Value = value.GetValueOrDefault();
        this.P_136ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_137")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_137Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_137ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_137 {
      get {
        if ((this.P_137ValueSpecified == true)) {
          return this.P_137Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_137Value = value.GetValueOrDefault();
        this.P_137ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_138")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_138Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_138ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_138 {
      get {
        if ((this.P_138ValueSpecified == true)) {
          return this.P_138Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_138Value = value.GetValueOrDefault();
        this.P_138ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_139")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_139Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_139ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_139 {
      get {
        if ((this.P_139ValueSpecified == true)) {
          return this.P_139Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_139Value = value.GetValueOrDefault();
        this.P_139ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_140")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_140Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_140ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_140 {
      get {
        if ((this.P_140ValueSpecified == true)) {
          return this.P_140Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_140Value = value.GetValueOrDefault();
        this.P_140ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_141")]
    public long P_141 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_142")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_142Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_142ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_142 {
      get {
        if ((this.P_142ValueSpecified == true)) {
          return this.P_142Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_142Value = value.GetValueOrDefault();
        this.P_142ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_143")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_143Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_143ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_143 {
      get {
        if ((this.P_143ValueSpecified == true)) {
          return this.P_143Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_143Value = value.GetValueOrDefault();
        this.P_143ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_144")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_144Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_144ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_144 {
      get {
        if ((this.P_144ValueSpecified == true)) {
          return this.P_144Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_144Value = value.GetValueOrDefault();
        this.P_144ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_146")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_146Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_146ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_146 {
      get {
        if ((this.P_146ValueSpecified == true)) {
          return this.P_146Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_146Value = value.GetValueOrDefault();
        this.P_146ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_145")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_145Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_145ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_145 {
      get {
        if ((this.P_145ValueSpecified == true)) {
          return this.P_145Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_145Value = value.GetValueOrDefault();
        this.P_145ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_147")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_147Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_147ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_147 {
      get {
        if ((this.P_147ValueSpecified == true)) {
          return this.P_147Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_147Value = value.GetValueOrDefault();
        this.P_147ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_148")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_148Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_148ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_148 {
      get {
        if ((this.P_148ValueSpecified == true)) {
          return this.P_148Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_148Value = value.GetValueOrDefault();
        this.P_148ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_149")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_149Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_149ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_149 {
      get {
        if ((this.P_149ValueSpecified == true)) {
          return this.P_149Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_149Value = value.GetValueOrDefault();
        this.P_149ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_150")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_150Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_150ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_150 {
      get {
        if ((this.P_150ValueSpecified == true)) {
          return this.P_150Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_150Value = value.GetValueOrDefault();
        this.P_150ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_151")]
    public string P_151 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_152")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public decimal P_152Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_152ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public decimal? P_152 {
      get {
        if ((this.P_152ValueSpecified == true)) {
          return this.P_152Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_152Value = value.GetValueOrDefault();
        this.P_152ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_153")]
    public string P_153 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_154")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_154Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_154ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_154 {
      get {
        if ((this.P_154ValueSpecified == true)) {
          return this.P_154Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_154Value = value.GetValueOrDefault();
        this.P_154ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_155")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_155Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_155ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_155 {
      get {
        if ((this.P_155ValueSpecified == true)) {
          return this.P_155Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_155Value = value.GetValueOrDefault();
        this.P_155ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_156")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public long P_156Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_156ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public long? P_156 {
      get {
        if ((this.P_156ValueSpecified == true)) {
          return this.P_156Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_156Value = value.GetValueOrDefault();
        this.P_156ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_157")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_157Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_157ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_157 {
      get {
        if ((this.P_157ValueSpecified == true)) {
          return this.P_157Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_157Value = value.GetValueOrDefault();
        this.P_157ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_158")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_158Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_158ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_158 {
      get {
        if ((this.P_158ValueSpecified == true)) {
          return this.P_158Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_158Value = value.GetValueOrDefault();
        this.P_158ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_159")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1_2 P_159Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_159ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1_2? P_159 {
      get {
        if ((this.P_159ValueSpecified == true)) {
          return this.P_159Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_159Value = value.GetValueOrDefault();
        this.P_159ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_160")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1_3 P_160Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_160ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1_3? P_160 {
      get {
        if ((this.P_160ValueSpecified == true)) {
          return this.P_160Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_160Value = value.GetValueOrDefault();
        this.P_160ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_161")]
    public string P_161 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_162_1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_162_1Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_162_1ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_162_1 {
      get {
        if ((this.P_162_1ValueSpecified == true)) {
          return this.P_162_1Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_162_1Value = value.GetValueOrDefault();
        this.P_162_1ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_162_2")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_162_2Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_162_2ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_162_2 {
      get {
        if ((this.P_162_2ValueSpecified == true)) {
          return this.P_162_2Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_162_2Value = value.GetValueOrDefault();
        this.P_162_2ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_163A")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public TKodKrajuWydania P_163AValue { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_163AValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public TKodKrajuWydania? P_163A {
      get {
        if ((this.P_163AValueSpecified == true)) {
          return this.P_163AValue;
        }
        else {
          return null;
        }
      }
      set {
        this.P_163AValue = value.GetValueOrDefault();
        this.P_163AValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_165_2")]
    public string P_165_2 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_164")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TKodWaluty P_164Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_164ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TKodWaluty? P_164 {
      get {
        if ((this.P_164ValueSpecified == true)) {
          return this.P_164Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_164Value = value.GetValueOrDefault();
        this.P_164ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_165_1")]
    public string P_165_1 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_166_1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_166_1Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_166_1ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_166_1 {
      get {
        if ((this.P_166_1ValueSpecified == true)) {
          return this.P_166_1Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_166_1Value = value.GetValueOrDefault();
        this.P_166_1ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_166_2")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public Model.FormsXsd.SharedV12.TWybor1 P_166_2Value { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_166_2ValueSpecified { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Model.FormsXsd.SharedV12.TWybor1? P_166_2 {
      get {
        if ((this.P_166_2ValueSpecified == true)) {
          return this.P_166_2Value;
        }
        else {
          return null;
        }
      }
      set {
        this.P_166_2Value = value.GetValueOrDefault();
        this.P_166_2ValueSpecified = value.HasValue;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_167")]
    public string P_167 { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_168")]
    public string P_168 { get; set; }
  }
}
