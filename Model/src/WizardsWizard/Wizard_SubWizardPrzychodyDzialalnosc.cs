/*
 * Holds the answers for a business-income step in a questionnaire and turns them into a
 * two-question form. The sub-wizard owns the value wrappers and derives Polish labels, visibility
 * flags and fallback values from them. Its single question form reads and writes every value
 * through the sub-wizard, and it sends navigation and cache resets up to the owning wizard. The
 * owning wizard's current sub-wizard model is set to null by Commit, Rollback and ClearData, and
 * each of them then calls GeneratePitList and then ClearCache in that order. SetValue clears the
 * cache after each write and before it reads values back for the answer updates.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Sub-wizard model that keeps one wrapper per field. The wrappers typed as Read are only read
    /// here, and only the five writable wrappers are ever set, rolled back or cleared.
    /// </summary>
    public class Wizard_SubWizardPrzychodyDzialalnosc : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Owning wizard. It is used to reset the current sub-wizard model, regenerate the PIT
        /// list, clear the cache and move between steps.
        /// </summary>
        internal Wizard.IInternalWizard _wizards;

		internal NullableDecimalWrapperRead _p_Przychody_Czy_zPITB_Wrapper;
		internal NullableDecimalWrapperRead _p_Przychody_Czy_zPITZG_Wrapper;
		internal BoolWrapper _p_Przychody_Czy_UlgaPowrot_Wrapper;
		internal BoolWrapper _p_Przychody_Czy_UlgaRodziny_Wrapper;
		internal BoolWrapper _p_Przychody_Czy_UlgaSenior_Wrapper;
		internal BoolWrapper _p_Przychody_PrzychodyRazem_Recznie_Wrapper;
		internal NullableDecimalWrapper _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper;
		internal NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper;
		internal NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper;
		internal EnumWrapperRead<Rodzaj> _p_Przychody_Ukryty_Rodzaj_Wrapper;

		/// <summary>
		/// Any wrapper except the Rodzaj one may be null, because every use below goes through a
		/// null-conditional call with a fallback. The Rodzaj wrapper is dereferenced directly by
		/// _p_Przychody_Ukryty_Rodzaj, and every DisplayText property reads that.
		/// </summary>
		public Wizard_SubWizardPrzychodyDzialalnosc(NullableDecimalWrapperRead _p_Przychody_Czy_zPITB, NullableDecimalWrapperRead _p_Przychody_Czy_zPITZG, BoolWrapper _p_Przychody_Czy_UlgaPowrot, BoolWrapper _p_Przychody_Czy_UlgaRodziny, BoolWrapper _p_Przychody_Czy_UlgaSenior, BoolWrapper _p_Przychody_PrzychodyRazem_Recznie, NullableDecimalWrapper _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie, NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodZwolniony, NullableDecimalWrapperRead _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany, EnumWrapperRead<Rodzaj> _p_Przychody_Ukryty_Rodzaj, Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;

			_p_Przychody_Czy_zPITB_Wrapper = _p_Przychody_Czy_zPITB;
			_p_Przychody_Czy_zPITZG_Wrapper = _p_Przychody_Czy_zPITZG;
			_p_Przychody_Czy_UlgaPowrot_Wrapper = _p_Przychody_Czy_UlgaPowrot;
			_p_Przychody_Czy_UlgaRodziny_Wrapper = _p_Przychody_Czy_UlgaRodziny;
			_p_Przychody_Czy_UlgaSenior_Wrapper = _p_Przychody_Czy_UlgaSenior;
			_p_Przychody_PrzychodyRazem_Recznie_Wrapper = _p_Przychody_PrzychodyRazem_Recznie;
			_p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie;
			_p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodZwolniony;
			_p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper = _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany;
			_p_Przychody_Ukryty_Rodzaj_Wrapper = _p_Przychody_Ukryty_Rodzaj;

			// Exactly one form is created, and it is passed this sub-wizard. Enabled, Clicked and
			// GetAcSubElements all work from this array.
			questionForms = new AQuestionForm[]{ new QuestionForm_SubWizardPrzychodyDzialalnosc_Przychody(this) };
        }

		public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

		/// <summary>
		/// Keeps whatever the wrappers hold. It only detaches this sub-wizard as the current model,
		/// then rebuilds the PIT list and clears the cache.
		/// </summary>
		public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		/// <summary>
		/// Reverts only the five writable wrappers and leaves the read-only ones alone. A null
		/// wrapper is skipped, so a partly supplied sub-wizard still rolls back without error.
		/// </summary>
		public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);

			_p_Przychody_Czy_UlgaPowrot_Wrapper?.Rollback();
			_p_Przychody_Czy_UlgaRodziny_Wrapper?.Rollback();
			_p_Przychody_Czy_UlgaSenior_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_Recznie_Wrapper?.Rollback();
			_p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.Rollback();

            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		/// <summary>
		/// Same sequence as Rollback, but each writable wrapper gets ClearData instead of Rollback.
		/// The PIT list and the cache are then rebuilt afterwards.
		/// </summary>
		public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);

			_p_Przychody_Czy_UlgaPowrot_Wrapper?.ClearData();
			_p_Przychody_Czy_UlgaRodziny_Wrapper?.ClearData();
			_p_Przychody_Czy_UlgaSenior_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_Recznie_Wrapper?.ClearData();
			_p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.ClearData();

            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		/// <summary>
		/// The label is built at the time it is read, from the current Rodzaj value through KtoCo.
		/// It therefore follows any change to that value without caching.
		/// </summary>
		internal string P_Czy_DisplayText
        {
            get
            {
				return $"Przychody z pozarolniczej działalności gospodarczej - {_p_Przychody_Ukryty_Rodzaj.KtoCo()}";
            }
        }

		internal string P_Czy_zPITB_DisplayText
        {
            get
            {
				return $"Suma kwot przychodów, wykazana w załącznikach PIT/B i/lub PIT/Z {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}:";
            }
        }

		/// <summary>
		/// When the wrapper is absent this yields NullableDecimal.Empty rather than null, so
		/// ToString(FieldType.Currency) is always callable on the result.
		/// </summary>
		internal NullableDecimal _p_Przychody_Czy_zPITB
        {
            get
            {
				return _p_Przychody_Czy_zPITB_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

		internal string P_Czy_zPITZG_DisplayText
        {
            get
            {
				return $"Suma kwot przychodów, wykazana w załącznikach PIT/ZG {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}:";
            }
        }

		internal NullableDecimal _p_Przychody_Czy_zPITZG
        {
            get
            {
				// A missing wrapper yields NullableDecimal.Empty, as with zPITB, so the form can
				// always format the result as currency.
				return _p_Przychody_Czy_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

		internal bool P_Czy_zPITZG_Visible
        {
            get
            {
				// The wrapper null check runs first and short-circuits, so the comparison is never
				// reached without a wrapper. With a wrapper that holds 0, the PIT/ZG answer stays
				// hidden, and only a positive amount shows it.
				return _p_Przychody_Czy_zPITZG_Wrapper != null && _p_Przychody_Czy_zPITZG > 0;
            }
        }

		internal string P_Czy_UlgaPowrot_DisplayText
        {
            get
            {
				return $"zaznacz, jeżeli {_p_Przychody_Ukryty_Rodzaj.KtoCo()} korzysta z ulgi na powrót";
            }
        }

		internal bool _p_Przychody_Czy_UlgaPowrot
        {
            get
            {
			    // Both a missing wrapper and an unset value read as false. The setter does nothing
			    // when the wrapper is null, so a write to an absent field is silently dropped.
			    bool? value = _p_Przychody_Czy_UlgaPowrot_Wrapper?.GetValue();
				return value == null ? false : value.Value;
            }
            set
            {
			    _p_Przychody_Czy_UlgaPowrot_Wrapper?.SetValue(value);
            }
        }

		internal bool P_Czy_UlgaPowrot_Visible
        {
            get
            {
				// Visibility depends only on whether the wrapper was supplied, not on its value.
				// The UlgaRodziny and UlgaSenior checkboxes follow the same rule.
				return _p_Przychody_Czy_UlgaPowrot_Wrapper != null;
            }
        }

		internal string P_Czy_UlgaRodziny_DisplayText
        {
            get
            {
				return $"zaznacz, jeżeli {_p_Przychody_Ukryty_Rodzaj.KtoCo()} korzysta z ulgi dla rodzin 4+";
            }
        }

		internal bool _p_Przychody_Czy_UlgaRodziny
        {
            get
            {
			    bool? value = _p_Przychody_Czy_UlgaRodziny_Wrapper?.GetValue();
				return value == null ? false : value.Value;
            }
            set
            {
			    _p_Przychody_Czy_UlgaRodziny_Wrapper?.SetValue(value);
            }
        }

		internal bool P_Czy_UlgaRodziny_Visible
        {
            get
            {
				return _p_Przychody_Czy_UlgaRodziny_Wrapper != null;
            }
        }

		internal string P_Czy_UlgaSenior_DisplayText
        {
            get
            {
				return $"zaznacz, jeżeli {_p_Przychody_Ukryty_Rodzaj.KtoCo()} uzyskiwał przychody od ukończenia wieku emerytalnego";
            }
        }

		internal bool _p_Przychody_Czy_UlgaSenior
        {
            get
            {
			    bool? value = _p_Przychody_Czy_UlgaSenior_Wrapper?.GetValue();
				return value == null ? false : value.Value;
            }
            set
            {
			    _p_Przychody_Czy_UlgaSenior_Wrapper?.SetValue(value);
            }
        }

		internal bool P_Czy_UlgaSenior_Visible
        {
            get
            {
				return _p_Przychody_Czy_UlgaSenior_Wrapper != null;
            }
        }

		internal string P_PrzychodyRazem_DisplayText
        {
            get
            {
				return $"Przychody {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} z pozarolniczej działalności gospodarczej, zwolnione od podatku";
            }
        }

		internal string P_PrzychodyRazem_Recznie_DisplayText
        {
            get
            {
				return $"zaznacz jeżeli chcesz samodzielnie podać kwotę przychodu {_p_Przychody_Ukryty_Rodzaj.KogoCzego()} zwolnione od podatku";
            }
        }

		internal bool _p_Przychody_PrzychodyRazem_Recznie
        {
            get
            {
			    bool? value = _p_Przychody_PrzychodyRazem_Recznie_Wrapper?.GetValue();
				// Unchecked is also the result when the wrapper is missing. This drives which of
				// the two exempt-income answers is shown.
				return value == null ? false : value.Value;
            }
            set
            {
			    _p_Przychody_PrzychodyRazem_Recznie_Wrapper?.SetValue(value);
            }
        }

		internal string P_PrzychodyRazem_PrzychodZwolnionyRecznie_DisplayText
        {
            get
            {
				return $"Podaj sumę kwot przychodów {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}, zwolnione z podatku:";
            }
        }

		/// <summary>
		/// Raw text as entered, stored apart from the parsed amount. It is returned by
		/// GetUserValue, and it is null when the wrapper is absent.
		/// </summary>
		internal string _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_user
        {
            get
            {
			    return _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.GetValueUser();
            }
            set
            {
			    _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.SetValueUser(value);
            }
        }

		internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie
        {
            get
            {
				// The setter stores the parsed amount, and the _user property beside it stores the
				// text it came from. SetValue writes both.
				return _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
			    _p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.SetValue(value);
            }
        }

		internal bool P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible
        {
            get
            {
				// The manual amount is shown only while the manual checkbox is ticked.
				// P_PrzychodyRazem_PrzychodZwolniony_Visible is its exact negation, so exactly one
				// of the two exempt-income answers is visible at any time.
				return _p_Przychody_PrzychodyRazem_Recznie;
            }
        }

		internal string P_PrzychodyRazem_PrzychodZwolniony_DisplayText
        {
            get
            {
				return $"Przychody {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}, zwolnione od podatku:";
            }
        }

		internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodZwolniony
        {
            get
            {
				return _p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

		internal bool P_PrzychodyRazem_PrzychodZwolniony_Visible
        {
            get
            {
				return !_p_Przychody_PrzychodyRazem_Recznie;
            }
        }

		internal string P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText
        {
            get
            {
				return $"Przychody {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}, podlegające opodatkowaniu wg skali podatkowej:";
            }
        }

		internal NullableDecimal _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany
        {
            get
            {
				return _p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

		internal Rodzaj _p_Przychody_Ukryty_Rodzaj
        {
            get
            {
				// Not null-safe, unlike the other getters. Every label above depends on this
				// value.
				return _p_Przychody_Ukryty_Rodzaj_Wrapper.GetValue();
            }
        }

		public override string Name
		{
			get { return ""; }
		}

		public override bool Enabled
		{
			// Derived from the single form. The setter ignores any assignment, so enabling must be
			// done on the form itself.
			get { return questionForms.Any(qf => qf.Enabled); }
			set { }
		}

		public override bool Clicked
		{
			// True while the owning wizard's current class model is this sub-wizard's form.
			get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
		}

		public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
		{
			// The questionForms array is returned as the navigation children, without a copy.
			return questionForms;
		}
    }

	/// <summary>
	/// The form for this step. It builds question and answer definitions from the sub-wizard,
	/// applies edits back to it and validates before it advances.
	/// </summary>
	public class QuestionForm_SubWizardPrzychodyDzialalnosc_Przychody : AQuestionForm
    {
        Wizard_SubWizardPrzychodyDzialalnosc _wizard;

        public QuestionForm_SubWizardPrzychodyDzialalnosc_Przychody(Wizard_SubWizardPrzychodyDzialalnosc wizard)
        {
            _wizard = wizard;
        }

		public override AWizard Parent => _wizard;

        /// <summary>
        /// Starts false and is changed only through the Enabled setter.
        /// </summary>
        private bool _enabled;

		/// <summary>
		/// Builds both questions again on every call from the current values. Answer ids use the
		/// "Question:Field" form that the SetValue and GetUserValue switches and the AnswerUpdate
		/// list also use.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> questions = new List<QuestionDefinition>(2);

			QuestionDefinition qd_Czy = new QuestionDefinition("Czy", _wizard.P_Czy_DisplayText, "", 5);

			// The zPITB and PrzychodOpodatkowany answers use the overload without a visibility
			// argument, while the others pass their _Visible property. Checkbox values come from
			// bool.ToString, for example "True", and SetValue parses that form back.
			qd_Czy.AddAnswer(new AnswerDefinition("Czy:zPITB", _wizard._p_Przychody_Czy_zPITB.ToString(FieldType.Currency), _wizard.P_Czy_zPITB_DisplayText, AnswerType.Radio, _wizard._p_Przychody_Czy_zPITB_Wrapper?.GetHelp(), false, false));
			qd_Czy.AddAnswer(new AnswerDefinition("Czy:zPITZG", _wizard._p_Przychody_Czy_zPITZG.ToString(FieldType.Currency), _wizard.P_Czy_zPITZG_DisplayText, AnswerType.Radio, _wizard._p_Przychody_Czy_zPITZG_Wrapper?.GetHelp(), _wizard.P_Czy_zPITZG_Visible, false, false));
			qd_Czy.AddAnswer(new AnswerDefinition("Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot.ToString(), _wizard.P_Czy_UlgaPowrot_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaPowrot_Visible, false, true));
			qd_Czy.AddAnswer(new AnswerDefinition("Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny.ToString(), _wizard.P_Czy_UlgaRodziny_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaRodziny_Visible, false, true));
			qd_Czy.AddAnswer(new AnswerDefinition("Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior.ToString(), _wizard.P_Czy_UlgaSenior_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaSenior_Visible, false, true));

			questions.Add(qd_Czy);

			QuestionDefinition qd_PrzychodyRazem = new QuestionDefinition("PrzychodyRazem", _wizard.P_PrzychodyRazem_DisplayText, "", 4);

			// The manual checkbox comes first so that its value decides which of the next two
			// exempt-income answers is visible.
			qd_PrzychodyRazem.AddAnswer(new AnswerDefinition("PrzychodyRazem:Recznie", _wizard._p_Przychody_PrzychodyRazem_Recznie.ToString(), _wizard.P_PrzychodyRazem_Recznie_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_PrzychodyRazem_Recznie_Wrapper?.GetHelp(), false, true));
			qd_PrzychodyRazem.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodZwolnionyRecznie", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_DisplayText, AnswerType.Radio, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible, false, true));
			qd_PrzychodyRazem.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodZwolniony", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolniony_DisplayText, AnswerType.Radio, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, false, false));
			qd_PrzychodyRazem.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText, AnswerType.Radio, _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetHelp(), false, false));

			questions.Add(qd_PrzychodyRazem);

			return questions;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Incoming text is upper-cased with the pl-PL culture and trimmed before dispatch. For
            // example, " True " becomes "TRUE", which bool.Parse accepts because it ignores case.
            // The value must not be null, since ToUpper is called on it directly.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			switch (name)
            {
				case "Czy:UlgaPowrot":
					// bool.Parse throws FormatException for anything other than true or false in
					// any case, so a malformed checkbox value stops here before the cache is
					// cleared.
					_wizard._p_Przychody_Czy_UlgaPowrot = bool.Parse(value);
					break;

				case "Czy:UlgaRodziny":
					_wizard._p_Przychody_Czy_UlgaRodziny = bool.Parse(value);
					break;

				case "Czy:UlgaSenior":
					_wizard._p_Przychody_Czy_UlgaSenior = bool.Parse(value);
					break;

				case "PrzychodyRazem:Recznie":
					_wizard._p_Przychody_PrzychodyRazem_Recznie = bool.Parse(value);
					break;

				case "PrzychodyRazem:PrzychodZwolnionyRecznie":
					// The parsed amount is written first, and then the text. The stored user text
					// is the upper-cased, trimmed form, not the exact string the caller sent.
					_wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_user = value;
					break;

				default:
					// Only the five writable fields are accepted. The zPITB, zPITZG,
					// PrzychodZwolniony and PrzychodOpodatkowany ids, like any unknown id, throw
					// FieldNotFoundException.
					throw new FieldNotFoundException(name, this);
            }

			// Runs after the write and before any value is read back for the updates below.
			_wizard._wizards.ClearCache();

			List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>(13);

			// Each question gets an update with only its name, followed by one update per answer.
			// Those carry the formatted value, the visibility where the answer has a _Visible
			// property, and the wrapper's validation result, which is null when the wrapper is
			// missing.
			answerUpdates.Add(new AnswerUpdate("Czy"));

			answerUpdates.Add(new AnswerUpdate("Czy:zPITB", _wizard._p_Przychody_Czy_zPITB.ToString(FieldType.Currency), _wizard._p_Przychody_Czy_zPITB_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("Czy:zPITZG", _wizard._p_Przychody_Czy_zPITZG.ToString(FieldType.Currency), _wizard.P_Czy_zPITZG_Visible, _wizard._p_Przychody_Czy_zPITZG_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot.ToString(), _wizard.P_Czy_UlgaPowrot_Visible, _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny.ToString(), _wizard.P_Czy_UlgaRodziny_Visible, _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior.ToString(), _wizard.P_Czy_UlgaSenior_Visible, _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.Validate()));

			answerUpdates.Add(new AnswerUpdate("PrzychodyRazem"));

			answerUpdates.Add(new AnswerUpdate("PrzychodyRazem:Recznie", _wizard._p_Przychody_PrzychodyRazem_Recznie.ToString(), _wizard._p_Przychody_PrzychodyRazem_Recznie_Wrapper?.Validate()));
			// The visibility for both exempt-income answers is sent every time, so ticking or
			// unticking Recznie switches which of them the form displays.
			answerUpdates.Add(new AnswerUpdate("PrzychodyRazem:PrzychodZwolnionyRecznie", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("PrzychodyRazem:PrzychodZwolniony", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany.ToString(FieldType.Currency), _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate()));

            return answerUpdates;
        }

        /// <summary>
        /// Only the manual exempt amount keeps raw user text, so it is the only id that resolves
        /// here. Every other id throws.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PrzychodyRazem:PrzychodZwolnionyRecznie":
                    return _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_user;

                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        public override void SubWizardClick(string field)
        {
            // This form opens no nested sub-wizards, so any field id throws.
            throw new FieldNotFoundException(field, this);
        }

		public override string Name
		{
			get { return "Przychody"; }
		}

		public override bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		public override bool Clicked
		{
			get { return (this == _wizard._wizards.GetCurrentClassModel()); }
		}

		/// <summary>
		/// Validates the three relief checkboxes and the taxable amount, and validates the manual
		/// exempt amount only while it is visible. zPITB, zPITZG, Recznie and the computed exempt
		/// amount are not checked here.
		/// </summary>
		public override Dictionary<String, String> Next(Customization customization)
        {
            Dictionary<String, string> results = new Dictionary<String, string>();

			AddValidateResult(results, "Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.Validate());
			AddValidateResult(results, "Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.Validate());
			AddValidateResult(results, "Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.Validate());

			if(_wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible)
				AddValidateResult(results, "PrzychodyRazem:PrzychodZwolnionyRecznie", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.Validate());

			AddValidateResult(results, "PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate());

			// If any validation result was recorded, the errors keyed by field id are returned and
			// the step does not advance. Otherwise the owning wizard moves on and null is
			// returned.
			if (results.Count > 0)
                return results;

            _wizard._wizards.Next(customization);

            return null;
        }

		public override void Back()
        {
            // Backward navigation is handled entirely by the owning wizard.
            _wizard._wizards.Back();
        }

		public override bool EnableEditAvailable
        {
            get
            {
                // Always false, while EnableEdit below still passes the call on to the owning
                // wizard.
                return false;
            }
        }

		public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
