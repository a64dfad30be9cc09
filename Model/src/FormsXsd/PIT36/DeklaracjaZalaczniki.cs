using Model.FormsXsd.ORDZUv10;
using Model.FormsXsd.PITD2K;
using Model.FormsXsd.PIT36.Unused;
using Model.FormsXsd.PIT36.Unused.Melsarel;
using Model.FormsXsd.PIT36.SSE;
using Model.FormsXsd.PIT36.Zalaczniki;
using Model.FormsXsd.PITO;
using Model.FormsXsd.PITWOT;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT36
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DeklaracjaZalaczniki", Namespace = "http://crd.gov.pl/wzor/2025/09/24/13871/", AnonymousType = true)]
    public class DeklaracjaZalaczniki
	{
		[XmlIgnore]
		List<Zalacznik_PIT_B> _zalacznik_PIT_B;
		[XmlIgnore]
		List<Zalacznik_PIT_BR> _zalacznik_PIT_BR;
		[XmlIgnore]
		List<Zalacznik_PIT_IP> _zalacznik_PIT_IP;
		[XmlIgnore]
		List<Zalacznik_PIT_SE> _zalacznik_PIT_SE;
		[XmlIgnore]
		List<Zalacznik_PIT_Z> _zalacznik_PIT_Z;
		[XmlIgnore]
		List<Zalacznik_PIT_MIT> _zalacznik_PIT_MIT;
		[XmlIgnore]
		List<Zalacznik_PIT_WOT> _zalacznik_PIT_WOT;
		[XmlIgnore]
		List<Zalacznik_PIT_PM> _zalacznik_PIT_PM;
		[XmlIgnore]
		List<Zalacznik_PIT_NZI> _zalacznik_PIT_NZI;
		[XmlIgnore]
		List<Zalacznik_PIT_DS> _zalacznik_PIT_DS;
		[XmlIgnore]
		List<Zalacznik_SSE_R> _zalacznik_SSE_R;
		[XmlIgnore]
		List<Zalacznik_PIT_M> _zalacznik_PIT_M;
		[XmlIgnore]
		List<Zalacznik_PIT_ZG> _zalacznik_PIT_ZG;

        /// <summary>
        /// Załącznik PIT/B, PIT/BR, PIT/IP, PIT/SE, PIT/Z, PIT/MIT, PIT/WOT, PIT/PM, PIT/DS, SSE-R, PIT/M, PIT/ZG,
        /// PIT/O, PIT/NZI, ORD-ZU i PITD/PIT-2K.
        /// </summary>
        [XmlElementAttribute("Zalacznik_PIT_B", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITB36/")]
        public List<Zalacznik_PIT_B> Zalacznik_PIT_B
		{
			get { return _zalacznik_PIT_B; }
			set { _zalacznik_PIT_B = value; }
		}

        [XmlIgnore]
		public bool Zalacznik_PIT_BSpecified
		{
			get { return Zalacznik_PIT_B != null && Zalacznik_PIT_B.Count > 0; }
		}

        public DeklaracjaZalaczniki()
        {
            _zalacznik_PIT_B = new List<Zalacznik_PIT_B>();
			_zalacznik_PIT_BR = new List<Zalacznik_PIT_BR>();
			_zalacznik_PIT_IP = new List<Zalacznik_PIT_IP>();
			_zalacznik_PIT_SE = new List<Zalacznik_PIT_SE>();
			_zalacznik_PIT_Z = new List<Zalacznik_PIT_Z>();
			_zalacznik_PIT_MIT = new List<Zalacznik_PIT_MIT>();
			_zalacznik_PIT_WOT = new List<Zalacznik_PIT_WOT>();
			_zalacznik_PIT_PM = new List<Zalacznik_PIT_PM>();
			_zalacznik_PIT_NZI = new List<Zalacznik_PIT_NZI>();
			_zalacznik_PIT_DS = new List<Zalacznik_PIT_DS>();
			_zalacznik_SSE_R = new List<Zalacznik_SSE_R>();
			_zalacznik_PIT_M = new List<Zalacznik_PIT_M>();
			_zalacznik_PIT_ZG = new List<Zalacznik_PIT_ZG>();
        }

        [XmlElementAttribute("Zalacznik_PIT_BR", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITBR36/")]
		public List<Zalacznik_PIT_BR> Zalacznik_PIT_BR
		{
			get { return _zalacznik_PIT_BR; }
			set { _zalacznik_PIT_BR = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_BRSpecified
		{
			get { return Zalacznik_PIT_BR != null && Zalacznik_PIT_BR.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_IP", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITIP36/")]
		public List<Zalacznik_PIT_IP> Zalacznik_PIT_IP
		{
			get { return _zalacznik_PIT_IP; }
			set { _zalacznik_PIT_IP = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_IPSpecified
		{
			get { return Zalacznik_PIT_IP != null && Zalacznik_PIT_IP.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_SE", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITSE36/")]
		public List<Zalacznik_PIT_SE> Zalacznik_PIT_SE
		{
			get { return _zalacznik_PIT_SE; }
			set { _zalacznik_PIT_SE = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_SESpecified
		{
			get { return Zalacznik_PIT_SE != null && Zalacznik_PIT_SE.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_Z", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZ36/")]
		public List<Zalacznik_PIT_Z> Zalacznik_PIT_Z
		{
			get { return _zalacznik_PIT_Z; }
			set { _zalacznik_PIT_Z = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_ZSpecified
		{
			get { return Zalacznik_PIT_Z != null && Zalacznik_PIT_Z.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_MIT", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITMIT36/")]
		public List<Zalacznik_PIT_MIT> Zalacznik_PIT_MIT
		{
			get { return _zalacznik_PIT_MIT; }
			set { _zalacznik_PIT_MIT = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_MITSpecified
		{
			get { return Zalacznik_PIT_MIT != null && Zalacznik_PIT_MIT.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_WOT", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/09/02/eD/PITWOT/")]
		public List<Zalacznik_PIT_WOT> Zalacznik_PIT_WOT
		{
			get { return _zalacznik_PIT_WOT; }
			set { _zalacznik_PIT_WOT = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_WOTSpecified
		{
			get { return Zalacznik_PIT_WOT != null && Zalacznik_PIT_WOT.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_PM", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITPM36/")]
		public List<Zalacznik_PIT_PM> Zalacznik_PIT_PM
		{
			get { return _zalacznik_PIT_PM; }
			set { _zalacznik_PIT_PM = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_PMSpecified
		{
			get { return Zalacznik_PIT_PM != null && Zalacznik_PIT_PM.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_NZI", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITNZI36/")]
		public List<Zalacznik_PIT_NZI> Zalacznik_PIT_NZI
		{
			get { return _zalacznik_PIT_NZI; }
			set { _zalacznik_PIT_NZI = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_NZISpecified
		{
			get { return Zalacznik_PIT_NZI != null && Zalacznik_PIT_NZI.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_DS", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITDS36/")]
		public List<Zalacznik_PIT_DS> Zalacznik_PIT_DS
		{
			get { return _zalacznik_PIT_DS; }
			set { _zalacznik_PIT_DS = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_DSSpecified
		{
			get { return Zalacznik_PIT_DS != null && Zalacznik_PIT_DS.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_SSE-R", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSER/")]
		public List<Zalacznik_SSE_R> Zalacznik_SSE_R
		{
			get { return _zalacznik_SSE_R; }
			set { _zalacznik_SSE_R = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_SSE_RSpecified
		{
			get { return Zalacznik_SSE_R != null && Zalacznik_SSE_R.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_D", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PITD/")]
		public Zalacznik_PIT_D Zalacznik_PIT_D
		{
			get; set;
		}

		[XmlElementAttribute("Zalacznik_PIT-2K", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/23/eD/PIT2K/")]
		public Zalacznik_PIT_2K Zalacznik_PIT_2K
		{
			get; set;
		}

		[XmlElementAttribute("Zalacznik_PIT_M", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITM/")]
		public List<Zalacznik_PIT_M> Zalacznik_PIT_M
		{
			get { return _zalacznik_PIT_M; }
			set { _zalacznik_PIT_M = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_MSpecified
		{
			get { return Zalacznik_PIT_M != null && Zalacznik_PIT_M.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_PIT_O", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/08/27/eD/PITO3X/")]
		public Zalacznik_PIT_O Zalacznik_PIT_O
		{
			get; set;
		}

		[XmlElementAttribute("Zalacznik_PIT_ZG", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/PITZG36/")]
		public List<Zalacznik_PIT_ZG> Zalacznik_PIT_ZG
		{
			get { return _zalacznik_PIT_ZG; }
			set { _zalacznik_PIT_ZG = value; }
		}

		[XmlIgnore]
		public bool Zalacznik_PIT_ZGSpecified
		{
			get { return Zalacznik_PIT_ZG != null && Zalacznik_PIT_ZG.Count > 0; }
		}

		[XmlElementAttribute("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
		public Zalacznik_ORD_ZU Zalacznik_ORD_ZU
		{
			get; set;
		}
	}

}
