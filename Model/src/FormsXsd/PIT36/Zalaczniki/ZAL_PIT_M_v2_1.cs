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
            get => P_6ValueSpecified ? P_6Value : default(decimal?);
            set { P_6Value = value.GetValueOrDefault(); P_6ValueSpecified = value.HasValue; }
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
            get => P_7ValueSpecified ? P_7Value : default(decimal?);
            set { P_7Value = value.GetValueOrDefault(); P_7ValueSpecified = value.HasValue; }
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
            get => P_8ValueSpecified ? P_8Value : default(decimal?);
            set { P_8Value = value.GetValueOrDefault(); P_8ValueSpecified = value.HasValue; }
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
            get => P_9ValueSpecified ? P_9Value : default(decimal?);
            set { P_9Value = value.GetValueOrDefault(); P_9ValueSpecified = value.HasValue; }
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
            get => P_10ValueSpecified ? P_10Value : default(long?);
            set { P_10Value = value.GetValueOrDefault(); P_10ValueSpecified = value.HasValue; }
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
            get => P_11ValueSpecified ? P_11Value : default(decimal?);
            set { P_11Value = value.GetValueOrDefault(); P_11ValueSpecified = value.HasValue; }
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
            get => P_12ValueSpecified ? P_12Value : default(decimal?);
            set { P_12Value = value.GetValueOrDefault(); P_12ValueSpecified = value.HasValue; }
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
            get => P_13ValueSpecified ? P_13Value : default(decimal?);
            set { P_13Value = value.GetValueOrDefault(); P_13ValueSpecified = value.HasValue; }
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
            get => P_14ValueSpecified ? P_14Value : default(decimal?);
            set { P_14Value = value.GetValueOrDefault(); P_14ValueSpecified = value.HasValue; }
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
            get => P_15ValueSpecified ? P_15Value : default(long?);
            set { P_15Value = value.GetValueOrDefault(); P_15ValueSpecified = value.HasValue; }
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
            get => P_16ValueSpecified ? P_16Value : default(decimal?);
            set { P_16Value = value.GetValueOrDefault(); P_16ValueSpecified = value.HasValue; }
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
            get => P_17ValueSpecified ? P_17Value : default(decimal?);
            set { P_17Value = value.GetValueOrDefault(); P_17ValueSpecified = value.HasValue; }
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
            get => P_18ValueSpecified ? P_18Value : default(decimal?);
            set { P_18Value = value.GetValueOrDefault(); P_18ValueSpecified = value.HasValue; }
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
            get => P_19ValueSpecified ? P_19Value : default(long?);
            set { P_19Value = value.GetValueOrDefault(); P_19ValueSpecified = value.HasValue; }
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
            get => P_20ValueSpecified ? P_20Value : default(decimal?);
            set { P_20Value = value.GetValueOrDefault(); P_20ValueSpecified = value.HasValue; }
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
            get => P_21ValueSpecified ? P_21Value : default(decimal?);
            set { P_21Value = value.GetValueOrDefault(); P_21ValueSpecified = value.HasValue; }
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
            get => P_22ValueSpecified ? P_22Value : default(decimal?);
            set { P_22Value = value.GetValueOrDefault(); P_22ValueSpecified = value.HasValue; }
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
            get => P_23ValueSpecified ? P_23Value : default(decimal?);
            set { P_23Value = value.GetValueOrDefault(); P_23ValueSpecified = value.HasValue; }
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
            get => P_24ValueSpecified ? P_24Value : default(long?);
            set { P_24Value = value.GetValueOrDefault(); P_24ValueSpecified = value.HasValue; }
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
            get => P_25ValueSpecified ? P_25Value : default(decimal?);
            set { P_25Value = value.GetValueOrDefault(); P_25ValueSpecified = value.HasValue; }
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
            get => P_26ValueSpecified ? P_26Value : default(decimal?);
            set { P_26Value = value.GetValueOrDefault(); P_26ValueSpecified = value.HasValue; }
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
            get => P_27ValueSpecified ? P_27Value : default(decimal?);
            set { P_27Value = value.GetValueOrDefault(); P_27ValueSpecified = value.HasValue; }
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
            get => P_28ValueSpecified ? P_28Value : default(decimal?);
            set { P_28Value = value.GetValueOrDefault(); P_28ValueSpecified = value.HasValue; }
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
            get => P_29ValueSpecified ? P_29Value : default(long?);
            set { P_29Value = value.GetValueOrDefault(); P_29ValueSpecified = value.HasValue; }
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
            get => P_30ValueSpecified ? P_30Value : default(decimal?);
            set { P_30Value = value.GetValueOrDefault(); P_30ValueSpecified = value.HasValue; }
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
            get => P_31ValueSpecified ? P_31Value : default(decimal?);
            set { P_31Value = value.GetValueOrDefault(); P_31ValueSpecified = value.HasValue; }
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
            get => P_32ValueSpecified ? P_32Value : default(decimal?);
            set { P_32Value = value.GetValueOrDefault(); P_32ValueSpecified = value.HasValue; }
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
            get => P_33ValueSpecified ? P_33Value : default(long?);
            set { P_33Value = value.GetValueOrDefault(); P_33ValueSpecified = value.HasValue; }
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
            get => P_34ValueSpecified ? P_34Value : default(decimal?);
            set { P_34Value = value.GetValueOrDefault(); P_34ValueSpecified = value.HasValue; }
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
            get => P_35ValueSpecified ? P_35Value : default(decimal?);
            set { P_35Value = value.GetValueOrDefault(); P_35ValueSpecified = value.HasValue; }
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
