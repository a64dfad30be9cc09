using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaPodmiot1", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class DeklaracjaPodmiot1 : TOsobaFizyczna3
	{
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rola
		{
			get
			{
				return this._rola;
			}
			set
			{
				this._rola = value;
			}
		}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rola = "Melsarel";
	}
}
