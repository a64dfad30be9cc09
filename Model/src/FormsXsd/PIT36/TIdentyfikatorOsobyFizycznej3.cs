using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej3", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TIdentyfikatorOsobyFizycznej3
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public string NIP
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string PESEL
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string ImiePierwsze
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Nazwisko
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public TIdentyfikatorOsobyFizycznej3DataUrodzenia DataUrodzenia
		{
			get;
			set;
		}
	}
}
