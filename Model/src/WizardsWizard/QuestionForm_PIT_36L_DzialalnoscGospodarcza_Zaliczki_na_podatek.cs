/*
 * Runs one page of a tax-form wizard that collects advance tax payments for business income: a
 * monthly-or-quarterly choice, twelve monthly amounts, four quarterly amounts and a sum.
 * GetQuestionForm builds the page from values held on the shared
 * Wizard_PIT_36L_DzialalnoscGospodarcza. SetValue writes one edited answer back to that wizard and
 * returns fresh visibility, values and validation results for the whole page, and GetUserValue
 * returns the text last stored for an amount. Next checks only the visible questions and lets the
 * wizard collection advance only when no validation entry was produced. The sum field opens a
 * sub-wizard whose wrappers read and write the _p_PIT_36L model directly.
 */
#pragma warning disable CS1591
#pragma warning disable CS0219
#pragma warning disable CS1573
#pragma warning disable CS0162
using Common;
using Common.Wizards;
using Common.Forms;
using Common.Custom;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Model.WizardsWizard
{
/// <summary>
/// Every override either reads or writes the wizard given to the constructor or forwards to that
/// wizard's _wizards collection. Apart from the _enabled flag, the page state therefore lives on
/// the wizard.
/// </summary>
public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaliczki_na_podatek : AQuestionForm
{
	/// <summary>
	/// Holds every answer value, visibility flag and validator this form uses. It also exposes the
	/// _wizards collection that handles navigation, sub-wizards and cache clearing.
	/// </summary>
	private Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;

	/// <summary>
	/// Raw flag written by the Enabled setter. The getter ANDs it with Visible, so setting it to
	/// true does not enable a hidden form.
	/// </summary>
	private bool _enabled;

	/// <summary>
	/// Stores the wizard without copying anything, so later reads see the wizard's current values.
	/// </summary>
	public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaliczki_na_podatek(Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
	{
		_wizard = wizard;
	}

	/// <summary>
	/// Returns the wizard this form was built with, typed as the AWizard base.
	/// </summary>
	public override AWizard Parent
	{
		get
		{
			return _wizard;
		}
	}

	/// <summary>
	/// The page counts as visible as soon as any one of its four questions is visible. It is hidden
	/// only when all four visibility flags on the wizard are false.
	/// </summary>
	public override bool Visible
	{
		get
		{
			return _wizard.P_Zaliczki_Visible || _wizard.P_ZaliczkiMiesiecznie_Visible || _wizard.P_ZaliczkiKwartalnie_Visible || _wizard.P_ZaliczkiSuma_Visible;
		}
	}

	/// <summary>
	/// Builds four questions in a fixed order: the payment method, the monthly amounts, the
	/// quarterly amounts and the sum. Each question takes its visibility flag from the wizard at
	/// call time, so a question hidden now can appear in a later call without rebuilding the form.
	/// </summary>
	public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
	{
		var result = new List<QuestionDefinition>(4);

		// The payment-method question holds two checkbox answers that render one enum field,
		// _p_Zaliczki_na_podatek_Zaliczki_32sposob.
		var questionDefinition = new QuestionDefinition("Zaliczki", "Podaj w jaki sposób były odprowadzane zaliczki na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanych liniowo (Melsarel)", "Należy wypełnić miesiące lub kwartały", _wizard.P_Zaliczki_Visible, 1);

		// The checkbox shows "true" only when the enum equals Miesięczne. When the enum is None,
		// both checkboxes render "false".
		questionDefinition.AddAnswer(new AnswerDefinition("32sposob:Miesięczne", _wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false", "zaliczki były odprowadzane miesięcznie", AnswerType.Checkbox, "", false, true));

		// This checkbox mirrors the one above. Because both read the same enum, at most one of
		// them can render "true".
		questionDefinition.AddAnswer(new AnswerDefinition("32sposob:Kwartalne", _wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false", "zaliczki były odprowadzane kwartalnie", AnswerType.Checkbox, "", false, true));

		result.Add(questionDefinition);

		// Answer keys are the question name, a colon and a field suffix. They must match the case
		// labels in SetValue, GetUserValue and Next exactly, or editing the field throws
		// FieldNotFoundException.
		questionDefinition = new QuestionDefinition("ZaliczkiMiesiecznie", "Podaj kwoty należnych zaliczek od przychodów z działalności gospodarczej opodatkowanych liniowo za poszczególne miesiące (Melsarel)", "", _wizard.P_ZaliczkiMiesiecznie_Visible, 12);

		// Each amount is rendered with ToString(FieldType.Currency), the same field type that
		// SetValue uses to parse input.
		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:85dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_85dg.ToString(FieldType.Currency), "I:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:86dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_86dg.ToString(FieldType.Currency), "II:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:87dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_87dg.ToString(FieldType.Currency), "III:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:88dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_88dg.ToString(FieldType.Currency), "IV:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:89dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_89dg.ToString(FieldType.Currency), "V:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:90dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_90dg.ToString(FieldType.Currency), "VI:", AnswerType.Decimal, "", false, true));

		// The suffixes jump from 90dg to 109dg between the sixth and seventh entries. They are
		// opaque keys and are used as they stand everywhere in this class.
		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:109dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_109dg.ToString(FieldType.Currency), "VII:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:110dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_110dg.ToString(FieldType.Currency), "VIII:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:111dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_111dg.ToString(FieldType.Currency), "IX:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:112dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_112dg.ToString(FieldType.Currency), "X:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:113dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_113dg.ToString(FieldType.Currency), "XI:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiMiesiecznie:114dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_114dg.ToString(FieldType.Currency), "XII:", AnswerType.Decimal, "", false, true));

		result.Add(questionDefinition);

		// The quarterly keys reuse the suffixes 87dg, 90dg, 111dg and 114dg, which the monthly
		// entries also use. They are distinct answers because the question prefix differs, and
		// each is backed by its own _ZaliczkiKwartalnie_ field on the wizard.
		questionDefinition = new QuestionDefinition("ZaliczkiKwartalnie", "Podaj kwoty należnych zaliczek od przychodów z działalności gospodarczej opodatkowanych liniowo za poszczególne kwartały (Melsarel)", "", _wizard.P_ZaliczkiKwartalnie_Visible, 4);

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiKwartalnie:87dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_87dg.ToString(FieldType.Currency), "I kwartał:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiKwartalnie:90dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_90dg.ToString(FieldType.Currency), "II kwartał:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiKwartalnie:111dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_111dg.ToString(FieldType.Currency), "III kwartał:", AnswerType.Decimal, "", false, true));

		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiKwartalnie:114dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_114dg.ToString(FieldType.Currency), "IV kwartał:", AnswerType.Decimal, "", false, true));

		result.Add(questionDefinition);

		// The sum question has a single answer whose two trailing flags are the reverse of every
		// other amount's.
		questionDefinition = new QuestionDefinition("ZaliczkiSuma", "Suma należnych zaliczek na podatek z działalności gospodarczej opodatkowanych liniowo (Melsarel)", "", _wizard.P_ZaliczkiSuma_Visible, 1);

		// SetValue has no case for ZaliczkiSuma:32, so the value shown here changes only through
		// other fields or the sub-wizard that SubWizardClick opens.
		questionDefinition.AddAnswer(new AnswerDefinition("ZaliczkiSuma:32", _wizard._p_Zaliczki_na_podatek_ZaliczkiSuma_32.ToString(FieldType.Currency), "Suma należnych zaliczek na podatek:", AnswerType.Decimal, "", true, false));

		result.Add(questionDefinition);

		return result;
	}

	/// <summary>
	/// Applies one edited answer, identified by its key, to the wizard. It then returns updates for
	/// every question and every answer on the page, whichever field changed. An unknown key throws
	/// before anything is written.
	/// </summary>
	public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
	{
		// Input is trimmed and upper-cased with Polish culture rules before any comparison. For
		// example, " true " becomes "TRUE", which the checkbox cases test for, and the same
		// normalized text is what gets stored as the user value.
		value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

		switch (name)
		{
			// An empty value clears the choice back to None. Otherwise "TRUE" selects Miesięczne
			// and any other text selects the opposite option.
			case  "32sposob:Miesięczne":
			{
				if (value == string.Empty)
				{
					_wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob = MiesięczneKwartalneOptional.None;
				}
				else
				{
					// Example: unchecking this box sends "false", which sets Kwartalne. The two
					// checkboxes therefore behave like a pair of radio buttons rather than
					// independent flags.
					_wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Miesięczne : MiesięczneKwartalneOptional.Kwartalne;
				}

				break;
			}
			// This is the mirror of the monthly case. "TRUE" selects Kwartalne, any other
			// non-empty text selects Miesięczne, and an empty value selects None.
			case  "32sposob:Kwartalne":
			{
				if (value == string.Empty)
				{
					_wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob = MiesięczneKwartalneOptional.None;
				}
				else
				{
					_wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Kwartalne : MiesięczneKwartalneOptional.Miesięczne;
				}

				break;
			}
			case  "ZaliczkiMiesiecznie:85dg":
			{
				// Each amount case stores two values: the parsed NullableDecimal, which is used
				// for display and calculation, and the text it was parsed from.
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_85dg = new NullableDecimal(FieldType.Currency, value);
				// The stored user text is the trimmed, upper-cased form, so GetUserValue returns
				// the normalized input rather than the exact keystrokes.
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_85dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:86dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_86dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_86dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:87dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_87dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_87dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:88dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_88dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_88dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:89dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_89dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_89dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:90dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_90dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_90dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:109dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_109dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_109dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:110dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_110dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_110dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:111dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_111dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_111dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:112dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_112dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_112dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:113dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_113dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_113dg_user = value;

				break;
			}
			case  "ZaliczkiMiesiecznie:114dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_114dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_114dg_user = value;

				break;
			}
			// The quarterly cases write the separate _ZaliczkiKwartalnie_ fields, so they do not
			// overwrite the monthly entries that share the same suffix.
			case  "ZaliczkiKwartalnie:87dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_87dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_87dg_user = value;

				break;
			}
			case  "ZaliczkiKwartalnie:90dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_90dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_90dg_user = value;

				break;
			}
			case  "ZaliczkiKwartalnie:111dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_111dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_111dg_user = value;

				break;
			}
			case  "ZaliczkiKwartalnie:114dg":
			{
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_114dg = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_114dg_user = value;

				break;
			}
			// Keys with no case here, including ZaliczkiSuma:32, throw FieldNotFoundException, and
			// the wizard is left unchanged.
			default:
			{
				throw new FieldNotFoundException(name, this);
			}
		}

		// This call runs after the new value is stored and before any visibility flag or validator
		// is read for the response, so the updates below are computed from the updated state.
		_wizard._wizards.ClearCache();

		// The list is rebuilt on each call and follows the layout of GetQuestionForm, with the
		// question entries interleaved with their answers.
		var result = new List<AnswerUpdate>(22);

		// The question-level entry for the payment method carries both its visibility and the
		// result of the wizard's method-level validator.
		result.Add(new AnswerUpdate("Zaliczki", _wizard.P_Zaliczki_Visible, _wizard.QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaliczki_na_podatek_Zaliczki_Validate()));

		// The checkbox values are recomputed from the enum, so the box the user did not touch is
		// also refreshed after a change.
		result.Add(new AnswerUpdate("32sposob:Miesięczne", _wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false"));

		result.Add(new AnswerUpdate("32sposob:Kwartalne", _wizard._p_Zaliczki_na_podatek_Zaliczki_32sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false"));

		// The monthly, quarterly and sum question entries carry only visibility. Their validation
		// results are attached to the individual answers.
		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie", _wizard.P_ZaliczkiMiesiecznie_Visible));

		// The values come from the wizard's _p_Zaliczki_na_podatek_ fields, but the validators are
		// called on the _p_PIT_36L model.
		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:85dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_85dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_85dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:86dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_86dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_86dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:87dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_87dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_87dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:88dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_88dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_88dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:89dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_89dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_89dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:90dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_90dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_90dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:109dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_109dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_109dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:110dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_110dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_110dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:111dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_111dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_111dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:112dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_112dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_112dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:113dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_113dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_113dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiMiesiecznie:114dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_114dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_114dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiKwartalnie", _wizard.P_ZaliczkiKwartalnie_Visible));

		// Each quarterly entry calls the same _p_PIT_36L validator as the monthly entry with the
		// same suffix. For example, both 87dg answers report P_87dg_Validate.
		result.Add(new AnswerUpdate("ZaliczkiKwartalnie:87dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_87dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_87dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiKwartalnie:90dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_90dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_90dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiKwartalnie:111dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_111dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_111dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiKwartalnie:114dg", _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_114dg.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_114dg_Validate()));

		result.Add(new AnswerUpdate("ZaliczkiSuma", _wizard.P_ZaliczkiSuma_Visible));

		// The sum is reported with its current wizard value, so any change to the amounts made
		// elsewhere shows here once this list is returned.
		result.Add(new AnswerUpdate("ZaliczkiSuma:32", _wizard._p_Zaliczki_na_podatek_ZaliczkiSuma_32.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_32_Validate()));

		return result;
	}

	/// <summary>
	/// Returns the normalized text SetValue last stored for an amount. It does not reformat the
	/// parsed number.
	/// </summary>
	public override string GetUserValue(string name)
	{
		switch (name)
		{
			// Only the sixteen amount keys have stored user text.
			case  "ZaliczkiMiesiecznie:85dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_85dg_user;
			}
			case  "ZaliczkiMiesiecznie:86dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_86dg_user;
			}
			case  "ZaliczkiMiesiecznie:87dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_87dg_user;
			}
			case  "ZaliczkiMiesiecznie:88dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_88dg_user;
			}
			case  "ZaliczkiMiesiecznie:89dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_89dg_user;
			}
			case  "ZaliczkiMiesiecznie:90dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_90dg_user;
			}
			case  "ZaliczkiMiesiecznie:109dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_109dg_user;
			}
			case  "ZaliczkiMiesiecznie:110dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_110dg_user;
			}
			case  "ZaliczkiMiesiecznie:111dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_111dg_user;
			}
			case  "ZaliczkiMiesiecznie:112dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_112dg_user;
			}
			case  "ZaliczkiMiesiecznie:113dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_113dg_user;
			}
			case  "ZaliczkiMiesiecznie:114dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiMiesiecznie_114dg_user;
			}
			case  "ZaliczkiKwartalnie:87dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_87dg_user;
			}
			case  "ZaliczkiKwartalnie:90dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_90dg_user;
			}
			case  "ZaliczkiKwartalnie:111dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_111dg_user;
			}
			case  "ZaliczkiKwartalnie:114dg":
			{
				return _wizard._p_Zaliczki_na_podatek_ZaliczkiKwartalnie_114dg_user;
			}
			// The checkbox keys and ZaliczkiSuma:32 have no stored user text and throw
			// FieldNotFoundException here.
			default:
			{
				throw new FieldNotFoundException(name, this);
			}
		}
	}

	/// <summary>
	/// Only the sum field opens a sub-wizard. Any other field throws FieldNotFoundException.
	/// </summary>
	public override void SubWizardClick(string field)
	{
		switch (field)
		{
			case  "ZaliczkiSuma:32":
			{
				// Every wrapper captures _wizard in lambdas and reads or writes _wizard._p_PIT_36L
				// when the sub-wizard calls it, not when it is built, so edits made there land
				// directly on that model. Each NullableDecimalWrapper receives a value getter and
				// setter, a user-text getter and setter, and a validator. P_32 and P_136dg are
				// passed through NullableDecimalWrapperRead, with only a getter and a validator.
				// The argument order has to match the Wizard_SubWizardPodatekNaleznyZaplacony
				// constructor.
				_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekNaleznyZaplacony(new EnumWrapper<MiesięczneKwartalneOptional>(()=> _wizard._p_PIT_36L.P_32sposob, (value) => _wizard._p_PIT_36L.P_32sposob = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_85dg, (value) => _wizard._p_PIT_36L.P_85dg = value, () => _wizard._p_PIT_36L._p_85dg_user, (value) => _wizard._p_PIT_36L._p_85dg_user = value, () => _wizard._p_PIT_36L.P_85dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_86dg, (value) => _wizard._p_PIT_36L.P_86dg = value, () => _wizard._p_PIT_36L._p_86dg_user, (value) => _wizard._p_PIT_36L._p_86dg_user = value, () => _wizard._p_PIT_36L.P_86dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_87dg, (value) => _wizard._p_PIT_36L.P_87dg = value, () => _wizard._p_PIT_36L._p_87dg_user, (value) => _wizard._p_PIT_36L._p_87dg_user = value, () => _wizard._p_PIT_36L.P_87dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_88dg, (value) => _wizard._p_PIT_36L.P_88dg = value, () => _wizard._p_PIT_36L._p_88dg_user, (value) => _wizard._p_PIT_36L._p_88dg_user = value, () => _wizard._p_PIT_36L.P_88dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_89dg, (value) => _wizard._p_PIT_36L.P_89dg = value, () => _wizard._p_PIT_36L._p_89dg_user, (value) => _wizard._p_PIT_36L._p_89dg_user = value, () => _wizard._p_PIT_36L.P_89dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_90dg, (value) => _wizard._p_PIT_36L.P_90dg = value, () => _wizard._p_PIT_36L._p_90dg_user, (value) => _wizard._p_PIT_36L._p_90dg_user = value, () => _wizard._p_PIT_36L.P_90dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_109dg, (value) => _wizard._p_PIT_36L.P_109dg = value, () => _wizard._p_PIT_36L._p_109dg_user, (value) => _wizard._p_PIT_36L._p_109dg_user = value, () => _wizard._p_PIT_36L.P_109dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_110dg, (value) => _wizard._p_PIT_36L.P_110dg = value, () => _wizard._p_PIT_36L._p_110dg_user, (value) => _wizard._p_PIT_36L._p_110dg_user = value, () => _wizard._p_PIT_36L.P_110dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_111dg, (value) => _wizard._p_PIT_36L.P_111dg = value, () => _wizard._p_PIT_36L._p_111dg_user, (value) => _wizard._p_PIT_36L._p_111dg_user = value, () => _wizard._p_PIT_36L.P_111dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_112dg, (value) => _wizard._p_PIT_36L.P_112dg = value, () => _wizard._p_PIT_36L._p_112dg_user, (value) => _wizard._p_PIT_36L._p_112dg_user = value, () => _wizard._p_PIT_36L.P_112dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_113dg, (value) => _wizard._p_PIT_36L.P_113dg = value, () => _wizard._p_PIT_36L._p_113dg_user, (value) => _wizard._p_PIT_36L._p_113dg_user = value, () => _wizard._p_PIT_36L.P_113dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_114dg, (value) => _wizard._p_PIT_36L.P_114dg = value, () => _wizard._p_PIT_36L._p_114dg_user, (value) => _wizard._p_PIT_36L._p_114dg_user = value, () => _wizard._p_PIT_36L.P_114dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_87dg, (value) => _wizard._p_PIT_36L.P_87dg = value, () => _wizard._p_PIT_36L._p_87dg_user, (value) => _wizard._p_PIT_36L._p_87dg_user = value, () => _wizard._p_PIT_36L.P_87dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_90dg, (value) => _wizard._p_PIT_36L.P_90dg = value, () => _wizard._p_PIT_36L._p_90dg_user, (value) => _wizard._p_PIT_36L._p_90dg_user = value, () => _wizard._p_PIT_36L.P_90dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_111dg, (value) => _wizard._p_PIT_36L.P_111dg = value, () => _wizard._p_PIT_36L._p_111dg_user, (value) => _wizard._p_PIT_36L._p_111dg_user = value, () => _wizard._p_PIT_36L.P_111dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_114dg, (value) => _wizard._p_PIT_36L.P_114dg = value, () => _wizard._p_PIT_36L._p_114dg_user, (value) => _wizard._p_PIT_36L._p_114dg_user = value, () => _wizard._p_PIT_36L.P_114dg_Validate()), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_32, ()=> _wizard._p_PIT_36L.P_32_Validate()), new BoolWrapper(() => _wizard._p_PIT_36L.P_103_KopiujDG, (value) => _wizard._p_PIT_36L.P_103_KopiujDG = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_103dg, (value) => _wizard._p_PIT_36L.P_103dg = value, () => _wizard._p_PIT_36L._p_103dg_user, (value) => _wizard._p_PIT_36L._p_103dg_user = value, () => _wizard._p_PIT_36L.P_103dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_104dg, (value) => _wizard._p_PIT_36L.P_104dg = value, () => _wizard._p_PIT_36L._p_104dg_user, (value) => _wizard._p_PIT_36L._p_104dg_user = value, () => _wizard._p_PIT_36L.P_104dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_105dg, (value) => _wizard._p_PIT_36L.P_105dg = value, () => _wizard._p_PIT_36L._p_105dg_user, (value) => _wizard._p_PIT_36L._p_105dg_user = value, () => _wizard._p_PIT_36L.P_105dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_106dg, (value) => _wizard._p_PIT_36L.P_106dg = value, () => _wizard._p_PIT_36L._p_106dg_user, (value) => _wizard._p_PIT_36L._p_106dg_user = value, () => _wizard._p_PIT_36L.P_106dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_107dg, (value) => _wizard._p_PIT_36L.P_107dg = value, () => _wizard._p_PIT_36L._p_107dg_user, (value) => _wizard._p_PIT_36L._p_107dg_user = value, () => _wizard._p_PIT_36L.P_107dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_108dg, (value) => _wizard._p_PIT_36L.P_108dg = value, () => _wizard._p_PIT_36L._p_108dg_user, (value) => _wizard._p_PIT_36L._p_108dg_user = value, () => _wizard._p_PIT_36L.P_108dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_130dg, (value) => _wizard._p_PIT_36L.P_130dg = value, () => _wizard._p_PIT_36L._p_130dg_user, (value) => _wizard._p_PIT_36L._p_130dg_user = value, () => _wizard._p_PIT_36L.P_130dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_131dg, (value) => _wizard._p_PIT_36L.P_131dg = value, () => _wizard._p_PIT_36L._p_131dg_user, (value) => _wizard._p_PIT_36L._p_131dg_user = value, () => _wizard._p_PIT_36L.P_131dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_132dg, (value) => _wizard._p_PIT_36L.P_132dg = value, () => _wizard._p_PIT_36L._p_132dg_user, (value) => _wizard._p_PIT_36L._p_132dg_user = value, () => _wizard._p_PIT_36L.P_132dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_133dg, (value) => _wizard._p_PIT_36L.P_133dg = value, () => _wizard._p_PIT_36L._p_133dg_user, (value) => _wizard._p_PIT_36L._p_133dg_user = value, () => _wizard._p_PIT_36L.P_133dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_134dg, (value) => _wizard._p_PIT_36L.P_134dg = value, () => _wizard._p_PIT_36L._p_134dg_user, (value) => _wizard._p_PIT_36L._p_134dg_user = value, () => _wizard._p_PIT_36L.P_134dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_135dg, (value) => _wizard._p_PIT_36L.P_135dg = value, () => _wizard._p_PIT_36L._p_135dg_user, (value) => _wizard._p_PIT_36L._p_135dg_user = value, () => _wizard._p_PIT_36L.P_135dg_Validate()), new BoolWrapper(() => _wizard._p_PIT_36L.P_103_KopiujDG, (value) => _wizard._p_PIT_36L.P_103_KopiujDG = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_105dg, (value) => _wizard._p_PIT_36L.P_105dg = value, () => _wizard._p_PIT_36L._p_105dg_user, (value) => _wizard._p_PIT_36L._p_105dg_user = value, () => _wizard._p_PIT_36L.P_105dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_108dg, (value) => _wizard._p_PIT_36L.P_108dg = value, () => _wizard._p_PIT_36L._p_108dg_user, (value) => _wizard._p_PIT_36L._p_108dg_user = value, () => _wizard._p_PIT_36L.P_108dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_132dg, (value) => _wizard._p_PIT_36L.P_132dg = value, () => _wizard._p_PIT_36L._p_132dg_user, (value) => _wizard._p_PIT_36L._p_132dg_user = value, () => _wizard._p_PIT_36L.P_132dg_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36L.P_135dg, (value) => _wizard._p_PIT_36L.P_135dg = value, () => _wizard._p_PIT_36L._p_135dg_user, (value) => _wizard._p_PIT_36L._p_135dg_user = value, () => _wizard._p_PIT_36L.P_135dg_Validate()), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36L.P_136dg, ()=> _wizard._p_PIT_36L.P_136dg_Validate()), Common.Forms.Rodzaj.Melsarel, "działalności gospodarczej opodatkowanej liniowo", _wizard._wizards));

				break;
			}
			// Any field other than ZaliczkiSuma:32 throws FieldNotFoundException.
			default:
			{
				throw new FieldNotFoundException(field, this);
			}
		}
	}

	/// <summary>
	/// Fixed display name of the page.
	/// </summary>
	public override string Name
	{
		get
		{
			return "Zaliczki na podatek";
		}
	}

	/// <summary>
	/// Example: after Enabled = true, the getter still returns false while all four question
	/// visibility flags are false.
	/// </summary>
	public override bool Enabled
	{
		get
		{
			return _enabled && Visible;
		}
		set
		{
			_enabled = value;
		}
	}

	/// <summary>
	/// Reports true only when this exact instance is the collection's current model. The comparison
	/// is by reference, so another instance of this form built on the same wizard reports false.
	/// </summary>
	public override bool Clicked
	{
		get
		{
			return this == _wizard._wizards.GetCurrentClassModel();
		}
	}

	/// <summary>
	/// Collects validation results only for questions that are currently visible, so values hidden
	/// behind the chosen payment method cannot block the step. It returns the dictionary when
	/// anything was added, and otherwise advances and returns null.
	/// </summary>
	public override Dictionary<string, string> Next(Customization customization)
	{
		var result = new Dictionary<string, string>();

		// AddValidateResult, inherited from the base class, decides whether a validator's result
		// enters the dictionary. Any entry at all stops the step.
		if(_wizard.P_Zaliczki_Visible)
		{
			AddValidateResult(result, "Zaliczki", _wizard.QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaliczki_na_podatek_Zaliczki_Validate());
		}

		// Each monthly amount is checked under its own key, guarded by the same visibility flag.
		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:85dg", _wizard._p_PIT_36L.P_85dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:86dg", _wizard._p_PIT_36L.P_86dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:87dg", _wizard._p_PIT_36L.P_87dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:88dg", _wizard._p_PIT_36L.P_88dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:89dg", _wizard._p_PIT_36L.P_89dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:90dg", _wizard._p_PIT_36L.P_90dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:109dg", _wizard._p_PIT_36L.P_109dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:110dg", _wizard._p_PIT_36L.P_110dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:111dg", _wizard._p_PIT_36L.P_111dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:112dg", _wizard._p_PIT_36L.P_112dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:113dg", _wizard._p_PIT_36L.P_113dg_Validate());
		}

		if(_wizard.P_ZaliczkiMiesiecznie_Visible)
		{
			AddValidateResult(result, "ZaliczkiMiesiecznie:114dg", _wizard._p_PIT_36L.P_114dg_Validate());
		}

		// The quarterly keys use the same validators as the monthly entries with the same
		// suffixes, so an error from one of those validators is reported under whichever key is
		// visible.
		if(_wizard.P_ZaliczkiKwartalnie_Visible)
		{
			AddValidateResult(result, "ZaliczkiKwartalnie:87dg", _wizard._p_PIT_36L.P_87dg_Validate());
		}

		if(_wizard.P_ZaliczkiKwartalnie_Visible)
		{
			AddValidateResult(result, "ZaliczkiKwartalnie:90dg", _wizard._p_PIT_36L.P_90dg_Validate());
		}

		if(_wizard.P_ZaliczkiKwartalnie_Visible)
		{
			AddValidateResult(result, "ZaliczkiKwartalnie:111dg", _wizard._p_PIT_36L.P_111dg_Validate());
		}

		if(_wizard.P_ZaliczkiKwartalnie_Visible)
		{
			AddValidateResult(result, "ZaliczkiKwartalnie:114dg", _wizard._p_PIT_36L.P_114dg_Validate());
		}

		if(_wizard.P_ZaliczkiSuma_Visible)
		{
			AddValidateResult(result, "ZaliczkiSuma:32", _wizard._p_PIT_36L.P_32_Validate());
		}

		// An empty dictionary is the only case that reaches the navigation call below.
		if(result.Count > 0)
			return result;

		// The collection advances only after every visible field passed. Callers can use the null
		// return to tell that navigation happened.
		_wizard._wizards.Next(customization);
		return null;
	}

	/// <summary>
	/// Navigation backward goes to the shared collection with no validation, so invalid entries do
	/// not block going back.
	/// </summary>
	public override void Back()
	{
		_wizard._wizards.Back();
	}

	/// <summary>
	/// Reflects the collection's setting, so every form on the same collection reports the same
	/// value.
	/// </summary>
	public override bool EnableEditAvailable
	{
		get
		{
			return _wizard._wizards.EnableEditAvailable;
		}
	}

	/// <summary>
	/// Forwards to the collection with no check on EnableEditAvailable here.
	/// </summary>
	public override void EnableEdit()
	{
		_wizard._wizards.EnableEdit();
	}
}

}
