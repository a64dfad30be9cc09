using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3AdresZamieszkania", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TOsobaFizyczna3AdresZamieszkania : TAdres
	{
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rodzajAdresu
		{
			get
			{
				return this._rodzajAdresu;
			}
			set
			{
				this._rodzajAdresu = value;
			}
		}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
	}
}
