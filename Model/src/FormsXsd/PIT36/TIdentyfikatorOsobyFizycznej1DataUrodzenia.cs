using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej1DataUrodzenia", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TIdentyfikatorOsobyFizycznej1DataUrodzenia
	{
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value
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
        private string _poz = "P_26";
    }
}
