using System.Xml.Serialization;
using System.Xml.Schema;
using Model.FormsXsd.ORDZUv10;
using Model.FormsXsd.PIT38;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("Deklaracja", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Deklaracja", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class Deklaracja
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public TNaglowek Naglowek
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public DeklaracjaPodmiot1 Podmiot1
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public DeklaracjaPodmiot2 Podmiot2
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public decimal Oswiadczenie
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public decimal Pouczenia
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public DeklaracjaZalaczniki Zalaczniki
		{
			get;
			set;
		}
	}
}
