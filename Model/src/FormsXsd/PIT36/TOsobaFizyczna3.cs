using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeklaracjaPodmiot1))]
    public class TOsobaFizyczna3
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public TIdentyfikatorOsobyFizycznej3 OsobaFizyczna
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public TOsobaFizyczna3AdresZamieszkania AdresZamieszkania
		{
			get;
			set;
		}
	}
}
