using System.Xml.Serialization;
using System.Xml.Schema;
using Model.Forms;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna3AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna1AdresZamieszkania))]
    public class TAdres : IAdres<TAdresPolski, TAdresZagraniczny>
	{
		[System.Xml.Serialization.XmlElementAttribute()]
		public TAdresPolski AdresPol
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute()]
		public TAdresZagraniczny AdresZagr
		{
			get;
			set;
		}
	}
}
