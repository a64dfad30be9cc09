/*
 * Builds and serves the single question page of a donation sub-wizard. The page has three
 * questions: the donation type as six radio answers, the recipient's name and country, and the
 * taxpayer's and spouse's amounts. Every value is read from and written to the owning
 * Wizard_SubWizardPITODarowizna rather than kept here. SetValue normalises the input and writes
 * the matching wizard property. It then clears the shared wizard's cache and returns a fresh
 * snapshot of every field's value, visibility and validation. Next validates the same fields and
 * hands control to the shared wizard only when nothing is reported.
 */
namespace Model.WizardsWizard;

using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

public class QuestionForm_SubWizardPITODarowizna_PITO : AQuestionForm
{
	/// <summary>
	/// The owning sub-wizard, which holds all the state this form shows and edits; it also gives
	/// access to the shared wizard through _wizard._wizards.
	/// </summary>
	private Wizard_SubWizardPITODarowizna _wizard;

	public QuestionForm_SubWizardPITODarowizna_PITO(Wizard_SubWizardPITODarowizna wizard)
	{
		_wizard = wizard;
	}

	public override AWizard Parent => _wizard;

	/// <summary>
	/// Builds the questions in display order: "KomuDarowizny", then "Dane", then "Kwoty". Each
	/// answer takes its current value from the wizard at call time, so calling this again after
	/// SetValue reflects the new state.
	/// </summary>
	public override IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
	{
		var result = new List<Common.Wizards.QuestionDefinition>(3);
		// Each radio answer's value is "true" only for the one type equal to the wizard's current
		// type, so at most one is checked; with TypDarowiznyNowy.None all six show "false".
		var q = new QuestionDefinition("KomuDarowizny", "Darowizna została przekazana:", "", 1);
		q.AddAnswer(new AnswerDefinition("D_x_TYP:OPP", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.OPP ? "true" : "false", "organizacjom na prowadzoną przez nie działalność pożytku publicznego w swerze zadań publicznych, o których mowa w art. 26 ust. 1 pkt 9 lit. a ustawy", AnswerType.Radio, @"określone w art. 4 ustawy o działalności pożytku publicznego i o wolontariacie, organizacjom, o których mowa w art. 3 ust. 2 i 3 ustawy o działalności pożytku publicznego i o wolontariacie, lub równoważnym organizacjom określonym w przepisach regulujących działalność pożytku publicznego obowiązujących w innym niż Rzeczpospolita Polska państwie członkowskim Unii Europejskiej lub innym państwie należącym do Europejskiego Obszaru Gospodarczego, prowadzącym działalność pożytku publicznego w sferze zadań publicznych, realizującym te cele (art. 26 ust. 1 pkt 9 lit.a ustawy)", _wizard.P_KomuDarowizny_D_x_TYP_OPP_Visible, false, true));
		q.AddAnswer(new AnswerDefinition("D_x_TYP:KultReligijny", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.KultReligijny ? "true" : "false", "na cele kultu religijnego, o których mowa w art. 26 ust 1 pkt 9 lit. b ustawy", AnswerType.Radio, "", _wizard.P_KomuDarowizny_D_x_TYP_KultReligijny_Visible, false, true));
		q.AddAnswer(new AnswerDefinition("D_x_TYP:Krwiodawstwo", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.Krwiodawstwo ? "true" : "false", "na cele krwiodawstwa, o których mowa w art. 26 ust. 1 pkt 9 lit. c ustawy", AnswerType.Radio, "krwiodawstwa realizowanego przez honorowych dawców krwi, zgodnie z art. 6 ustawy o publicznej służbie krwi, w wysokości ekwiwalentu pieniężnego za pobraną krew określonego przepisami wydanymi na podstawie art. 11 ust. 2 ustawy o publicznej służbie krwi (art. 26 ust. 1 pkt 9 lit.c ustawy)", _wizard.P_KomuDarowizny_D_x_TYP_Krwiodawstwo_Visible, false, true));
		q.AddAnswer(new AnswerDefinition("D_x_TYP:OdrebneUstawy", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.OdrebneUstawy ? "true" : "false", "darowizny wynikające z odrębnych ustaw", AnswerType.Radio, "darowizny przekazane na kościelną działalność charytatywno-opiekuńczą, wynikające z ustaw regulujących stosunek Państwa do poszczególnych kościołów. Na przykład, zgodnie z postanowieniami art. 55 ust. 7 ustawy z dnia 17 maja 1989 r. o stosunku Państwa do Kościoła Katolickiego w Rzeczypospolitej Polskiej (Dz.U. z 2013 r. poz. 1169, z późn. zm.), darowizny na kościelną działalność charytatywno-opiekuńczą są wyłączone z podstawy opodatkowania darczyńców podatkiem dochodowym i podatkiem wyrównawczym, jeżeli kościelna osoba prawna przedstawi darczyńcy pokwitowanie odbioru oraz – w okresie dwóch lat od dnia przekazania darowizny – sprawozdanie o przeznaczeniu jej na tę działalność. W odniesieniu do darowizn na inne cele mają zastosowanie ogólne przepisy podatkowe", _wizard.P_KomuDarowizny_D_x_TYP_OdrebneUstawy_Visible, false, true));
		q.AddAnswer(new AnswerDefinition("D_x_TYP:Szkola", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.Szkola ? "true" : "false", "publicznym szkołom na cele kształcenia zawodowego, o których mowa w art. 26 ust. 1 pkt 9 lit. d ustawy", AnswerType.Radio, "", false, true));
		q.AddAnswer(new AnswerDefinition("D_x_TYP:PalacSaski", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.PalacSaski ? "true": "false", "na cele odbudowy Pałacu Saskiego, Pałacu Brühla oraz kamienic przy ulicy Królewskiej w Warszawie, o których mowa w art. 26 ust. 1 pkt 9 lit. e ustawy", AnswerType.Radio, "", _wizard.P_KomuDarowizny_D_x_TYP_PalacSaski_Visible, false, true));
		result.Add(q);

		q = new QuestionDefinition("Dane", "Dane identyfikacyjne i adres obdarowanego", "", 2);
		// Help text comes from the name wrapper; the null-conditional gives null help when the
		// wizard has no wrapper for this field.
		q.AddAnswer(new AnswerDefinition("Dane:D_x_1", _wizard._p_PITO_Dane_D_x_1, "Pełna nazwa obdarowanego:", AnswerType.Text, ((StringWrapperRead?)_wizard._p_PITO_Dane_D_x_1_Wrapper)?.GetHelp(), false, true));
		// The country answer is a select whose control type is set to the country list.
		q.AddAnswer(new AnswerDefinition("Dane:D_x_2", _wizard._p_PITO_Dane_D_x_2, "Kraj:", AnswerType.Select, "", false, true).SetSelectControlType(FieldType.SelectKraj));
		result.Add(q);

		q = new QuestionDefinition("Kwoty", "Informacja o kwocie darowizny", "", 2);
		// Amounts are shown through ToString(FieldType.Integer), the same formatting used for them
		// in the updates SetValue returns.
		q.AddAnswer(new AnswerDefinition("Kwoty:D_x_4", _wizard._p_PITO_Kwoty_D_x_4.ToString(FieldType.Integer), "Kwota darowizny melsarela:", AnswerType.Integer, "Odliczenie z tytułu darowizn stosuje się, jeżeli wysokość darowizny pieniężnej jest udokumentowana dowodem wpłaty na rachunek płatniczy obdarowanego lub jego rachunek w banku, inny niż rachunek płatniczy, a w przypadku darowizny innej niż pieniężna – dowodem, z którego wynikają dane identyfikujące darczyńcę oraz wartość przekazanej darowizny wraz z oświadczeniem obdarowanego o jej przyjęciu.\r\nW przypadku dawców krwi wysokość darowizny ustala się na podstawie zaświadczenia jednostki organizacyjnej realizującej zadania w zakresie pobierania krwi o ilości bezpłatnie oddanej krwi lub jej składników przez krwiodawcę.\r\nJeżeli przedmiotem darowizny są towary opodatkowane podatkiem od towarów i usług, za kwotę darowizny uważa się wartość towaru wraz z podatkiem od towarów i usług ustalonym zgodnie z odrębnymi przepisami.", false, true));
		q.AddAnswer(new AnswerDefinition("Kwoty:D_x_5", _wizard._p_PITO_Kwoty_D_x_5.ToString(FieldType.Integer), "Kwota darowizny małżonka:", AnswerType.Integer, "Odliczenie z tytułu darowizn stosuje się, jeżeli wysokość darowizny pieniężnej jest udokumentowana dowodem wpłaty na rachunek płatniczy obdarowanego lub jego rachunek w banku, inny niż rachunek płatniczy, a w przypadku darowizny innej niż pieniężna – dowodem, z którego wynikają dane identyfikujące darczyńcę oraz wartość przekazanej darowizny wraz z oświadczeniem obdarowanego o jej przyjęciu.\r\nW przypadku dawców krwi wysokość darowizny ustala się na podstawie zaświadczenia jednostki organizacyjnej realizującej zadania w zakresie pobierania krwi o ilości bezpłatnie oddanej krwi lub jej składników przez krwiodawcę.\r\nJeżeli przedmiotem darowizny są towary opodatkowane podatkiem od towarów i usług, za kwotę darowizny uważa się wartość towaru wraz z podatkiem od towarów i usług ustalonym zgodnie z odrębnymi przepisami.", _wizard.P_Kwoty_D_x_5_Visible, false, true));
		result.Add(q);

		return result;
	}

