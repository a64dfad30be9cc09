/*
 * Presents the securities-income section of the PIT-38 wizard as a question page and keeps its
 * answers in the owning Wizard_PIT_38. GetQuestionForm builds the questions from the wizard's
 * current values and visibility flags. SetValue parses a typed answer into both a NullableDecimal
 * and the raw text, clears the shared cache, then reports refreshed values and validation for
 * every field on the page. GetUserValue reads the raw text back, SubWizardClick opens a breakdown
 * page for fields 22 and 23, and Next validates the shown fields before advancing the shared
 * _wizards navigator. All page state except the enabled flag lives in the wizard passed to the
 * constructor.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;
using static Model.Forms.PIT_38;

namespace Model.WizardsWizard
{
	public class QuestionForm_PIT_38_Papiery_wartosciowe : AQuestionForm
	{
		/// <summary>
		/// Owning wizard. Every read and write of answers, visibility, validation and navigation
		/// goes through it or its _wizards and _p_PIT_38 members.
		/// </summary>
		private Wizard_PIT_38 _wizard;
		/// <summary>
		/// Backing store for Enabled. It is kept on the page rather than the wizard and starts
		/// false.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// The page keeps only this reference and never copies answer values out of the wizard.
		/// </summary>
		public QuestionForm_PIT_38_Papiery_wartosciowe(Wizard_PIT_38 wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get
			{
				return _wizard;
			}
		}

		/// <summary>
		/// Rebuilds the question list from the wizard on every call. The defaults shown are the
		/// current parsed values formatted back to text, not the raw user input.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Five questions are added below, matching the capacity.
			var result = new List<QuestionDefinition>(5);

			// Arguments are name, display text, an empty description, a visibility flag from the
			// wizard, and a trailing count. The count equals the number of answers added to the
			// question (2 here).
			QuestionDefinition questionDefinition = new QuestionDefinition(
				"Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych",
				_wizard.P_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_DisplayText,
				"",
				_wizard.P_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_Visible,
				2
			);
			// Answer names join the question name and the form field number with a colon.
			// SetValue, GetUserValue, Next and the update list match on the same strings, so
			// renaming one here means changing it everywhere.
			questionDefinition.AddAnswer(new AnswerDefinition("Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:20", _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20.ToString(FieldType.Currency), "Podaj sumę kwoty przychodów: (PIT-8C poz. 35)", AnswerType.Decimal, _field_p_20.Help, false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:21", _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_21.ToString(FieldType.Currency), "Podaj sumę kosztów uzyskania przychodu: (PIT-8C poz. 36)", AnswerType.Decimal, _field_p_21.Help, false, true));
			result.Add(questionDefinition);

			questionDefinition = new QuestionDefinition(
				"Inne dochody wymienione w PIT-8C",
				_wizard.P_Inne_dochody_wymienione_w_PIT_8C_DisplayText,
				"",
				_wizard.P_Inne_dochody_wymienione_w_PIT_8C_Visible,
				2
			);
			// The first boolean is true only on fields 22 and 23, which are the two answers that
			// SubWizardClick can open.
			questionDefinition.AddAnswer(new AnswerDefinition("Inne dochody wymienione w PIT-8C:22", _wizard._p_Papiery_wartosciowe_Inne_dochody_wymienione_w_PIT_8C_22.ToString(FieldType.Currency), "Podaj sumę innych kwot przychodów:", AnswerType.Decimal, _field_p_22.Help, true, true));
			questionDefinition.AddAnswer(new AnswerDefinition("Inne dochody wymienione w PIT-8C:23", _wizard._p_Papiery_wartosciowe_Inne_dochody_wymienione_w_PIT_8C_23.ToString(FieldType.Currency), "Podaj sumę innych kosztów:", AnswerType.Decimal, _field_p_23.Help, true, true));
			result.Add(questionDefinition);

			// Unlike the other questions, this one has a fixed display text and passes no
			// visibility flag. Next likewise validates fields 24 and 25 without any visibility
			// check.
			questionDefinition = new QuestionDefinition(
				"Dochody zwolnione z odpłatnego zbycia akcji",
				"Dochody zwolnione z odpłatnego zbycia akcji (IPO)",
				"Przychód z odpłatnego zbycia akcji (art. 21 ust 1 pkt 105a ustawy) może być zwolniony z podatku, jeśli spełnione są łącznie dane warunki:\r\n" +
				"\t• Akcje zostały objęte lub nabyte po 31.12.2021 r. w wyniku pierwszej oferty publicznej (IPO).\r\n" +
				"\t• Sprzedaż nastąpiła po 3 latach od dopuszczenia akcji do obrotu na rynku regulowanym lub wprowadzenia do alternatywnego systemu obrotu.\r\n" +
				"\t• Melsarel lub jego spadkodawca nie byli podmiotami powiązanymi ze spółką w okresie 2 lat przed objęciem lub nabyciem tych akcji.",
				2
			);
			questionDefinition.AddAnswer(new AnswerDefinition("Dochody zwolnione z odpłatnego zbycia akcji:24", _wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_24.ToString(FieldType.Currency), "Podaj sumę kwoty przychodów:", AnswerType.Decimal, _field_p_24.Help, false, true));
			// Field 25 passes an empty help text, whereas field 24 uses _field_p_24.Help.
			questionDefinition.AddAnswer(new AnswerDefinition("Dochody zwolnione z odpłatnego zbycia akcji:25", _wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_25.ToString(FieldType.Currency), "Podaj sumę kosztów uzyskania przychodu:", AnswerType.Decimal, "", false, true));
			result.Add(questionDefinition);

			questionDefinition = new QuestionDefinition("Stawka podatku", _wizard.P_Stawka_podatku_DisplayText,
				"", _wizard.P_Stawka_podatku_Visible, 1);
			// The tax rate is parsed and formatted as FieldType.Integer, not Money, so it is held as
			// a whole number. A rate of 19 is entered as 19, not as 0.19.
			questionDefinition.AddAnswer(new AnswerDefinition("Stawka podatku:32", _wizard._p_Papiery_wartosciowe_Stawka_podatku_32.ToString(FieldType.Integer), "Podaj stawkę podatku:", AnswerType.Decimal, "Stawka podatku wynosi 19%. Jeżeli ma zastosowanie umowa o unikaniu " +
				"podwójnego opodatkowania, należy podać stawkę podatku wynikającą z tej umowy.", false, true));
			result.Add(questionDefinition);

			questionDefinition = new QuestionDefinition(
				"Straty z lat ubiegłych (zbycie papierów wartościowych)",
				_wizard.P_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_DisplayText,
				"",
				_wizard.P_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_Visible,
				1
			);
			// A single answer, matching the trailing count of 1.
			questionDefinition.AddAnswer(new AnswerDefinition("Straty z lat ubiegłych (zbycie papierów wartościowych):30", _wizard._p_Papiery_wartosciowe_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_30.ToString(FieldType.Currency), "Podaj kwotę straty:", AnswerType.Decimal, "", false, true));
			result.Add(questionDefinition);

			return result;
		}

		/// <summary>
		/// Applies one answer by name, then returns updates for the whole page so the view can
		/// refresh dependent visibility and validation. An unknown name throws
		/// FieldNotFoundException before anything is stored. Example: name "Stawka podatku:32" with
		/// value " 19 " stores "19" as the raw text and a NullableDecimal parsed as
		/// FieldType.Integer.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Upper-casing with the Polish culture and trimming happen before both the parse and
			// the stored raw text. As a result, GetUserValue returns the normalised string rather
			// than exactly what was typed. A null value throws here.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			switch (name)
			{
				case "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:20":
					// Each case writes the parsed value and the raw text as a pair. A new field
					// needs both assignments plus matching cases in GetUserValue and the update
					// list.
					_wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20_user = value;
					break;
				case "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:21":
					_wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_21 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_21_user = value;
					break;
				case "Dochody zwolnione z odpłatnego zbycia akcji:24":
					_wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_24 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_24_user = value;
					break;
				case "Dochody zwolnione z odpłatnego zbycia akcji:25":
					_wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_25 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_25_user = value;
					break;
				case "Stawka podatku:32":
					_wizard._p_Papiery_wartosciowe_Stawka_podatku_32 = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Papiery_wartosciowe_Stawka_podatku_32_user = value;
					break;
				case "Straty z lat ubiegłych (zbycie papierów wartościowych):30":
					_wizard._p_Papiery_wartosciowe_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_30 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Papiery_wartosciowe_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_30_user = value;
					break;
				default:
					throw new FieldNotFoundException(name, this);
			}

			// Runs after the write and before the reads below, so any cached results are dropped
			// before visibility and validation are recomputed.
			_wizard._wizards.ClearCache();

			// Thirteen updates follow. Five are per question and carry its visibility; eight are
			// per answer and carry its formatted value and validation result.
			var result = new List<AnswerUpdate>(13);

			result.Add(new AnswerUpdate("Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych", _wizard.P_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_Visible));
			// Field 20 is validated through the wizard's own method, while the other fields use
			// validation methods on _p_PIT_38. Next follows the same split.
			result.Add(new AnswerUpdate("Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:20", _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20.ToString(FieldType.Currency), _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20_Validate()));
			result.Add(new AnswerUpdate("Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:21", _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_21.ToString(FieldType.Currency), _wizard._p_PIT_38.P_21_Validate()));
			result.Add(new AnswerUpdate("Inne dochody wymienione w PIT-8C", _wizard.P_Inne_dochody_wymienione_w_PIT_8C_Visible));
			result.Add(new AnswerUpdate("Inne dochody wymienione w PIT-8C:22", _wizard._p_Papiery_wartosciowe_Inne_dochody_wymienione_w_PIT_8C_22.ToString(FieldType.Currency), _wizard._p_PIT_38.P_22_Validate()));
			result.Add(new AnswerUpdate("Inne dochody wymienione w PIT-8C:23", _wizard._p_Papiery_wartosciowe_Inne_dochody_wymienione_w_PIT_8C_23.ToString(FieldType.Currency), _wizard._p_PIT_38.P_23_Validate()));
			// Built without a visibility flag, matching the question that GetQuestionForm creates
			// without one.
			result.Add(new AnswerUpdate("Dochody zwolnione z odpłatnego zbycia akcji"));
			result.Add(new AnswerUpdate("Dochody zwolnione z odpłatnego zbycia akcji:24", _wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_24.ToString(FieldType.Currency), _wizard._p_PIT_38.P_24_Validate()));
			result.Add(new AnswerUpdate("Dochody zwolnione z odpłatnego zbycia akcji:25", _wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_25.ToString(FieldType.Currency), _wizard._p_PIT_38.P_25_Validate()));
			result.Add(new AnswerUpdate("Stawka podatku", _wizard.P_Stawka_podatku_Visible));
			// The rate is formatted back as an integer, consistent with the FieldType.Integer
			// parse in the switch above.
			result.Add(new AnswerUpdate("Stawka podatku:32", _wizard._p_Papiery_wartosciowe_Stawka_podatku_32.ToString(FieldType.Integer), _wizard._p_PIT_38.P_32_Validate()));
			result.Add(new AnswerUpdate("Straty z lat ubiegłych (zbycie papierów wartościowych)", _wizard.P_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_Visible));
			result.Add(new AnswerUpdate("Straty z lat ubiegłych (zbycie papierów wartościowych):30", _wizard._p_Papiery_wartosciowe_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_30.ToString(FieldType.Currency), _wizard._p_PIT_38.P_30_Validate()));

			return result;
		}

		/// <summary>
		/// Returns the stored raw text for an answer, which is the trimmed, upper-cased string last
		/// passed to SetValue, not the formatted parsed value. Unknown names throw
		/// FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:20":
					return _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20_user;
				case "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:21":
					return _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_21_user;
				case "Dochody zwolnione z odpłatnego zbycia akcji:24":
					return _wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_24_user;
				case "Dochody zwolnione z odpłatnego zbycia akcji:25":
					return _wizard._p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_25_user;
				case "Stawka podatku:32":
					return _wizard._p_Papiery_wartosciowe_Stawka_podatku_32_user;
				case "Straty z lat ubiegłych (zbycie papierów wartościowych):30":
					return _wizard._p_Papiery_wartosciowe_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_30_user;
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// Replaces the navigator's current sub-wizard with a breakdown page for field 22 or 23.
		/// Any other field throws FieldNotFoundException.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				case "Inne dochody wymienione w PIT-8C:22":
					// The sub-wizard receives three wrappers. The first is read-write over the
					// PIT-8C part (value, raw text, validation and help), with lambdas so edits
					// land directly in _p_PIT_38. The second is read-only over the PIT/ZG part,
					// and the third is read-only over total field 22 with its validation.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT38PitZGPrzychod(new NullableDecimalWrapper(() => _wizard._p_PIT_38.P_22_zPIT8C, (value) => _wizard._p_PIT_38.P_22_zPIT8C = value, () => _wizard._p_PIT_38._p_22_zPIT8C_user, (value) => _wizard._p_PIT_38._p_22_zPIT8C_user = value, " (PIT-8C poz. 37)", () => _wizard._p_PIT_38.P_22_zPIT8C_Validate(), _field_p_22_zPIT8C.Help), new NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_22_zPITZG), new NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_22, () => _wizard._p_PIT_38.P_22_Validate(), _field_p_22.Help), _wizard._wizards));
					break;
				case "Inne dochody wymienione w PIT-8C:23":
					// Same structure for cost field 23, using the cost sub-wizard type. This
					// read-write wrapper passes no label suffix, unlike the one for field 22.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT38PitZGKoszt(new NullableDecimalWrapper(() => _wizard._p_PIT_38.P_23_zPIT8C, (value) => _wizard._p_PIT_38.P_23_zPIT8C = value, () => _wizard._p_PIT_38._p_23_zPIT8C_user, (value) => _wizard._p_PIT_38._p_23_zPIT8C_user = value, () => _wizard._p_PIT_38.P_23_zPIT8C_Validate(), _field_p_23_zPIT8C.Help), new NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_23_zPITZG), new NullableDecimalWrapperRead(() => _wizard._p_PIT_38.P_23, () => _wizard._p_PIT_38.P_23_Validate(), _field_p_23.Help), _wizard._wizards));
					break;
				default:
					throw new FieldNotFoundException(field, this);
			}
		}

		public override string Name
		{
			get
			{
				return "Papiery wartościowe";
			}
		}

		/// <summary>
		/// Stored locally, not derived from the wizard, and the setter has no side effects.
		/// </summary>
		public override bool Enabled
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
		/// True only when this exact instance is the navigator's current class model. Because the
		/// test is reference equality, another page object over the same wizard does not count.
		/// </summary>
		public override bool Clicked
		{
			get
			{
				return object.ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
			}
		}

		/// <summary>
		/// Collects validation results for the shown fields and advances only if the map ends
		/// empty. On failure it returns the map keyed by answer name; on success it returns null,
		/// so callers must test for null rather than an empty dictionary.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new Dictionary<string, string>();

			// Fields 20 and 21 share one visibility flag but are checked under two separate tests
			// of it; fields 22 and 23 work the same way.
			if (_wizard.P_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_Visible)
				AddValidateResult(errors, "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:20", _wizard._p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20_Validate());

			if (_wizard.P_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_Visible)
				AddValidateResult(errors, "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:21", _wizard._p_PIT_38.P_21_Validate());

			if (_wizard.P_Inne_dochody_wymienione_w_PIT_8C_Visible)
				AddValidateResult(errors, "Inne dochody wymienione w PIT-8C:22", _wizard._p_PIT_38.P_22_Validate());

			if (_wizard.P_Inne_dochody_wymienione_w_PIT_8C_Visible)
				AddValidateResult(errors, "Inne dochody wymienione w PIT-8C:23", _wizard._p_PIT_38.P_23_Validate());

			// Fields 24 and 25 are validated regardless of visibility, since their question has no
			// visibility flag.
			AddValidateResult(errors, "Dochody zwolnione z odpłatnego zbycia akcji:24", _wizard._p_PIT_38.P_24_Validate());

			AddValidateResult(errors, "Dochody zwolnione z odpłatnego zbycia akcji:25", _wizard._p_PIT_38.P_25_Validate());

			if (_wizard.P_Stawka_podatku_Visible)
				AddValidateResult(errors, "Stawka podatku:32", _wizard._p_PIT_38.P_32_Validate());

			if (_wizard.P_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_Visible)
				AddValidateResult(errors, "Straty z lat ubiegłych (zbycie papierów wartościowych):30", _wizard._p_PIT_38.P_30_Validate());

			// AddValidateResult decides whether a result adds an entry; here, only a non-empty map
			// stops navigation.
			if (errors.Count > 0)
				return errors;

			_wizard._wizards.Next(customization);

			return null;
		}

		/// <summary>
		/// Delegates straight to the navigator without validating, so moving back keeps whatever
		/// values are already stored, valid or not.
		/// </summary>
		public override void Back()
		{
			_wizard._wizards.Back();
		}

		/// <summary>
		/// Both edit members defer to the shared navigator and add no checks of their own.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get
			{
				return _wizard._wizards.EnableEditAvailable;
			}
		}

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
