using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.FormsXsd.PIT36
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekKodFormularza", Namespace="http://crd.gov.pl/wzor/2025/09/24/13871/")]
    public class TNaglowekKodFormularza
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public TKodFormularza Value
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy
		{
			get
			{
				return this._kodSystemowy;
			}
			set
			{
				this._kodSystemowy = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodPodatku
		{
			get
			{
				return this._kodPodatku;
			}
			set
			{
				this._kodPodatku = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rodzajZobowiazania
		{
			get
			{
				return this._rodzajZobowiazania;
			}
			set
			{
				this._rodzajZobowiazania = value;
			}
		}

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this._wersjaSchemy;
            }
            set
            {
                this._wersjaSchemy = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        private string _kodSystemowy = "PIT-36 (32)";

        [System.Xml.Serialization.XmlIgnore()]
        private string _kodPodatku = "PIT";

        [System.Xml.Serialization.XmlIgnore()]
        private string _rodzajZobowiazania = "Z";

        [System.Xml.Serialization.XmlIgnore()]
        private string _wersjaSchemy = "1-0E";
	}
}
