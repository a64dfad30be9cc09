/*
 * Collects one PIT/O wizard step's relief amounts: seven groups, each with a taxpayer and a spouse
 * amount, and two of them also with a free-text type of relief. GetQuestionForm turns the values
 * held on the owning Wizard_PIT_O into question definitions. SetValue writes user input back
 * there, clears the shared cache and returns a refreshed view of every answer. SubWizardClick
 * opens a detail sub-wizard bound live to the wizard's _p_PIT_O object, and Next validates the
 * visible answers before asking the shared _wizards container to advance. The "Group:number"
 * answer names are the keys that link all these methods.
 */
using System;
using Model.Forms;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	#region QuestionForm_PIT_O_Inne_ulgi

	/// <summary>
	/// One step of the PIT/O wizard for other reliefs. It reads and writes the answers straight on
	/// the owning Wizard_PIT_O and asks its _p_PIT_O for validation, so it keeps no state besides
	/// the Enabled flag.
	/// </summary>
	public class QuestionForm_PIT_O_Inne_ulgi : AQuestionForm
	{
		#region private fields

		/// <summary>
		/// The owning wizard, fixed at construction; every value, visibility flag, validator and
		/// navigation call of this step goes through it, so a null wizard fails with
		/// NullReferenceException on the first member access rather than in the constructor.
		/// </summary>
		private Wizard_PIT_O _wizard;
		/// <summary>
		/// Starts as false, so Enabled reports false after construction until a caller sets it;
		/// only the Enabled setter writes this field.
		/// </summary>
		private bool _enabled;

		#endregion private fields

		#region constructors

		/// <summary>
		/// Only stores the wizard; nothing is read or built until a method is called, so the step
		/// can be created before the wizard's values are filled in.
		/// </summary>
		public QuestionForm_PIT_O_Inne_ulgi(Wizard_PIT_O wizard)
		{
			_wizard = wizard;
		}

		#endregion constructors

		/// <summary>
		/// Returns the same wizard instance passed to the constructor, typed as the AWizard base.
		/// </summary>
		public override AWizard Parent => _wizard;

		#region public properties

		/// <summary>
		/// The step is shown when at least one of its seven groups is visible; with all groups
		/// hidden it is skipped as a whole.
		/// </summary>
		public override bool Visible => _wizard.P_ZwrotSwiadczen_Visible || _wizard.P_ZwiazkiZawodowe_Visible || _wizard.P_Zabytki_Visible || _wizard.P_InneOdPodatku_Visible || _wizard.P_InneOdDochodu_Visible || _wizard.P_WyszkolenieUczniow_Visible || _wizard.P_PomocDomowa_Visible;

		#endregion public properties

		#region public methods

		/// <summary>
		/// Builds the definitions fresh on each call from the wizard's current values, so a call
		/// after SetValue shows the new entries; amounts are shown through
		/// ToString(FieldType.Currency), not the raw _user text that GetUserValue returns.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Seven groups are built, one per relief. Each group's answer names are
			// "Group:number", and these same names are matched in SetValue, GetUserValue,
			// SubWizardClick and Next, so a renamed answer must be renamed in all of them.
			List<QuestionDefinition> result = new List<QuestionDefinition>(7);

			// Taxpayer and spouse amounts are two answers in one group; the group's own visibility
			// and each answer's visibility are read separately from the wizard.
			QuestionDefinition question = new QuestionDefinition("ZwrotSwiadczen", "Podaj kwotę zwrotu nienależnie pobranych świadczeń, które uprzednio zwiększyły dochód podlegający opodatkowaniu, jeżeli nie zostały potrącone przez płatnika", "", _wizard.P_ZwrotSwiadczen_Visible, 2);
			// The taxpayer label comes from the wizard's P_ZwrotSwiadczen_25_DisplayText, while
			// the spouse label on the next line is a fixed string; help text is the static
			// PIT_O._field_p_25.Help.
			question.AddAnswer(new AnswerDefinition("ZwrotSwiadczen:25", _wizard._p_Inne_ulgi_ZwrotSwiadczen_25.ToString(FieldType.Currency), _wizard.P_ZwrotSwiadczen_25_DisplayText, AnswerType.Text, PIT_O._field_p_25.Help, _wizard.P_ZwrotSwiadczen_25_Visible, true, true));
			// Answer names reuse the numbers of the PIT_O field helpers (_field_p_26 here), which
			// is how each answer is paired with its help text and later with P_26_Validate in
			// SetValue and Next.
			question.AddAnswer(new AnswerDefinition("ZwrotSwiadczen:26", _wizard._p_Inne_ulgi_ZwrotSwiadczen_26.ToString(FieldType.Currency), "Kwota zwrotu małżonka:", AnswerType.Text, PIT_O._field_p_26.Help, _wizard.P_ZwrotSwiadczen_26_Visible, true, true));
			result.Add(question);

			// For this group the help texts are read from the _p_PIT_O instance fields
			// _field_p_33_Help and _field_p_34_Help, not from static PIT_O fields as in the group
			// above.
			question = new QuestionDefinition("ZwiazkiZawodowe", "Podaj łączną kwotę składek członkowskich na rzecz związków zawodowych", "", _wizard.P_ZwiazkiZawodowe_Visible, 2);
			question.AddAnswer(new AnswerDefinition("ZwiazkiZawodowe:33", _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33.ToString(FieldType.Currency), "Kwota składek melsarela:", AnswerType.Text, _wizard._p_PIT_O._field_p_33_Help, _wizard.P_ZwiazkiZawodowe_33_Visible, true, true));
			question.AddAnswer(new AnswerDefinition("ZwiazkiZawodowe:34", _wizard._p_Inne_ulgi_ZwiazkiZawodowe_34.ToString(FieldType.Currency), "Kwota składek małżonka:", AnswerType.Text, _wizard._p_PIT_O._field_p_34_Help, _wizard.P_ZwiazkiZawodowe_34_Visible, true, true));
			result.Add(question);

			// The Zabytki amounts carry an empty help string, as do the two three-answer groups
			// below.
			question = new QuestionDefinition("Zabytki", "Podaj kwotę wydatków poniesionych w ramach ulgi na zabytki", "", _wizard.P_Zabytki_Visible, 2);
			question.AddAnswer(new AnswerDefinition("Zabytki:35", _wizard._p_Inne_ulgi_Zabytki_35.ToString(FieldType.Currency), "Kwota ulgi melsarela:", AnswerType.Text, "", _wizard.P_Zabytki_35_Visible, true, true));
			question.AddAnswer(new AnswerDefinition("Zabytki:36", _wizard._p_Inne_ulgi_Zabytki_36.ToString(FieldType.Currency), "Kwota ulgi małżonka:", AnswerType.Text, "", _wizard.P_Zabytki_36_Visible, true, true));
			result.Add(question);

			// These two groups have three answers: a drop-down type of relief, then the taxpayer
			// and spouse amounts.
			question = new QuestionDefinition("InneOdPodatku", "Podaj kwotę innych ulg odliczanych od podatku oraz ich rodzaj", "", _wizard.P_InneOdPodatku_Visible, 3);
			// The type-of-relief answer takes no visibility flag, unlike the amounts next to it.
			question.AddAnswer(new AnswerDefinition("InneOdPodatku:54", _wizard._p_Inne_ulgi_InneOdPodatku_54, "Rodzaj ulgi melsarela i/lub małżonka:", AnswerType.DropDown, "", true, true));
			// The last QuestionDefinition argument is 3 for this group and the next one and 2 for
			// the others, matching each group's number of AddAnswer calls; answer order is type,
			// taxpayer, spouse.
			question.AddAnswer(new AnswerDefinition("InneOdPodatku:55", _wizard._p_Inne_ulgi_InneOdPodatku_55.ToString(FieldType.Currency), "Kwota ulgi melsarela:", AnswerType.Text, "", _wizard.P_InneOdPodatku_55_Visible, true, true));
			question.AddAnswer(new AnswerDefinition("InneOdPodatku:56", _wizard._p_Inne_ulgi_InneOdPodatku_56.ToString(FieldType.Currency), "Kwota ulgi małżonka:", AnswerType.Text, "", _wizard.P_InneOdPodatku_56_Visible, true, true));
			result.Add(question);

			// The InneOdDochodu:39 value is passed as the stored string itself, with no currency
			// formatting, because SetValue keeps it as plain text.
			question = new QuestionDefinition("InneOdDochodu", "Podaj kwotę innych ulg odliczanych od dochodu oraz ich rodzaj", "", _wizard.P_InneOdDochodu_Visible, 3);
			question.AddAnswer(new AnswerDefinition("InneOdDochodu:39", _wizard._p_Inne_ulgi_InneOdDochodu_39, "Podaj rodzaj melsarela i/lub małżonka:", AnswerType.DropDown, "", true, true));
			question.AddAnswer(new AnswerDefinition("InneOdDochodu:40", _wizard._p_Inne_ulgi_InneOdDochodu_40.ToString(FieldType.Currency), "Kwota ulgi melsarela:", AnswerType.Text, "", _wizard.P_InneOdDochodu_40_Visible, true, true));
			question.AddAnswer(new AnswerDefinition("InneOdDochodu:41", _wizard._p_Inne_ulgi_InneOdDochodu_41.ToString(FieldType.Currency), "Kwota ulgi małżonka:", AnswerType.Text, "", _wizard.P_InneOdDochodu_41_Visible, true, true));
			result.Add(question);

			// As in ZwrotSwiadczen, only the taxpayer label is read from the wizard
			// (P_WyszkolenieUczniow_44_DisplayText); the spouse label is fixed.
			question = new QuestionDefinition("WyszkolenieUczniow", "Podaj kwotę ulgi za wyszkolenie uczniów lub z tytułu zatrudniania pracowników w celu przygotowania zawodowego", "", _wizard.P_WyszkolenieUczniow_Visible, 2);
			question.AddAnswer(new AnswerDefinition("WyszkolenieUczniow:44", _wizard._p_Inne_ulgi_WyszkolenieUczniow_44.ToString(FieldType.Currency), _wizard.P_WyszkolenieUczniow_44_DisplayText, AnswerType.Text, PIT_O._field_p_44.Help, _wizard.P_WyszkolenieUczniow_44_Visible, true, true));
			question.AddAnswer(new AnswerDefinition("WyszkolenieUczniow:45", _wizard._p_Inne_ulgi_WyszkolenieUczniow_45.ToString(FieldType.Currency), "Kwota ulgi małżonka:", AnswerType.Text, PIT_O._field_p_45.Help, _wizard.P_WyszkolenieUczniow_45_Visible, true, true));
			result.Add(question);

			// PomocDomowa follows the same pattern, with a wizard-supplied taxpayer label and
			// static PIT_O help texts for answers 46 and 47.
			question = new QuestionDefinition("PomocDomowa", "Podaj łączną kwotę składek na ubezpieczenie społeczne opłaconych w związku z zawarciem umowy aktywizacyjnej z osobą bezrobotną prowadzącą gospodarstwo domowe", "", _wizard.P_PomocDomowa_Visible, 2);
			question.AddAnswer(new AnswerDefinition("PomocDomowa:46", _wizard._p_Inne_ulgi_PomocDomowa_46.ToString(FieldType.Currency), _wizard.P_PomocDomowa_46_DisplayText, AnswerType.Text, PIT_O._field_p_46.Help, _wizard.P_PomocDomowa_46_Visible, true, true));
			question.AddAnswer(new AnswerDefinition("PomocDomowa:47", _wizard._p_Inne_ulgi_PomocDomowa_47.ToString(FieldType.Currency), "Kwota składek małżonka:", AnswerType.Text, PIT_O._field_p_47.Help, _wizard.P_PomocDomowa_47_Visible, true, true));
			result.Add(question);

			// The groups keep the order in which they were added, and the SetValue update list and
			// the checks in Next walk the same order.
			return result;
		}

		/// <summary>
		/// Stores one answer, then recomputes the whole step. Example: name "Zabytki:35" with value
		/// " 12,50 " is trimmed to "12,50", parsed into _p_Inne_ulgi_Zabytki_35 and kept as text in
		/// _p_Inne_ulgi_Zabytki_35_user, after which all 23 updates are returned.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is upper-cased with Polish casing rules and then trimmed before it is stored,
			// so both the parsed value and the kept raw text are in this normalized form. A null
			// value throws here, before any field changes.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			// Names are matched exactly and case-sensitively in the "Group:number" form produced
			// by GetQuestionForm; the value is not checked here, so an empty string reaches the
			// NullableDecimal constructor unchanged.
			switch (name)
			{
				case "ZwrotSwiadczen:25":
					// Each amount keeps two copies: the NullableDecimal parsed from the text and
					// the raw text in the matching _user field, which GetUserValue returns. Both
					// must be set together so the shown text and the stored number stay in step.
					_wizard._p_Inne_ulgi_ZwrotSwiadczen_25 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_ZwrotSwiadczen_25_user = value;
					break;
				case "ZwrotSwiadczen:26":
					_wizard._p_Inne_ulgi_ZwrotSwiadczen_26 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_ZwrotSwiadczen_26_user = value;
					break;
				case "ZwiazkiZawodowe:33":
					_wizard._p_Inne_ulgi_ZwiazkiZawodowe_33 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_ZwiazkiZawodowe_33_user = value;
					break;
				case "ZwiazkiZawodowe:34":
					_wizard._p_Inne_ulgi_ZwiazkiZawodowe_34 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_ZwiazkiZawodowe_34_user = value;
					break;
				case "Zabytki:35":
					_wizard._p_Inne_ulgi_Zabytki_35 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_Zabytki_35_user = value;
					break;
				case "Zabytki:36":
					_wizard._p_Inne_ulgi_Zabytki_36 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_Zabytki_36_user = value;
					break;
				case "InneOdPodatku:54":
					// The type-of-relief answers are stored as plain text with no parsed copy and
					// no _user field.
					_wizard._p_Inne_ulgi_InneOdPodatku_54 = value;
					break;
				case "InneOdPodatku:55":
					_wizard._p_Inne_ulgi_InneOdPodatku_55 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_InneOdPodatku_55_user = value;
					break;
				case "InneOdPodatku:56":
					_wizard._p_Inne_ulgi_InneOdPodatku_56 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_InneOdPodatku_56_user = value;
					break;
				case "InneOdDochodu:39":
					// Stored upper-cased and trimmed like InneOdPodatku:54, and the same string is
					// sent back as the drop-down value in the update list and by GetQuestionForm.
					_wizard._p_Inne_ulgi_InneOdDochodu_39 = value;
					break;
				case "InneOdDochodu:40":
					_wizard._p_Inne_ulgi_InneOdDochodu_40 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_InneOdDochodu_40_user = value;
					break;
				case "InneOdDochodu:41":
					_wizard._p_Inne_ulgi_InneOdDochodu_41 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_InneOdDochodu_41_user = value;
					break;
				case "WyszkolenieUczniow:44":
					_wizard._p_Inne_ulgi_WyszkolenieUczniow_44 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_WyszkolenieUczniow_44_user = value;
					break;
				case "WyszkolenieUczniow:45":
					_wizard._p_Inne_ulgi_WyszkolenieUczniow_45 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_WyszkolenieUczniow_45_user = value;
					break;
				case "PomocDomowa:46":
					_wizard._p_Inne_ulgi_PomocDomowa_46 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_PomocDomowa_46_user = value;
					break;
				case "PomocDomowa:47":
					_wizard._p_Inne_ulgi_PomocDomowa_47 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Inne_ulgi_PomocDomowa_47_user = value;
					break;
				default:
					// An unknown name throws before anything is stored or the cache is cleared.
					throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared after the store and before the answer list is built, so the
			// visibility flags and Validate results read below reflect the value just entered and
			// not one computed before it.
			_wizard._wizards.ClearCache();
			// The update list repeats every group and answer of this step, not only the one
			// changed, because one entry can change the visibility or validation of others.
			List<AnswerUpdate> result = new List<AnswerUpdate>(23);
			// Group entries carry only the group's visibility; the answer entries that follow
			// carry the formatted value, the answer's visibility and the result of the matching
			// _p_PIT_O validator.
			result.Add(new AnswerUpdate("ZwrotSwiadczen", _wizard.P_ZwrotSwiadczen_Visible));
			// The validation result comes from _wizard._p_PIT_O.P_25_Validate and not from the
			// _p_Inne_ulgi field set above, so it reflects that object's state read after the
			// cache was cleared.
			result.Add(new AnswerUpdate("ZwrotSwiadczen:25", _wizard._p_Inne_ulgi_ZwrotSwiadczen_25.ToString(FieldType.Currency), _wizard.P_ZwrotSwiadczen_25_Visible, _wizard._p_PIT_O.P_25_Validate()));
			result.Add(new AnswerUpdate("ZwrotSwiadczen:26", _wizard._p_Inne_ulgi_ZwrotSwiadczen_26.ToString(FieldType.Currency), _wizard.P_ZwrotSwiadczen_26_Visible, _wizard._p_PIT_O.P_26_Validate()));
			result.Add(new AnswerUpdate("ZwiazkiZawodowe", _wizard.P_ZwiazkiZawodowe_Visible));
			result.Add(new AnswerUpdate("ZwiazkiZawodowe:33", _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33.ToString(FieldType.Currency), _wizard.P_ZwiazkiZawodowe_33_Visible, _wizard._p_PIT_O.P_33_Validate()));
			result.Add(new AnswerUpdate("ZwiazkiZawodowe:34", _wizard._p_Inne_ulgi_ZwiazkiZawodowe_34.ToString(FieldType.Currency), _wizard.P_ZwiazkiZawodowe_34_Visible, _wizard._p_PIT_O.P_34_Validate()));
			result.Add(new AnswerUpdate("Zabytki", _wizard.P_Zabytki_Visible));
			result.Add(new AnswerUpdate("Zabytki:35", _wizard._p_Inne_ulgi_Zabytki_35.ToString(FieldType.Currency), _wizard.P_Zabytki_35_Visible, _wizard._p_PIT_O.P_35_Validate()));
			result.Add(new AnswerUpdate("Zabytki:36", _wizard._p_Inne_ulgi_Zabytki_36.ToString(FieldType.Currency), _wizard.P_Zabytki_36_Visible, _wizard._p_PIT_O.P_36_Validate()));
			result.Add(new AnswerUpdate("InneOdPodatku", _wizard.P_InneOdPodatku_Visible));
			// The two type-of-relief entries use the overload without a visibility flag, matching
			// their definitions in GetQuestionForm, and send the stored text with no formatting.
			result.Add(new AnswerUpdate("InneOdPodatku:54", _wizard._p_Inne_ulgi_InneOdPodatku_54, _wizard._p_PIT_O.P_54_Validate()));
			result.Add(new AnswerUpdate("InneOdPodatku:55", _wizard._p_Inne_ulgi_InneOdPodatku_55.ToString(FieldType.Currency), _wizard.P_InneOdPodatku_55_Visible, _wizard._p_PIT_O.P_55_Validate()));
			result.Add(new AnswerUpdate("InneOdPodatku:56", _wizard._p_Inne_ulgi_InneOdPodatku_56.ToString(FieldType.Currency), _wizard.P_InneOdPodatku_56_Visible, _wizard._p_PIT_O.P_56_Validate()));
			result.Add(new AnswerUpdate("InneOdDochodu", _wizard.P_InneOdDochodu_Visible));
			// Same shape as InneOdPodatku:54: the text value and the P_39_Validate result, with no
			// visibility flag.
			result.Add(new AnswerUpdate("InneOdDochodu:39", _wizard._p_Inne_ulgi_InneOdDochodu_39, _wizard._p_PIT_O.P_39_Validate()));
			result.Add(new AnswerUpdate("InneOdDochodu:40", _wizard._p_Inne_ulgi_InneOdDochodu_40.ToString(FieldType.Currency), _wizard.P_InneOdDochodu_40_Visible, _wizard._p_PIT_O.P_40_Validate()));
			result.Add(new AnswerUpdate("InneOdDochodu:41", _wizard._p_Inne_ulgi_InneOdDochodu_41.ToString(FieldType.Currency), _wizard.P_InneOdDochodu_41_Visible, _wizard._p_PIT_O.P_41_Validate()));
			result.Add(new AnswerUpdate("WyszkolenieUczniow", _wizard.P_WyszkolenieUczniow_Visible));
			result.Add(new AnswerUpdate("WyszkolenieUczniow:44", _wizard._p_Inne_ulgi_WyszkolenieUczniow_44.ToString(FieldType.Currency), _wizard.P_WyszkolenieUczniow_44_Visible, _wizard._p_PIT_O.P_44_Validate()));
			result.Add(new AnswerUpdate("WyszkolenieUczniow:45", _wizard._p_Inne_ulgi_WyszkolenieUczniow_45.ToString(FieldType.Currency), _wizard.P_WyszkolenieUczniow_45_Visible, _wizard._p_PIT_O.P_45_Validate()));
			result.Add(new AnswerUpdate("PomocDomowa", _wizard.P_PomocDomowa_Visible));
			result.Add(new AnswerUpdate("PomocDomowa:46", _wizard._p_Inne_ulgi_PomocDomowa_46.ToString(FieldType.Currency), _wizard.P_PomocDomowa_46_Visible, _wizard._p_PIT_O.P_46_Validate()));
			result.Add(new AnswerUpdate("PomocDomowa:47", _wizard._p_Inne_ulgi_PomocDomowa_47.ToString(FieldType.Currency), _wizard.P_PomocDomowa_47_Visible, _wizard._p_PIT_O.P_47_Validate()));
			// The list holds 23 entries, 7 group rows and 16 answer rows, which is the capacity it
			// was created with; an answer added to GetQuestionForm needs a matching row here to be
			// refreshed.
			return result;
		}

		/// <summary>
		/// Returns the raw text last entered for an amount answer. Only amount answers are handled;
		/// any other name throws FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			// Returns the _user text that SetValue saved, not the formatted NullableDecimal, so
			// the user sees exactly what was typed after normalization.
			switch (name)
			{
				case "ZwrotSwiadczen:25": return _wizard._p_Inne_ulgi_ZwrotSwiadczen_25_user;
				case "ZwrotSwiadczen:26": return _wizard._p_Inne_ulgi_ZwrotSwiadczen_26_user;
				case "ZwiazkiZawodowe:33": return _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33_user;
				case "ZwiazkiZawodowe:34": return _wizard._p_Inne_ulgi_ZwiazkiZawodowe_34_user;
				case "Zabytki:35": return _wizard._p_Inne_ulgi_Zabytki_35_user;
				case "Zabytki:36": return _wizard._p_Inne_ulgi_Zabytki_36_user;
				case "InneOdPodatku:55":
					return _wizard._p_Inne_ulgi_InneOdPodatku_55_user;
				case "InneOdPodatku:56":
					return _wizard._p_Inne_ulgi_InneOdPodatku_56_user;
				case "InneOdDochodu:40":
					return _wizard._p_Inne_ulgi_InneOdDochodu_40_user;
				case "InneOdDochodu:41":
					return _wizard._p_Inne_ulgi_InneOdDochodu_41_user;
				case "WyszkolenieUczniow:44": return _wizard._p_Inne_ulgi_WyszkolenieUczniow_44_user;
				case "WyszkolenieUczniow:45": return _wizard._p_Inne_ulgi_WyszkolenieUczniow_45_user;
				case "PomocDomowa:46": return _wizard._p_Inne_ulgi_PomocDomowa_46_user;
				case "PomocDomowa:47": return _wizard._p_Inne_ulgi_PomocDomowa_47_user;
				default:
					// Reached by the two type-of-relief names, which have no _user field, as well
					// as by any unknown name.
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// Opens the detail sub-wizard for the clicked answer. The wrappers hold lambdas over
		/// _wizard._p_PIT_O, not copies, so edits made in the sub-wizard land in the return fields
		/// and are read live.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			// Each case hands a newly built sub-wizard model to _wizards.SetCurrentSubWizardModel;
			// the lambdas point at _p_PIT_O members, so this step's own _p_Inne_ulgi fields are
			// not touched here.
			switch (field)
			{
				case "ZwrotSwiadczen:25":
					// The taxpayer's field passes its kind through a read wrapper over
					// P_25_Rodzaj, so it follows the current kind, while the spouse's field passes
					// a fixed Rodzaj value.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_25_Odliczenie, value => _wizard._p_PIT_O.P_25_Odliczenie = value, () => _wizard._p_PIT_O._p_25_Odliczenie_user, value => _wizard._p_PIT_O._p_25_Odliczenie_user = value, " (PIT-40A/11A poz. 51)", () => _wizard._p_PIT_O.P_25_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_25, () => _wizard._p_PIT_O.P_25_Validate(), PIT_O._field_p_25.Help),
						new EnumWrapperRead<Rodzaj>(() => _wizard._p_PIT_O.P_25_Rodzaj), "ZWROT",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "ZwrotSwiadczen:26":
					// The spouse's sub-wizard mirrors ZwrotSwiadczen:25 with the P_26 members and
					// a fixed Rodzaj.Malzonek; both pass the same " (PIT-40A/11A poz. 51)" suffix
					// and the "ZWROT" string argument.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_26_Odliczenie, value => _wizard._p_PIT_O.P_26_Odliczenie = value, () => _wizard._p_PIT_O._p_26_Odliczenie_user, value => _wizard._p_PIT_O._p_26_Odliczenie_user = value, " (PIT-40A/11A poz. 51)", () => _wizard._p_PIT_O.P_26_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_26, () => _wizard._p_PIT_O.P_26_Validate(), PIT_O._field_p_26.Help),
						Rodzaj.Malzonek, "ZWROT",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "ZwiazkiZawodowe:33":
					// The ZwiazkiZawodowe cases pass a fixed Rodzaj for both people, and they are
					// the only single-amount cases with a non-null fifth argument, a read wrapper
					// over P_33_ZwiazkiZawodoweLimit.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_33_Odliczenie, value => _wizard._p_PIT_O.P_33_Odliczenie = value, () => _wizard._p_PIT_O._p_33_Odliczenie_user, value => _wizard._p_PIT_O._p_33_Odliczenie_user = value, " (PIT-11 poz. 123)", () => _wizard._p_PIT_O.P_33_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_33, () => _wizard._p_PIT_O.P_33_Validate(), _wizard._p_PIT_O._field_p_33_Help),
						Rodzaj.Melsarel, "ZWIAZKI",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_33_ZwiazkiZawodoweLimit),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "ZwiazkiZawodowe:34":
					// The spouse case reads the same P_33_ZwiazkiZawodoweLimit as answer 33, so
					// both sub-wizards receive one and the same limit value.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_34_Odliczenie, value => _wizard._p_PIT_O.P_34_Odliczenie = value, () => _wizard._p_PIT_O._p_34_Odliczenie_user, value => _wizard._p_PIT_O._p_34_Odliczenie_user = value, " (PIT-11 poz. 123)", () => _wizard._p_PIT_O.P_34_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_34, () => _wizard._p_PIT_O.P_34_Validate(), _wizard._p_PIT_O._field_p_34_Help),
						Rodzaj.Malzonek, "ZWIAZKI",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_33_ZwiazkiZawodoweLimit),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "Zabytki:35":
					// The Zabytki wrappers use the overloads without a suffix string and without
					// help text, matching the empty help strings in GetQuestionForm.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_35_Odliczenie, value => _wizard._p_PIT_O.P_35_Odliczenie = value, () => _wizard._p_PIT_O._p_35_Odliczenie_user, value => _wizard._p_PIT_O._p_35_Odliczenie_user = value, () => _wizard._p_PIT_O.P_35_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_35, () => _wizard._p_PIT_O.P_35_Validate()),
						Rodzaj.Melsarel, "ZABYTKI",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "Zabytki:36":
					// Same shape as Zabytki:35, with the P_36 members and Rodzaj.Malzonek.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_36_Odliczenie, value => _wizard._p_PIT_O.P_36_Odliczenie = value, () => _wizard._p_PIT_O._p_36_Odliczenie_user, value => _wizard._p_PIT_O._p_36_Odliczenie_user = value, () => _wizard._p_PIT_O.P_36_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_36, () => _wizard._p_PIT_O.P_36_Validate()),
						Rodzaj.Malzonek, "ZABYTKI",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				// Any of the three answers of this group opens the same sub-wizard, which edits
				// the type text together with both amounts.
				case "InneOdPodatku:54":
				case "InneOdPodatku:55":
				case "InneOdPodatku:56":
					// Wizard_SubWizardPITOOdliczeniaInne takes the type text through a
					// StringWrapper capped at PIT_O._field_p_54.MaxLength, then an editable and a
					// read-only wrapper for each amount, taxpayer (55) before spouse (56).
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczeniaInne(
						new StringWrapper(() => _wizard._p_PIT_O.P_54, value => _wizard._p_PIT_O.P_54 = value, () => _wizard._p_PIT_O.P_54_Validate()).SetMaxLength(PIT_O._field_p_54.MaxLength),
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_55_Odliczenie, value => _wizard._p_PIT_O.P_55_Odliczenie = value, () => _wizard._p_PIT_O._p_55_Odliczenie_user, value => _wizard._p_PIT_O._p_55_Odliczenie_user = value, () => _wizard._p_PIT_O.P_55_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_55, () => _wizard._p_PIT_O.P_55_Validate()),
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_56_Odliczenie, value => _wizard._p_PIT_O.P_56_Odliczenie = value, () => _wizard._p_PIT_O._p_56_Odliczenie_user, value => _wizard._p_PIT_O._p_56_Odliczenie_user = value, () => _wizard._p_PIT_O.P_56_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_56, () => _wizard._p_PIT_O.P_56_Validate()),
						new BoolWrapperRead(() => _wizard._p_PIT_O.P_39_CzyRazem),
						"PODATEK",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				// Same shared sub-wizard as above, for deductions from income, with the P_39 type
				// text and the 40 and 41 amounts.
				case "InneOdDochodu:39":
				case "InneOdDochodu:40":
				case "InneOdDochodu:41":
					// As in the InneOdPodatku case, the type text is length-capped, here by
					// PIT_O._field_p_39.MaxLength, and both cases pass the same P_39_CzyRazem flag
					// through a BoolWrapperRead.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczeniaInne(
						new StringWrapper(() => _wizard._p_PIT_O.P_39, value => _wizard._p_PIT_O.P_39 = value, () => _wizard._p_PIT_O.P_39_Validate()).SetMaxLength(PIT_O._field_p_39.MaxLength),
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_40_Odliczenie, value => _wizard._p_PIT_O.P_40_Odliczenie = value, () => _wizard._p_PIT_O._p_40_Odliczenie_user, value => _wizard._p_PIT_O._p_40_Odliczenie_user = value, () => _wizard._p_PIT_O.P_40_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_40, () => _wizard._p_PIT_O.P_40_Validate()),
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_41_Odliczenie, value => _wizard._p_PIT_O.P_41_Odliczenie = value, () => _wizard._p_PIT_O._p_41_Odliczenie_user, value => _wizard._p_PIT_O._p_41_Odliczenie_user = value, () => _wizard._p_PIT_O.P_41_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_41, () => _wizard._p_PIT_O.P_41_Validate()),
						new BoolWrapperRead(() => _wizard._p_PIT_O.P_39_CzyRazem),
						"DOCHOD",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "WyszkolenieUczniow:44":
					// Like ZwrotSwiadczen:25, the taxpayer case passes a live read of P_25_Rodzaj
					// rather than a fixed Rodzaj; the string argument here is "ULGAUCZEN".
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_44_Odliczenie, value => _wizard._p_PIT_O.P_44_Odliczenie = value, () => _wizard._p_PIT_O._p_44_Odliczenie_user, value => _wizard._p_PIT_O._p_44_Odliczenie_user = value, () => _wizard._p_PIT_O.P_44_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_44, () => _wizard._p_PIT_O.P_44_Validate(), PIT_O._field_p_44.Help),
						new EnumWrapperRead<Rodzaj>(() => _wizard._p_PIT_O.P_25_Rodzaj), "ULGAUCZEN",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "WyszkolenieUczniow:45":
					// The spouse case passes a fixed Rodzaj.Malzonek, as every single-amount
					// spouse case in this method does.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_45_Odliczenie, value => _wizard._p_PIT_O.P_45_Odliczenie = value, () => _wizard._p_PIT_O._p_45_Odliczenie_user, value => _wizard._p_PIT_O._p_45_Odliczenie_user = value, () => _wizard._p_PIT_O.P_45_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_45, () => _wizard._p_PIT_O.P_45_Validate(), PIT_O._field_p_45.Help),
						Rodzaj.Malzonek, "ULGAUCZEN",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "PomocDomowa:46":
					// PomocDomowa:46 also reads P_25_Rodzaj live, like answers 25 and 44, and
					// passes the "AKTYWIZACJA" string.
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_46_Odliczenie, value => _wizard._p_PIT_O.P_46_Odliczenie = value, () => _wizard._p_PIT_O._p_46_Odliczenie_user, value => _wizard._p_PIT_O._p_46_Odliczenie_user = value, () => _wizard._p_PIT_O.P_46_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_46, () => _wizard._p_PIT_O.P_46_Validate(), PIT_O._field_p_46.Help),
						new EnumWrapperRead<Rodzaj>(() => _wizard._p_PIT_O.P_25_Rodzaj), "AKTYWIZACJA",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				case "PomocDomowa:47":
					_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_47_Odliczenie, value => _wizard._p_PIT_O.P_47_Odliczenie = value, () => _wizard._p_PIT_O._p_47_Odliczenie_user, value => _wizard._p_PIT_O._p_47_Odliczenie_user = value, () => _wizard._p_PIT_O.P_47_Odliczenie_Validate()),
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_47, () => _wizard._p_PIT_O.P_47_Validate(), PIT_O._field_p_47.Help),
						Rodzaj.Malzonek, "AKTYWIZACJA",
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
						null,
						new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_4_Strona, () => _wizard._p_PIT_O.P_4_Strona_Validate()),
						_wizard._wizards));
					break;
				// An unknown field throws and no sub-wizard is opened.
				default:
					throw new FieldNotFoundException(field, this);
			}
		}

		#endregion public methods

		#region IWizardForm

		/// <summary>
		/// A fixed display name for the step; it does not change with visibility or with the
		/// entered values.
		/// </summary>
		public override string Name => "Inne ulgi";

		#endregion IWizardForm

		#region IStepWizardForm

		/// <summary>
		/// The step counts as enabled only while it is also visible, so setting Enabled to true has
		/// no effect while every group is hidden.
		/// </summary>
		public override bool Enabled
		{
			// Example: with _enabled true but all seven group flags false, Visible is false and
			// the getter returns false; once any group becomes visible it returns true again
			// without a new set.
			get { return _enabled && Visible; }
			// Stores the flag as given; Visible is consulted only on read, never on write.
			set { _enabled = value; }
		}

		/// <summary>
		/// Clicked compares by reference with the wizard's current class model, so it is true only
		/// for this exact instance.
		/// </summary>
		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// Collects validation errors for the answers the user can see, keyed by answer name; it
		/// only reads validators and does not clear the cache or store anything on this step.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			// Starts empty; each checked answer goes through AddValidateResult, and the count
			// below decides whether the step advances.
			Dictionary<string, string> result = new Dictionary<string, string>();
			// Each amount is checked only when both its group and its own answer are visible, so a
			// hidden field never blocks moving forward, whatever it holds.
			if (_wizard.P_ZwrotSwiadczen_Visible && _wizard.P_ZwrotSwiadczen_25_Visible)
			{
				AddValidateResult(result, "ZwrotSwiadczen:25", _wizard._p_PIT_O.P_25_Validate());
			}
			if (_wizard.P_ZwrotSwiadczen_Visible && _wizard.P_ZwrotSwiadczen_26_Visible)
			{
				AddValidateResult(result, "ZwrotSwiadczen:26", _wizard._p_PIT_O.P_26_Validate());
			}
			if (_wizard.P_ZwiazkiZawodowe_Visible && _wizard.P_ZwiazkiZawodowe_33_Visible)
			{
				AddValidateResult(result, "ZwiazkiZawodowe:33", _wizard._p_PIT_O.P_33_Validate());
			}
			if (_wizard.P_ZwiazkiZawodowe_Visible && _wizard.P_ZwiazkiZawodowe_34_Visible)
			{
				AddValidateResult(result, "ZwiazkiZawodowe:34", _wizard._p_PIT_O.P_34_Validate());
			}
			if (_wizard.P_Zabytki_Visible && _wizard.P_Zabytki_35_Visible)
			{
				AddValidateResult(result, "Zabytki:35", _wizard._p_PIT_O.P_35_Validate());
			}
			if (_wizard.P_Zabytki_Visible && _wizard.P_Zabytki_36_Visible)
			{
				AddValidateResult(result, "Zabytki:36", _wizard._p_PIT_O.P_36_Validate());
			}
			// The type-of-relief text has no visibility flag of its own, so it is checked whenever
			// its group is shown.
			if (_wizard.P_InneOdPodatku_Visible)
			{
				AddValidateResult(result, "InneOdPodatku:54", _wizard._p_PIT_O.P_54_Validate());
			}
			if (_wizard.P_InneOdPodatku_Visible && _wizard.P_InneOdPodatku_55_Visible)
			{
				AddValidateResult(result, "InneOdPodatku:55", _wizard._p_PIT_O.P_55_Validate());
			}
			if (_wizard.P_InneOdPodatku_Visible && _wizard.P_InneOdPodatku_56_Visible)
			{
				AddValidateResult(result, "InneOdPodatku:56", _wizard._p_PIT_O.P_56_Validate());
			}
			// The InneOdPodatku:54 rule applies equally to the P_39 type text of this group.
			if (_wizard.P_InneOdDochodu_Visible)
			{
				AddValidateResult(result, "InneOdDochodu:39", _wizard._p_PIT_O.P_39_Validate());
			}
			if (_wizard.P_InneOdDochodu_Visible && _wizard.P_InneOdDochodu_40_Visible)
			{
				AddValidateResult(result, "InneOdDochodu:40", _wizard._p_PIT_O.P_40_Validate());
			}
			if (_wizard.P_InneOdDochodu_Visible && _wizard.P_InneOdDochodu_41_Visible)
			{
				AddValidateResult(result, "InneOdDochodu:41", _wizard._p_PIT_O.P_41_Validate());
			}
			if (_wizard.P_WyszkolenieUczniow_Visible && _wizard.P_WyszkolenieUczniow_44_Visible)
			{
				AddValidateResult(result, "WyszkolenieUczniow:44", _wizard._p_PIT_O.P_44_Validate());
			}
			if (_wizard.P_WyszkolenieUczniow_Visible && _wizard.P_WyszkolenieUczniow_45_Visible)
			{
				AddValidateResult(result, "WyszkolenieUczniow:45", _wizard._p_PIT_O.P_45_Validate());
			}
			if (_wizard.P_PomocDomowa_Visible && _wizard.P_PomocDomowa_46_Visible)
			{
				AddValidateResult(result, "PomocDomowa:46", _wizard._p_PIT_O.P_46_Validate());
			}
			if (_wizard.P_PomocDomowa_Visible && _wizard.P_PomocDomowa_47_Visible)
			{
				AddValidateResult(result, "PomocDomowa:47", _wizard._p_PIT_O.P_47_Validate());
			}
			// Any error stops the step: the errors keyed by answer name are returned and the
			// wizard does not advance. Null means the wizard moved on.
			if (result.Count > 0)
			{
				// On this path _wizards.Next is never called, so the current step stays in place.
				return result;
			}
			// The customization is passed unchanged to the shared container, which performs the
			// move.
			_wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Going back does no validation; unsaved errors on this step do not block it.
		/// </summary>
		public override void Back()
		{
			// Calls the same shared _wizards container that Next and SubWizardClick use, so going
			// back and forward run through one navigation object.
			_wizard._wizards.Back();
		}

		/// <summary>
		/// Edit availability and enabling edit are handed straight to the shared wizard container.
		/// </summary>
		public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
	
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}

		#endregion IStepWizardForm
	}

	#endregion QuestionForm_PIT_O_Inne_ulgi
}
