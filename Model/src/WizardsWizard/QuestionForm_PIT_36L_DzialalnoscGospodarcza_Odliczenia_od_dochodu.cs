/*
 * Implements the wizard page where a PIT-36L taxpayer enters business income deductions: past
 * losses, social and health contributions, and a group of relief deductions. GetQuestionForm reads
 * the current amounts, texts and visibility flags from the owning wizard and builds the questions
 * from them. SetValue writes the two answers typed in directly back to the wizard, clears the
 * shared cache, and returns fresh values, visibility and validation for every answer on the page.
 * The other amounts are edited in sub-wizards that SubWizardClick opens, each bound by lambdas to
 * fields of the wizard's PIT-36L form. Next checks the visible answers before handing navigation
 * to the shared wizards object.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
	/// <summary>
	/// The page keeps no amounts of its own. Every value it shows or stores lives on the owning
	/// wizard or on that wizard's PIT-36L form, so the page and its sub-wizards always see the same
	/// data.
	/// </summary>
	public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Odliczenia_od_dochodu : AQuestionForm
	{
		/// <summary>
		/// The owning wizard. It holds the answer values and visibility flags, the PIT-36L form and
		/// the shared _wizards object used for caching and navigation.
		/// </summary>
		private Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;
		/// <summary>
		/// Starts false and changes only through the Enabled setter. Nothing on this page derives
		/// it from the wizard's state.
		/// </summary>
		private Boolean _enabled = false;

		/// <summary>
		/// No checks are made on the argument, but every other member dereferences _wizard, so a
		/// null wizard fails on first use.
		/// </summary>
		public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Odliczenia_od_dochodu(Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
		{
			_wizard = wizard;
		}

		/// <summary>
		/// Returns the owning wizard.
		/// </summary>
		public override AWizard Parent { get { return _wizard; } }


		/// <summary>
		/// Builds the four questions on this page: past losses, social contributions, health
		/// contributions, and the group of relief deductions. Amount values are turned into strings
		/// with FieldType.Currency so they display the same way as in SetValue.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// The capacity of 4 matches the four questions added below. In each
			// QuestionDefinition, the trailing number equals the count of answers added to it: 2,
			// 2, 1 and 6.
			List<QuestionDefinition> questionDefinitions = new List<QuestionDefinition>(4);
			QuestionDefinition questionDefinition;

			// The losses question is shown only when P_StratyZLatUbieglych_Visible is true. Next
			// applies the same flag when deciding whether to validate its answers.
			questionDefinition = new QuestionDefinition("StratyZLatUbieglych", "Poniesione straty z lat ubiegłych (Melsarel)", "", _wizard.P_StratyZLatUbieglych_Visible, 2);
			// Amounts are shown through ToString(FieldType.Currency). SetValue does not take this
			// name, so a change to it reaches the wizard only through the losses sub-wizard in
			// SubWizardClick.
			questionDefinition.AddAnswer(new AnswerDefinition("StratyZLatUbieglych:39", _wizard._p_Odliczenia_od_dochodu_StratyZLatUbieglych_39.ToString(FieldType.Currency), "Podaj sumę kwot poniesionych strat z lat ubiegłych:", AnswerType.Decimal, help: _wizard._p_PIT_36L._field_p_39_Help, editable: true));
			// The list of loss sources is plain text, not a currency amount, so it is passed
			// without formatting.
			questionDefinition.AddAnswer(new AnswerDefinition("StratyZLatUbieglych:38", _wizard._p_Odliczenia_od_dochodu_StratyZLatUbieglych_38, "Wymień źródła strat:", AnswerType.Text, help: "", editable: true));
			questionDefinitions.Add(questionDefinition);

			questionDefinition = new QuestionDefinition("SkladkiSpoleczne", "Składki na ubezpieczenie społeczne (Melsarel)", "", 2);
			questionDefinition.AddAnswer(new AnswerDefinition("SkladkiSpoleczne:40", _wizard._p_Odliczenia_od_dochodu_SkladkiSpoleczne_40.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników:", AnswerType.Decimal, help: Model.Forms.PIT_36L._field_p_40.Help, editable: true));
			// This answer has its own visibility flag, and its help text comes from field 38 of
			// the PIT/B form rather than from PIT-36L. It is one of the two answers SetValue
			// stores directly.
			questionDefinition.AddAnswer(new AnswerDefinition("SkladkiSpoleczne:PITB_36", _wizard._p_Odliczenia_od_dochodu_SkladkiSpoleczne_PITB_36.ToString(FieldType.Currency), "Składki na ubezpieczenie społeczne zaliczane do kosztów uzyskania przychodów:", AnswerType.Decimal, help: Model.Forms.PIT_B._field_p_38.Help, visible: _wizard.P_SkladkiSpoleczne_PITB_36_Visible, editable: true));
			questionDefinitions.Add(questionDefinition);

			questionDefinition = new QuestionDefinition("SkladkiZdrowotne", "Składki na ubezpieczenie zdrowotne (Melsarel)", "", 1);
			questionDefinition.AddAnswer(new AnswerDefinition("SkladkiZdrowotne:41", _wizard._p_Odliczenia_od_dochodu_SkladkiZdrowotne_41.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników (jeśli nie została zaliczona do kosztów uzyskania przychodów):", AnswerType.Decimal, help:_wizard._p_PIT_36L._field_p_41_Help, editable: true));
			questionDefinitions.Add(questionDefinition);

			// Each relief answer has its own visibility flag on top of the group flag for the
			// whole question. The answer names jump from 47 to 49, and SetValue refreshes the same
			// six.
			questionDefinition = new QuestionDefinition("OdliczeniaOdDochodu", "Podaj kwoty odliczeń od dochodu, objęte zwolnieniem, dotyczące melsarela, z tytułu:", "", _wizard.P_OdliczeniaOdDochodu_Visible, 6);
			questionDefinition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:43", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_43.ToString(FieldType.Currency), "Kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy (PIT/IP):", AnswerType.Decimal, help: "Z ulgi B+R mogą skorzystać wszyscy przedsiębiorcy niezależnie od wielkości posiadanej firmy, którzy prowadzili działalność badawczo-rozwojową. Umożliwia to skorzystanie z dodatkowego odliczenia od podstawy opodatkowania w wysokości 100% kosztów kwalifikowanych.", visible: _wizard.P_OdliczeniaOdDochodu_43_Visible, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:44", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_44.ToString(FieldType.Currency), "Kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy:", AnswerType.Decimal, help: "30% sumy kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, przy czym wysokość odliczenia nie może w roku podatkowym przekroczyć 10% dochodu osiągniętego z innych źródeł przychodów niż z zysków kapitałowych.", visible: _wizard.P_OdliczeniaOdDochodu_44_Visible, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:45", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_45.ToString(FieldType.Currency), "Kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy:", AnswerType.Decimal, help: "Odliczeniu podlegają koszty uzyskania przychodów poniesione w celu zwiększenia przychodów ze sprzedaży produktów produktów do wysokości dochodu uzyskanego przez melsarela w roku podatkowym z pozarolniczej działalności gospodarczej, nie więcej jednak niż 1 000 000 zł w roku podatkowym.", visible: _wizard.P_OdliczeniaOdDochodu_45_Visible, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:46", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_46.ToString(FieldType.Currency), "Kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższe i naukę, na podstawie art. 26ha ustawy:", AnswerType.Decimal, help: "Melsarel prowadzący pozarolniczą działalność gospodarczą może odliczyć od podstawy obliczenia podatku, ustalonej zgodnie z art. 26 ust. 1 lub art. 30c ust. 2, kwotę stanowiącą 50% kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną w rozumieniu ustawy z dnia 25 października 1991 r. o organizowaniu i prowadzeniu działalności kulturalnej,\r\nwspierającą szkolnictwo wyższe i naukę.", visible: _wizard.P_OdliczeniaOdDochodu_46_Visible, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:47", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_47.ToString(FieldType.Currency), "Wydatków na nabycie terminala płatniczego oraz wydatków związanych z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy:", AnswerType.Decimal, help:"Ulga jest limitowana w następujący sposób:\r\nMelsarel zobowiązany do używania kasy fiskalnej ma limit ulgi wynoszący 1000 zł.\r\nMały melsarel z prawem do zwrotu VAT w ciągu 15 dni może skorzystać z limitu ulgi podwyższonego do 2000 zł, ale maksymalnie 200% poniesionych wydatków na zakup.\r\nPodatnicy zwolnieni z obowiązku prowadzenia ewidencji sprzedaży mogą korzystać z limitu ulgi ustalonego na 2500 zł." , visible: _wizard.P_OdliczeniaOdDochodu_47_Visible, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:49", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_49.ToString(FieldType.Currency), "Kosztów uzyskania przychodów poniesionych na robotyzację, na podstaie art. 52jb ustawy:", AnswerType.Decimal, help: "Ulga polega na możliwości dodatkowego odliczenia od podstawy opodatkowania 50% kosztów uzyskania przychodów poniesionych na nabycie robotów przemysłowych.", visible: _wizard.P_OdliczeniaOdDochodu_49_Visible, editable: true));
			questionDefinitions.Add(questionDefinition);

			return questionDefinitions;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// The value is trimmed and uppercased with Polish culture before it is stored. For
			// example, " strata ze sprzedaży " becomes "STRATA ZE SPRZEDAŻY". A null value throws
			// here, before any field changes.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			// Only these two answer names are written directly. Every other amount on the page is
			// changed through the sub-wizards in SubWizardClick.
			switch (name)
			{
				case "StratyZLatUbieglych:38":
					_wizard._p_Odliczenia_od_dochodu_StratyZLatUbieglych_38 = value;
					break;

				case "SkladkiSpoleczne:PITB_36":
					// The text is parsed into a currency NullableDecimal. The raw text, uppercased
					// and trimmed, is kept next to it so GetUserValue can return exactly what the
					// user typed.
					_wizard._p_Odliczenia_od_dochodu_SkladkiSpoleczne_PITB_36 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Odliczenia_od_dochodu_SkladkiSpoleczne_PITB_36_user = value;
					break;

				default:
					// An unknown name throws before the cache is cleared, so a bad call leaves the
					// wizard's values and cache untouched.
					throw new FieldNotFoundException(name, this);
			}

			// The cache must be cleared after the write and before the reads below. Otherwise the
			// visibility flags and validation results returned to the caller could reflect the
			// state before this change.
			_wizard._wizards.ClearCache();

			// The capacity of 15 matches the entries added: three for losses, three for social
			// contributions, two for health and seven for the relief group.
			List<AnswerUpdate> result = new List<AnswerUpdate>(15);
			result.Add(new AnswerUpdate("StratyZLatUbieglych", _wizard.P_StratyZLatUbieglych_Visible));
			// Only the losses answers and the PIT/B answer carry validation results. The
			// contribution and relief entries return only their value and, for the relief group,
			// their visibility.
			result.Add(new AnswerUpdate("StratyZLatUbieglych:39", _wizard._p_Odliczenia_od_dochodu_StratyZLatUbieglych_39.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_39_Validate()));
			result.Add(new AnswerUpdate("StratyZLatUbieglych:38", _wizard._p_Odliczenia_od_dochodu_StratyZLatUbieglych_38, _wizard._p_PIT_36L.P_38_Validate()));

			result.Add(new AnswerUpdate("SkladkiSpoleczne"));
			result.Add(new AnswerUpdate("SkladkiSpoleczne:40", _wizard._p_Odliczenia_od_dochodu_SkladkiSpoleczne_40.ToString(FieldType.Currency)));
			// The null-conditional chain yields a null validation result when the first PIT/B
			// entry, or the form it returns, is null.
			result.Add(new AnswerUpdate("SkladkiSpoleczne:PITB_36", _wizard._p_Odliczenia_od_dochodu_SkladkiSpoleczne_PITB_36.ToString(FieldType.Currency), _wizard.P_SkladkiSpoleczne_PITB_36_Visible, _wizard._p_PIT_36L._PIT_B[0]?.AsForm()?.P_38_Validate()));

			result.Add(new AnswerUpdate("SkladkiZdrowotne"));
			result.Add(new AnswerUpdate("SkladkiZdrowotne:41", _wizard._p_Odliczenia_od_dochodu_SkladkiZdrowotne_41.ToString(FieldType.Currency)));

			result.Add(new AnswerUpdate("OdliczeniaOdDochodu", _wizard.P_OdliczeniaOdDochodu_Visible));
			result.Add(new AnswerUpdate("OdliczeniaOdDochodu:43", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_43.ToString(FieldType.Currency), _wizard.P_OdliczeniaOdDochodu_43_Visible));
			result.Add(new AnswerUpdate("OdliczeniaOdDochodu:44", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_44.ToString(FieldType.Currency), _wizard.P_OdliczeniaOdDochodu_44_Visible));
			result.Add(new AnswerUpdate("OdliczeniaOdDochodu:45", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_45.ToString(FieldType.Currency), _wizard.P_OdliczeniaOdDochodu_45_Visible));
			result.Add(new AnswerUpdate("OdliczeniaOdDochodu:46", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_46.ToString(FieldType.Currency), _wizard.P_OdliczeniaOdDochodu_46_Visible));
			result.Add(new AnswerUpdate("OdliczeniaOdDochodu:47", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_47.ToString(FieldType.Currency), _wizard.P_OdliczeniaOdDochodu_47_Visible));
			result.Add(new AnswerUpdate("OdliczeniaOdDochodu:49", _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_49.ToString(FieldType.Currency), _wizard.P_OdliczeniaOdDochodu_49_Visible));

			return result;
		}

		/// <summary>
		/// Only the PIT/B contribution answer keeps a separate user text, so it is the only name
		/// served here. Any other name throws FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "SkladkiSpoleczne:PITB_36":
					return _wizard._p_Odliczenia_od_dochodu_SkladkiSpoleczne_PITB_36_user;

				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// Each case installs a sub-wizard as the current model on the shared _wizards object. Both
		/// losses answers open the same sub-wizard, which edits the source text, the entered amount
		/// and the read-only total together.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				case "StratyZLatUbieglych:39":
				case "StratyZLatUbieglych:38":
					// The wrappers bind getters and setters to the form by lambda, so the
					// sub-wizard reads and writes the live form fields instead of values captured
					// when the click happens. The three nulls leave the slots after the read-only
					// total empty, and Rodzaj.Melsarel marks the taxpayer as the person concerned.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscStraty
					(
						new StringWrapper(() => _wizard._p_PIT_36L.P_38, value => _wizard._p_PIT_36L.P_38 = value, () => _wizard._p_PIT_36L.P_38_Validate()).SetMaxLength(Model.Forms.PIT_36L._field_p_38.MaxLength),
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_39_Kwota, value => _wizard._p_PIT_36L.P_39_Kwota = value, () => _wizard._p_PIT_36L._p_39_Kwota_user, value => _wizard._p_PIT_36L._p_39_Kwota_user = value, () => _wizard._p_PIT_36L.P_39_Kwota_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_39, () => _wizard._p_PIT_36L.P_39_Validate(), _wizard._p_PIT_36L._field_p_39_Help),
						null,
						null,
						null,
						Rodzaj.Melsarel,
						_wizard._wizards
					));
					break;

				case "SkladkiSpoleczne:40":
					// The social and health cases use the same sub-wizard class. They differ only
					// in which contribution amount, total and help they bind and in the label
					// string they pass, "SPOŁECZNE" here and "ZDROWOTNE" for health.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_40_Spoleczne, value => _wizard._p_PIT_36L.P_40_Spoleczne = value, () => _wizard._p_PIT_36L._p_40_Spoleczne_user, value => _wizard._p_PIT_36L._p_40_Spoleczne_user = value, () => _wizard._p_PIT_36L.P_40_Spoleczne_Validate()),
						null,
						null,
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_40, Model.Forms.PIT_36L._field_p_40.Help),
						Rodzaj.Melsarel,
						"SPOŁECZNE",
						false,
						false,
						false,
						null,
						_wizard._wizards
					));
					break;

				case "SkladkiZdrowotne:41":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_41_Zdrowotne, value => _wizard._p_PIT_36L.P_41_Zdrowotne = value, () => _wizard._p_PIT_36L._p_41_Zdrowotne_user, value => _wizard._p_PIT_36L._p_41_Zdrowotne_user = value, () => _wizard._p_PIT_36L.P_41_Zdrowotne_Validate()),
						null,
						null,
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_41, _wizard._p_PIT_36L._field_p_41_Help),
						Rodzaj.Melsarel,
						"ZDROWOTNE",
						false,
						false,
						false,
						null,
						_wizard._wizards
					));
					break;

				//
				// 43. kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy (PIT/IP)
				//
				case "OdliczeniaOdDochodu:43":
					// The relief sub-wizards follow one pattern. The first wrapper edits the
					// entered amount, such as P_43_Kwota, along with its raw user text and
					// validation, and the second wrapper shows the resulting field, such as P_43,
					// as read-only with its help.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscOdliczenia
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_43_Kwota, value => _wizard._p_PIT_36L.P_43_Kwota = value, () => _wizard._p_PIT_36L._p_43_Kwota_user, value => _wizard._p_PIT_36L._p_43_Kwota_user = value, () => _wizard._p_PIT_36L.P_43_Kwota_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_43, _wizard._p_PIT_36L._field_p_43_Help),
						"kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy",
						Rodzaj.Melsarel,
						_wizard._wizards
					));
					break;

				//
				// 44. kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy
				//
				case "OdliczeniaOdDochodu:44":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscOdliczenia
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_44_Kwota, value => _wizard._p_PIT_36L.P_44_Kwota = value, () => _wizard._p_PIT_36L._p_44_Kwota_user, value => _wizard._p_PIT_36L._p_44_Kwota_user = value, () => _wizard._p_PIT_36L.P_44_Kwota_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_44, _wizard._p_PIT_36L._field_p_44_Help),
						"kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy",
						Rodzaj.Melsarel,
						_wizard._wizards
					));
					break;

				/*
				 * 45. kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodu ze sprzedaży produktów, na podstawie art. 26gb ustawy
				 */
				case "OdliczeniaOdDochodu:45":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscOdliczenia
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_45_Kwota, value => _wizard._p_PIT_36L.P_45_Kwota = value, () => _wizard._p_PIT_36L._p_45_Kwota_user, value => _wizard._p_PIT_36L._p_45_Kwota_user = value, () => _wizard._p_PIT_36L.P_45_Kwota_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_45, _wizard._p_PIT_36L._field_p_45_Help),
						"kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy",
						Rodzaj.Melsarel,
						_wizard._wizards
					));
					break;

				/*
				 * 46. kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższe i naukę, na podstawie art. 26ha ustawy
				 */
				case "OdliczeniaOdDochodu:46":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscOdliczenia
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_46_Kwota, value => _wizard._p_PIT_36L.P_46_Kwota = value, () => _wizard._p_PIT_36L._p_46_Kwota_user, value => _wizard._p_PIT_36L._p_46_Kwota_user = value, () => _wizard._p_PIT_36L.P_46_Kwota_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_46, _wizard._p_PIT_36L._field_p_46_Help),
						"kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższę i naukę, na podstawie art. 26ha ustawy",
						Rodzaj.Melsarel,
						_wizard._wizards
					));
					break;

				/*
				 * 47. wydatków na nabycie terminala płatniczego oraz wydatków związanych z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstaie art. 26hd ustawy
				 */
				case "OdliczeniaOdDochodu:47":
					// Unlike the other relief cases, the amount wrapper here also receives the
					// help text of field 47_Kwota as an extra argument.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscOdliczenia
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_47_Kwota, value => _wizard._p_PIT_36L.P_47_Kwota = value, () => _wizard._p_PIT_36L._p_47_Kwota_user, value => _wizard._p_PIT_36L._p_47_Kwota_user = value, () => _wizard._p_PIT_36L.P_47_Kwota_Validate(), Model.Forms.PIT_36L._field_p_47_Kwota.Help),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_47, _wizard._p_PIT_36L._field_p_47_Help),
						"wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy",
						Rodzaj.Melsarel,
						_wizard._wizards
					));
					break;

				/*
				 * 49. kosztów uzyskania przychodów poniesionych na robotyzację, na podstaie art. 52jb ustawy
				 */
				case "OdliczeniaOdDochodu:49":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscOdliczenia
					(
						new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_49_Kwota, value => _wizard._p_PIT_36L.P_49_Kwota = value, () => _wizard._p_PIT_36L._p_49_Kwota_user, value => _wizard._p_PIT_36L._p_49_Kwota_user = value, () => _wizard._p_PIT_36L.P_49_Kwota_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_49, _wizard._p_PIT_36L._field_p_49_Help),
						"kosztów uzyskania przychodów poniesionych na robotyzację, na podstawie art. 52jb ustawy",
						Rodzaj.Melsarel,
						_wizard._wizards
					));
					break;

				default:
					// An answer with no sub-wizard, such as the PIT/B contribution, throws here
					// without changing the current model.
					throw new FieldNotFoundException(field, this);
			}
		}

		/// <summary>
		/// Fixed page title, returned the same way whatever the wizard's state.
		/// </summary>
		public override string Name
		{
			get
			{
				return "Odliczenia od dochodu";
			}
		}

		/// <summary>
		/// Stored locally in _enabled and not computed from the wizard, so it changes only when a
		/// caller sets it.
		/// </summary>
		public override Boolean Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				_enabled = value;
			}
		}

		/// <summary>
		/// Compares by reference against the shared current model. It is true only while this page
		/// object is the one the wizards are showing.
		/// </summary>
		public override Boolean Clicked
		{
			get
			{
				return this == _wizard._wizards.GetCurrentClassModel();
			}
		}


		/// <summary>
		/// Only the losses answers and the PIT/B contribution are checked, and each only while its
		/// visibility flag is true. Each result is passed to AddValidateResult keyed by the same
		/// answer name that GetQuestionForm and SetValue use.
		/// </summary>
		public override Dictionary<String, String> Next(Customization customization)
		{
			Dictionary<String, String> errors = new Dictionary<String, String>();

			if (_wizard.P_StratyZLatUbieglych_Visible) AddValidateResult(errors, "StratyZLatUbieglych:39", _wizard._p_PIT_36L.P_39_Validate());
			if (_wizard.P_StratyZLatUbieglych_Visible) AddValidateResult(errors, "StratyZLatUbieglych:38", _wizard._p_PIT_36L.P_38_Validate());
			if (_wizard.P_SkladkiSpoleczne_PITB_36_Visible) AddValidateResult(errors, "SkladkiSpoleczne:PITB_36", _wizard._p_PIT_36L._PIT_B[0]?.AsForm()?.P_38_Validate());

			// Any error stops here, so _wizards.Next is not called and the caller gets the error
			// map to show against the answers.
			if (errors.Count > 0) return errors;

			// Navigation is delegated with the caller's customization once validation has passed.
			_wizard._wizards.Next(customization);

			// A null return, not an empty dictionary, signals that validation passed and the
			// wizard has moved on.
			return null;
		}

		/// <summary>
		/// Going back skips validation, so invalid answers do not block leaving the page in that
		/// direction.
		/// </summary>
		public override void Back()
		{
			_wizard._wizards.Back();
		}

		/// <summary>
		/// Read straight from the shared wizards object, so every page reports the same value.
		/// </summary>
		public override Boolean EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }

		/// <summary>
		/// Delegated to the shared wizards object. The page adds no state or checks of its own.
		/// </summary>
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
