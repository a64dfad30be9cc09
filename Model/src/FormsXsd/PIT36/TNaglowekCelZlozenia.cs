using System.Xml.Serialization;
using System.Xml.Schema;
using Model.FormsXsd.SharedV12;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekCelZlozenia", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TNaglowekCelZlozenia
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public TCelZlozenia Value
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string poz
		{
			get
			{
				return this._poz;
			}
			set
			{
				this._poz = value;
			}
		}

        [System.Xml.Serialization.XmlIgnore()]
        private string _poz = "P_10";
	}
}
