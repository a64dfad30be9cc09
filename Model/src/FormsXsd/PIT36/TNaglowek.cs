using System.Xml.Serialization;
using System.Xml.Schema;
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TNaglowek
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public TNaglowekKodFormularza KodFormularza
		{
			get;
			set;
		}

        [System.Xml.Serialization.XmlElementAttribute()]
		public TNaglowekWariantFormularza WariantFormularza
		{
			get;
			set;
		}

        [System.Xml.Serialization.XmlElementAttribute()]
		public TNaglowekCelZlozenia CelZlozenia
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Rok
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public TKodUS1 KodUrzedu
		{
			get;
			set;
		}
	}
}
