using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Navigation;

namespace Model.Wizard
{
	/// <inheritdoc cref="WizardsWizard.QuestionForm_STaxWay_Sposob_rozliczenia" />
	public class TaxWay : WizardsWizard.QuestionForm_STaxWay_Sposob_rozliczenia, IAcElement, Common.Wizards.ITaxWay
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

		/// <summary>The tax-way step, as the model saves it (cMC) and Infrastructure's TaxWayStepAdapter maps it.</summary>
		public override ElementType GetElementType() => ElementType.TaxWay;

		/// <summary>Sposob złożenia</summary>
		public SposobZlozenia TaxMethod { get => (SposobZlozenia)Enum.Parse(typeof(SposobZlozenia), sTaxWay._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia ?? SposobZlozenia.Indywidualnie.ToString()); set => sTaxWay._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = value.ToString(); }
		/// <summary>Czy korygować</summary>
		public CelZlozenia Correction { get => (CelZlozenia)Enum.Parse(typeof(CelZlozenia), sTaxWay._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia); set => sTaxWay._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia = value.ToString(); }
		/// <summary>Rodzaj korekty</summary>
		public RodzajKorekty RodzajKorekty { get => (RodzajKorekty)Enum.Parse(typeof(RodzajKorekty), sTaxWay._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty); set => sTaxWay._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty = value.ToString(); }
		/// <summary>Jaka zmiana w trakcie korekty</summary>
		public string CorrectionReason { get => sTaxWay._p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty; set => sTaxWay._p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty = value; }
		/// <summary>Czy podatkowa wspólność majątkowa</summary>
		public bool HasPartner => TaxMethod == SposobZlozenia.Wspolnie || TaxMethod == SposobZlozenia.ZeZmarlym;

		/// <summary>The correction type is asked only for a correction (the step shows it then).</summary>
		public bool UseRodzajKorekty => sTaxWay.P_JakaPrzyczynaKorekty_Visible;
		/// <summary>Filter of the tax office list.</summary>
		public string SearchText { get; set; }
		private string selectedUS;
		/// <summary>Tax office of the returns: read from the first, written to all; kept here while no return exists yet.</summary>
		public string SelectedUS
		{
			get => sTaxWay._wizards.PitList.Count > 0 ? sTaxWay._wizards.PitList[0].MelsarelUrzadSkarbowy : selectedUS;
			set { selectedUS = value; foreach (var pit in sTaxWay._wizards.PitList) if (pit is APit aPit) aPit.MelsarelUrzadSkarbowy = value; }
		}
		/// <summary>Income limit of a supported child, as the PIT/O of the PIT-37 gives it.</summary>
		public NullableDecimal LimitPrzychoduUtrzymanka => sTaxWay._wizards.Form._PIT_37._PIT_O[0].P_E_LimitPrzychoduUtrzymanka;

		/// <summary>
		/// Nie używane
		/// </summary>
		public IReadOnlyList<IAcSubElement> GetAcSubElements() => null;

		/// <summary>The step as a navigable element: Next with no customization.</summary>
		public Dictionary<string, string> Next() => Next(default(Common.Custom.Customization));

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
