namespace Model.FormsXsd.PIT36
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekWariantFormularza", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/", AnonymousType=true)]
    public enum TNaglowekWariantFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
    }
}
