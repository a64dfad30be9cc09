using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna1", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeklaracjaPodmiot2))]
    public class TOsobaFizyczna1
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania
		{
			get;
			set;
		}
	}
}
