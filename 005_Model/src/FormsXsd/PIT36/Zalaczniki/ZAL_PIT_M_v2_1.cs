using System.Xml.Serialization;
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36.Zalaczniki
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_PIT_M", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class Zalacznik_PIT_M
    {

        [System.Xml.Serialization.XmlElementAttribute("Naglowek")]
        public TNaglowek_PIT_M Naglowek { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Podmiot1")]
        public Zalacznik_PIT_MPodmiot1 Podmiot1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PozycjeSzczegolowe")]
        public Zalacznik_PIT_MPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class Zalacznik_PIT_MPodmiot1 : TIdentyfikatorOsobyFizycznej1
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class Zalacznik_PIT_MPozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlElementAttribute("P_6")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_6Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_6ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_6
        {
            get {
                if ((P_6ValueSpecified == false)) {
                    return null;
                }
                return P_6Value;
            }
            set {
                P_6Value = value.GetValueOrDefault();
                P_6ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_7Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_7ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_7
        {
            get {
                if ((P_7ValueSpecified == false)) {
                    return null;
                }
                return P_7Value;
            }
            set {
                P_7Value = value.GetValueOrDefault();
                P_7ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_8Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_8ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_8
        {
            get {
                if ((P_8ValueSpecified == false)) {
                    return null;
                }
                return P_8Value;
            }
            set {
                P_8Value = value.GetValueOrDefault();
                P_8ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_9")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_9Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_9ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_9
        {
            get {
                if ((P_9ValueSpecified == false)) {
                    return null;
                }
                return P_9Value;
            }
            set {
                P_9Value = value.GetValueOrDefault();
                P_9ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_10")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_10Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_10
        {
            get {
                if ((P_10ValueSpecified == false)) {
                    return null;
                }
                return P_10Value;
            }
            set {
                P_10Value = value.GetValueOrDefault();
                P_10ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_11")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_11Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_11
        {
            get {
                if ((P_11ValueSpecified == false)) {
                    return null;
                }
                return P_11Value;
            }
            set {
                P_11Value = value.GetValueOrDefault();
                P_11ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_12")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_12Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_12
        {
            get {
                if ((P_12ValueSpecified == false)) {
                    return null;
                }
                return P_12Value;
            }
            set {
                P_12Value = value.GetValueOrDefault();
                P_12ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_13Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13
        {
            get {
                if ((P_13ValueSpecified == false)) {
                    return null;
                }
                return P_13Value;
            }
            set {
                P_13Value = value.GetValueOrDefault();
                P_13ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_14")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_14Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14
        {
            get {
                if ((P_14ValueSpecified == false)) {
                    return null;
                }
                return P_14Value;
            }
            set {
                P_14Value = value.GetValueOrDefault();
                P_14ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_15")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_15Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_15ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_15
        {
            get {
                if ((P_15ValueSpecified == false)) {
                    return null;
                }
                return P_15Value;
            }
            set {
                P_15Value = value.GetValueOrDefault();
                P_15ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_16")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_16Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_16ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_16
        {
            get {
                if ((P_16ValueSpecified == false)) {
                    return null;
                }
                return P_16Value;
            }
            set {
                P_16Value = value.GetValueOrDefault();
                P_16ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_17")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_17Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_17ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_17
        {
            get {
                if ((P_17ValueSpecified == false)) {
                    return null;
                }
                return P_17Value;
            }
            set {
                P_17Value = value.GetValueOrDefault();
                P_17ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_18")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_18Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_18ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_18
        {
            get {
                if ((P_18ValueSpecified == false)) {
                    return null;
                }
                return P_18Value;
            }
            set {
                P_18Value = value.GetValueOrDefault();
                P_18ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_19")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_19Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_19ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_19
        {
            get {
                if ((P_19ValueSpecified == false)) {
                    return null;
                }
                return P_19Value;
            }
            set {
                P_19Value = value.GetValueOrDefault();
                P_19ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_20")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_20Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_20ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_20
        {
            get {
                if ((P_20ValueSpecified == false)) {
                    return null;
                }
                return P_20Value;
            }
            set {
                P_20Value = value.GetValueOrDefault();
                P_20ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_21")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_21Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_21ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_21
        {
            get {
                if ((P_21ValueSpecified == false)) {
                    return null;
                }
                return P_21Value;
            }
            set {
                P_21Value = value.GetValueOrDefault();
                P_21ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_22")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_22Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_22
        {
            get {
                if ((P_22ValueSpecified == false)) {
                    return null;
                }
                return P_22Value;
            }
            set {
                P_22Value = value.GetValueOrDefault();
                P_22ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_23")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_23Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_23ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_23
        {
            get {
                if ((P_23ValueSpecified == false)) {
                    return null;
                }
                return P_23Value;
            }
            set {
                P_23Value = value.GetValueOrDefault();
                P_23ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_24")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_24Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_24ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_24
        {
            get {
                if ((P_24ValueSpecified == false)) {
                    return null;
                }
                return P_24Value;
            }
            set {
                P_24Value = value.GetValueOrDefault();
                P_24ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_25")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_25Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_25ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_25
        {
            get {
                if ((P_25ValueSpecified == false)) {
                    return null;
                }
                return P_25Value;
            }
            set {
                P_25Value = value.GetValueOrDefault();
                P_25ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_26")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_26Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_26ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_26
        {
            get {
                if ((P_26ValueSpecified == false)) {
                    return null;
                }
                return P_26Value;
            }
            set {
                P_26Value = value.GetValueOrDefault();
                P_26ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_27")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_27Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_27ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_27
        {
            get {
                if ((P_27ValueSpecified == false)) {
                    return null;
                }
                return P_27Value;
            }
            set {
                P_27Value = value.GetValueOrDefault();
                P_27ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_28")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_28Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_28ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_28
        {
            get {
                if ((P_28ValueSpecified == false)) {
                    return null;
                }
                return P_28Value;
            }
            set {
                P_28Value = value.GetValueOrDefault();
                P_28ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_29")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_29Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_29ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_29
        {
            get {
                if ((P_29ValueSpecified == false)) {
                    return null;
                }
                return P_29Value;
            }
            set {
                P_29Value = value.GetValueOrDefault();
                P_29ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_30")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_30Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_30ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_30
        {
            get {
                if ((P_30ValueSpecified == false)) {
                    return null;
                }
                return P_30Value;
            }
            set {
                P_30Value = value.GetValueOrDefault();
                P_30ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_31")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_31Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_31ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_31
        {
            get {
                if ((P_31ValueSpecified == false)) {
                    return null;
                }
                return P_31Value;
            }
            set {
                P_31Value = value.GetValueOrDefault();
                P_31ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_32")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_32Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_32ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_32
        {
            get {
                if ((P_32ValueSpecified == false)) {
                    return null;
                }
                return P_32Value;
            }
            set {
                P_32Value = value.GetValueOrDefault();
                P_32ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_33")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_33Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_33ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_33
        {
            get {
                if ((P_33ValueSpecified == false)) {
                    return null;
                }
                return P_33Value;
            }
            set {
                P_33Value = value.GetValueOrDefault();
                P_33ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_34Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_34ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_34
        {
            get {
                if ((P_34ValueSpecified == false)) {
                    return null;
                }
                return P_34Value;
            }
            set {
                P_34Value = value.GetValueOrDefault();
                P_34ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_35")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_35Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_35ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_35
        {
            get {
                if ((P_35ValueSpecified == false)) {
                    return null;
                }
                return P_35Value;
            }
            set {
                P_35Value = value.GetValueOrDefault();
                P_35ValueSpecified = value.HasValue;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_36")]
        public decimal P_36 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("P_37")]
        public decimal P_37 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class TNaglowek_PIT_M
    {

        [System.Xml.Serialization.XmlElementAttribute("KodFormularza")]
        public TNaglowek_PIT_MKodFormularza KodFormularza { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza")]
        public TNaglowek_PIT_MWariantFormularza WariantFormularza { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
    public class TNaglowek_PIT_MKodFormularza
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_M Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "PIT/M (10)";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E"; 

        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        public string kodSystemowy
        {
            get
            {
                return this._kodSystemowy;
            }
            set
            {
                this._kodSystemowy = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        public string wersjaSchemy
        {
            get
            {
                return this._wersjaSchemy;
            }
            set
            {
                this._wersjaSchemy = value;
            }
        }
    }
}
