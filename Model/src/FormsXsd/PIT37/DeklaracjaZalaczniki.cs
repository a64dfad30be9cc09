using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT37
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaZalaczniki", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/10/03/13898/")]
    public class DeklaracjaZalaczniki
	{
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
		public Model.FormsXsd.PITO.Zalacznik_PIT_O Zalacznik_PIT_O
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PITD/")]
		public Model.FormsXsd.PITD2K.Zalacznik_PIT_D Zalacznik_PIT_D
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PIT2K/")]
		public Model.FormsXsd.PITD2K.Zalacznik_PIT_2K Zalacznik_PIT_2K
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
		public Model.FormsXsd.ORDZUv10.Zalacznik_ORD_ZU Zalacznik_ORD_ZU
		{
			get;
			set;
		}
	}
}
