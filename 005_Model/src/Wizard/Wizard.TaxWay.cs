using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Navigation;

namespace Model.Wizard
{
	/// <inheritdoc cref="WizardsWizard.QuestionForm_STaxWay_Sposob_rozliczenia" />
	public class TaxWay : WizardsWizard.QuestionForm_STaxWay_Sposob_rozliczenia, IAcElement
	{
		private readonly WizardsWizard.Wizard_STaxWay sTaxWay;
		/// <inheritdoc cref="WizardsWizard.QuestionForm_STaxWay_Sposob_rozliczenia" />
		public TaxWay (WizardsWizard.Wizard_STaxWay sTaxWay)
			: base(sTaxWay)
		{
			this.sTaxWay = sTaxWay;
			// The question form is registered with the step so the step can reach its own page.
			this.sTaxWay.SetQuestionForm(this);
		}

		/// <summary>Sposob złożenia</summary>
		public SposobZlozenia TaxMethod => (SposobZlozenia)Enum.Parse(typeof(SposobZlozenia), sTaxWay._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia ?? SposobZlozenia.Indywidualnie.ToString());
		/// <summary>Czy korygować</summary>
		public CelZlozenia Correction => (CelZlozenia)Enum.Parse(typeof(CelZlozenia), sTaxWay._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia);
		/// <summary>Rodzaj korekty</summary>
		public RodzajKorekty RodzajKorekty => (RodzajKorekty)Enum.Parse(typeof(RodzajKorekty), sTaxWay._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty);
		/// <summary>Jaka zmiana w trakcie korekty</summary>
		public string CorrectionReason => sTaxWay._p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty;
		/// <summary>Czy podatkowa wspólność majątkowa</summary>
		public bool HasPartner => TaxMethod == SposobZlozenia.Wspolnie || TaxMethod == SposobZlozenia.Indywidualnie;

		/// <summary>
		/// Nie używane
		/// </summary>
		public IReadOnlyList<IAcSubElement> GetAcSubElements() => null;

		/// <inheritdoc/>
		public override bool BackAvailable => false;

		/// <inheritdoc/>
		public void Serialize(System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement(nameof(TaxWay));
			sTaxWay.Serialize(writer);
			writer.WriteEndElement();
		}

		/// <inheritdoc/>
		public void Deserialize(System.Xml.XmlReader reader)
		{
			// A self-closing TaxWay element holds no step state, and reading on would consume the
			// elements that follow it.
			if(reader.IsEmptyElement) { return; }
			// Reads until the TaxWay end tag, so the caller resumes at the next sibling element.
			while(reader.Read())
			{
				switch(reader.Name)
				{
					// The nested step reads its own element; on return the loop keeps scanning for
					// the TaxWay end tag.
					case nameof(WizardsWizard.Wizard_STaxWay):sTaxWay.Deserialize(reader);break;
					case nameof(TaxWay):return;
				}
			}
		}
	}
}
