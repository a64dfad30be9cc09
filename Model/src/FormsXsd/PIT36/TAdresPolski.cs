using System.Xml.Serialization;
using System.Xml.Schema;
using Model.Forms;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TAdresPolski : IAdresPolski<TAdresPolskiKodKraju>
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public TAdresPolskiKodKraju KodKraju
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Wojewodztwo
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Powiat
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Gmina
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Ulica
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string NrDomu
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string NrLokalu
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Miejscowosc
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public string KodPocztowy
		{
			get;
			set;
		}
	}
}
