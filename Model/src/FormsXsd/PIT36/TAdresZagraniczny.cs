using System.Xml.Serialization;
using System.Xml.Schema;
using Model.Forms;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresZagraniczny", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TAdresZagraniczny : IAdresZagraniczny<TAdresZagranicznyKodKraju>
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public TAdresZagranicznyKodKraju KodKraju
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

		[System.Xml.Serialization.XmlElementAttribute()]
		public string Miejscowosc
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
	}
}
