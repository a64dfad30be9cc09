namespace Model.FormsXsd.SharedV12
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TNrDzialu", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public enum TNrDzialu {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("21")] Item21, [XmlEnum("22")] Item22,
        [XmlEnum("23")] Item23, [XmlEnum("31")] Item31, [XmlEnum("32")] Item32, [XmlEnum("33")] Item33, [XmlEnum("34")] Item34,
        [XmlEnum("41")] Item41, [XmlEnum("42")] Item42, [XmlEnum("51")] Item51, [XmlEnum("52")] Item52, [XmlEnum("53")] Item53,
        [XmlEnum("54")] Item54, [XmlEnum("55")] Item55, [XmlEnum("56")] Item56, [XmlEnum("57")] Item57, [XmlEnum("58")] Item58,
        [XmlEnum("59")] Item59, [XmlEnum("60")] Item60, [XmlEnum("61")] Item61, [XmlEnum("62")] Item62, [XmlEnum("63")] Item63,
        [XmlEnum("64")] Item64, [XmlEnum("71")] Item71, [XmlEnum("72")] Item72, [XmlEnum("73")] Item73, [XmlEnum("74")] Item74,
        [XmlEnum("75")] Item75, [XmlEnum("76")] Item76, [XmlEnum("77")] Item77, [XmlEnum("78")] Item78, [XmlEnum("79")] Item79,
        [XmlEnum("80")] Item80, [XmlEnum("81")] Item81, [XmlEnum("82")] Item82, [XmlEnum("83")] Item83, [XmlEnum("84")] Item84,
        [XmlEnum("85")] Item85,
    }
}