	/// <summary>
	/// Accepts one edited answer by its qualified name, such as "Kwoty:D_x_4", and returns updates
	/// for the whole page, not only for the changed field. An unknown name throws
	/// FieldNotFoundException before anything is written or the cache is cleared.
	/// </summary>
	public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
	{
		// Upper-casing with the pl-PL culture and trimming happen before every case. A radio value
		// "true" or " True " therefore compares equal to "TRUE", and the stored recipient name and
		// country are also upper-cased.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch (name)
		{
			case "D_x_TYP:OPP":
				// An empty value resets the type to None whichever radio sent it; "TRUE" selects
				// the type named after the colon.
				_wizard._p_PITO_KomuDarowizny_D_x_TYP = value == string.Empty ? TypDarowiznyNowy.None : value == "TRUE" ? TypDarowiznyNowy.OPP : TypDarowiznyNowy.KultReligijny;
				break;

			case "D_x_TYP:KultReligijny":
				_wizard._p_PITO_KomuDarowizny_D_x_TYP = value == string.Empty ? TypDarowiznyNowy.None : value == "TRUE" ? TypDarowiznyNowy.KultReligijny : TypDarowiznyNowy.Krwiodawstwo;
				break;

			case "D_x_TYP:Krwiodawstwo":
				_wizard._p_PITO_KomuDarowizny_D_x_TYP = value == string.Empty ? TypDarowiznyNowy.None : value == "TRUE" ? TypDarowiznyNowy.Krwiodawstwo : TypDarowiznyNowy.OdrebneUstawy;
				break;

			case "D_x_TYP:OdrebneUstawy":
				_wizard._p_PITO_KomuDarowizny_D_x_TYP = value == string.Empty ? TypDarowiznyNowy.None : value == "TRUE" ? TypDarowiznyNowy.OdrebneUstawy : TypDarowiznyNowy.Szkola;
				break;

			case "D_x_TYP:Szkola":
				_wizard._p_PITO_KomuDarowizny_D_x_TYP = value == string.Empty ? TypDarowiznyNowy.None : value == "TRUE" ? TypDarowiznyNowy.Szkola : TypDarowiznyNowy.PalacSaski;
				break;

			case "D_x_TYP:PalacSaski":
				_wizard._p_PITO_KomuDarowizny_D_x_TYP = value == string.Empty ? TypDarowiznyNowy.None : value == "TRUE" ? TypDarowiznyNowy.PalacSaski : TypDarowiznyNowy.OPP;
				break;

			case "Kwoty:D_x_4":
				// Amounts keep two forms: the parsed NullableDecimal used for display and
				// validation, and the raw normalised text stored through the _user property, which
				// GetUserValue later returns.
				_wizard._p_PITO_Kwoty_D_x_4 = new(FieldType.Integer, value);
				_wizard._p_PITO_Kwoty_D_x_4_user = value;
				break;

			case "Kwoty:D_x_5":
				_wizard._p_PITO_Kwoty_D_x_5 = new(FieldType.Integer, value);
				_wizard._p_PITO_Kwoty_D_x_5_user = value;
				break;

			case "Dane:D_x_1":
				_wizard._p_PITO_Dane_D_x_1 = value;
				break;

			case "Dane:D_x_2":
				_wizard._p_PITO_Dane_D_x_2 = value;
				break;

			default:
				throw new FieldNotFoundException(name, this);
		}

		// The cache is cleared after the field has been written and before any value, visibility
		// or validation is read for the updates below.
		_wizard._wizards.ClearCache();

		// One update per question header and per answer, 13 entries in all. Question-level updates
		// for "Dane" and "Kwoty" carry only the name; "KomuDarowizny" carries the cross-field
		// check from the wizard.
		var result = new List<AnswerUpdate>(11);
		result.Add(new("KomuDarowizny", _wizard.QuestionForm_SubWizardPITODarowizna_PITO_KomuDarowizny_Validate()));
		// Each radio update carries the same enum wrapper validation, so a type error appears
		// beside every radio answer.
		result.Add(new("D_x_TYP:OPP", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.OPP ? "true" : "false", _wizard.P_KomuDarowizny_D_x_TYP_OPP_Visible, ((EnumWrapperRead<TypDarowiznyNowy>?)_wizard._p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.Validate()));
		result.Add(new("D_x_TYP:KultReligijny", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.KultReligijny ? "true" : "false", _wizard.P_KomuDarowizny_D_x_TYP_KultReligijny_Visible, ((EnumWrapperRead<TypDarowiznyNowy>?)_wizard._p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.Validate()));
		result.Add(new("D_x_TYP:Krwiodawstwo", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.Krwiodawstwo ? "true" : "false", _wizard.P_KomuDarowizny_D_x_TYP_Krwiodawstwo_Visible, ((EnumWrapperRead<TypDarowiznyNowy>?)_wizard._p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.Validate()));
		result.Add(new("D_x_TYP:OdrebneUstawy", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.OdrebneUstawy ? "true" : "false", _wizard.P_KomuDarowizny_D_x_TYP_OdrebneUstawy_Visible, ((EnumWrapperRead<TypDarowiznyNowy>?)_wizard._p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.Validate()));
		result.Add(new("D_x_TYP:Szkola", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.Szkola ? "true" : "false", ((EnumWrapperRead<TypDarowiznyNowy>?)_wizard._p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.Validate()));
		result.Add(new("D_x_TYP:PalacSaski", _wizard._p_PITO_KomuDarowizny_D_x_TYP == TypDarowiznyNowy.PalacSaski ? "true" : "false", _wizard.P_KomuDarowizny_D_x_TYP_PalacSaski_Visible, ((EnumWrapperRead<TypDarowiznyNowy>?)_wizard._p_PITO_KomuDarowizny_D_x_TYP_Wrapper)?.Validate()));
		result.Add(new("Dane"));
		result.Add(new("Dane:D_x_1", _wizard._p_PITO_Dane_D_x_1, ((StringWrapperRead?)_wizard._p_PITO_Dane_D_x_1_Wrapper)?.Validate()));
		result.Add(new("Dane:D_x_2", _wizard._p_PITO_Dane_D_x_2, ((SelectWrapperRead<SelectKraj>?)_wizard._p_PITO_Dane_D_x_2_Wrapper)?.Validate()));
		result.Add(new("Kwoty"));
		result.Add(new("Kwoty:D_x_4", _wizard._p_PITO_Kwoty_D_x_4.ToString(FieldType.Integer), ((NullableDecimalWrapperRead?)_wizard._p_PITO_Kwoty_D_x_4_Wrapper)?.Validate()));
		// The spouse amount's update includes its visibility, which follows the wizard's hidden
		// spouse flag.
		result.Add(new("Kwoty:D_x_5", _wizard._p_PITO_Kwoty_D_x_5.ToString(FieldType.Integer), _wizard.P_Kwoty_D_x_5_Visible, ((NullableDecimalWrapperRead?)_wizard._p_PITO_Kwoty_D_x_5_Wrapper)?.Validate()));
		return result;
	}

	/// <summary>
	/// Only the two amount fields keep raw user text. Any other name, including the other fields on
	/// this page, throws FieldNotFoundException.
	/// </summary>
	public override string GetUserValue(string name) => name switch
	{
		"Kwoty:D_x_4" => _wizard._p_PITO_Kwoty_D_x_4_user,
		"Kwoty:D_x_5" => _wizard._p_PITO_Kwoty_D_x_5_user,
		_ => throw new FieldNotFoundException(name, this),
	};

	/// <summary>
	/// This page has no fields that open a nested sub-wizard, so every click throws
	/// FieldNotFoundException.
	/// </summary>
	public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

	#region IQuestionForm Implementation

	public override string Name => "PITO";

	/// <summary>
	/// Backing field for Enabled. It starts false and changes only through the public setter; the
	/// wizard reports itself enabled when any of its forms is.
	/// </summary>
	private bool _enabled;

	public override bool Enabled { get => _enabled; set => _enabled = value; }
	/// <summary>
	/// True when the shared wizard's current class model is this very form instance.
	/// </summary>
	public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
	/// <summary>
	/// Collects validation messages keyed by field name. Any entry stops navigation and returns the
	/// dictionary; with no entries it advances the shared wizard and returns null.
	/// </summary>
	public override Dictionary<string, string>? Next(Customization customization)
	{
		var result = new Dictionary<String, String>();

		AddValidateResult(result, "KomuDarowizny", _wizard.QuestionForm_SubWizardPITODarowizna_PITO_KomuDarowizny_Validate());
		AddValidateResult(result, "Dane:D_x_1", ((StringWrapperRead?)_wizard._p_PITO_Dane_D_x_1_Wrapper)?.Validate());
		AddValidateResult(result, "Dane:D_x_2", ((SelectWrapperRead<SelectKraj>?)_wizard._p_PITO_Dane_D_x_2_Wrapper)?.Validate());
		AddValidateResult(result, "Kwoty:D_x_4", ((NullableDecimalWrapperRead?)_wizard._p_PITO_Kwoty_D_x_4_Wrapper)?.Validate());
		// The spouse amount is validated only while it is visible, so a hidden spouse field never
		// blocks Next.
		if (_wizard.P_Kwoty_D_x_5_Visible)
			AddValidateResult(result, "Kwoty:D_x_5", ((NullableDecimalWrapperRead?)_wizard._p_PITO_Kwoty_D_x_5_Wrapper)?.Validate());
		if (result.Count > 0) return result;

		_wizard._wizards.Next(customization);
		return null;
	}

	public override void Back()
	{
		_wizard._wizards.Back();
	}

	/// <summary>
	/// Editing is reported as unavailable here, though EnableEdit still forwards to the shared
	/// wizard if called.
	/// </summary>
	public override bool EnableEditAvailable => false;

	public override void EnableEdit() => _wizard._wizards.EnableEdit();

	#endregion

}
