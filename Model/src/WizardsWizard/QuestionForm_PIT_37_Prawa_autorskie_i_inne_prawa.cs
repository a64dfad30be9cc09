using Model.Forms;
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;
using System.Collections.Generic;
using System.Globalization;
namespace Model.WizardsWizard
{
	/// <summary>
	/// Answer names follow the pattern "Group:field", where the group prefix is the
	/// QuestionDefinition name. The same strings appear in GetQuestionForm, SetValue, GetUserValue,
	/// the update list and Next, so a rename must be made in all five places.
	/// </summary>
	public class QuestionForm_PIT_37_Prawa_autorskie_i_inne_prawa : AQuestionForm
	{
		/// <summary>
		/// Holds all answer values, visibility flags and the shared wizard navigator; the form only
		/// reads and writes through it.
		/// </summary>
		Wizard_PIT_37 _wizard;
        /// <summary>
        /// Starts false, so Enabled reads false until the setter has been called with true.
        /// </summary>
        bool _enabled;
		public QuestionForm_PIT_37_Prawa_autorskie_i_inne_prawa(Wizard_PIT_37 wizard)
		{
			_wizard = wizard;
		}

        public override AWizard Parent { get { return _wizard; } }
        /// <summary>
        /// The page counts as visible when at least one of its four groups is visible; with all
        /// four hidden the whole page is hidden.
        /// </summary>
        public override bool Visible { get { return _wizard.P_PrawaAutorskie_Visible || _wizard.P_PrawaAutorskieAutorskie_Visible || _wizard.P_PrawaAutorskieMalzonek_Visible || _wizard.P_PrawaAutorskieMalzonekAutorskie_Visible; } }
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 4 matches the four groups added below.
			var list = new List<QuestionDefinition>(4);

			// Hidden groups are still added, with their visibility flag passed in, so the list
			// always has four entries. The last argument equals the number of answers this group
			// receives (4 here, 2 for the 50%-costs groups).
			var qd = new QuestionDefinition("PrawaAutorskie", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT (Melsarel)", "", _wizard.P_PrawaAutorskie_Visible, 4);
            // Every amount uses FieldType.Currency; SetValue, GetUserValue and the update list must keep the same
            // type per field, or the shown and parsed values will differ.
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskie:69", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 70)", AnswerType.Decimal, PIT_37._field_p_69.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskie:70", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_70.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów:", AnswerType.Decimal, PIT_37._field_p_70.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskie:73", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_73.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 72)", AnswerType.Decimal, PIT_37._field_p_73.Help, false, true));
            // The checkbox value is bool.ToString, so it arrives as "True" or "False"; SetValue
            // parses it back with bool.Parse.
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskie:69_Autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie.ToString(), "zaznacz, jeżeli melsarel otrzymywał przychody z praw autorskich i innych praw majątkowych, do których stosuje się 50% koszty uzyskania przychodów", AnswerType.Checkbox, "", false, true));
            list.Add(qd);


            // The 50%-costs group has only the revenue and costs amounts, with no tax-advance
            // amount and no checkbox.
            qd = new QuestionDefinition("PrawaAutorskieAutorskie", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT, do których stosuje się 50% koszty uzyskania przychodów (Melsarel)", "", _wizard.P_PrawaAutorskieAutorskie_Visible, 2);
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieAutorskie:74", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_74.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 73)", AnswerType.Decimal, PIT_37._field_p_74.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieAutorskie:75", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_75.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 74)", AnswerType.Decimal, PIT_37._field_p_75.Help, false, true));
            list.Add(qd);


            // Mirrors the taxpayer group for the spouse, using fields 106, 107 and 110 and the
            // checkbox stored as 104_Autorskie.
            qd = new QuestionDefinition("PrawaAutorskieMalzonek", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT (Małżonek)", "", _wizard.P_PrawaAutorskieMalzonek_Visible, 4);
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:106", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_106.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 70)", AnswerType.Decimal, PIT_37._field_p_106.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:107", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_107.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów:", AnswerType.Decimal, PIT_37._field_p_107.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:110", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_110.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 72)", AnswerType.Decimal, PIT_37._field_p_110.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:104_Autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie.ToString(), "zaznacz, jeżeli małżonek otrzymywał przychody z praw autorskich i innych praw majątkowych, do których stosuje się 50% koszty uzyskania przychodów", AnswerType.Checkbox, "", false, true));
            list.Add(qd);


            qd = new QuestionDefinition("PrawaAutorskieMalzonekAutorskie", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT, do których stosuje się 50% koszty uzyskania przychodów (Małżonek)", "", _wizard.P_PrawaAutorskieMalzonekAutorskie_Visible, 2);
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonekAutorskie:111", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_111.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 73)", AnswerType.Decimal, PIT_37._field_p_111.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonekAutorskie:112", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_112.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 74)", AnswerType.Decimal, PIT_37._field_p_112.Help, false, true));
            list.Add(qd);

            return list;
        }
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalisation runs before the switch, so every stored value, including the raw _user
            // text, is trimmed and upper-cased with Polish culture rules. A null value would fail
            // here before any field is touched.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "PrawaAutorskie:69":
				// The amount is parsed as currency into the typed field while the normalised text
				// is kept separately, so GetUserValue can return what was typed even when parsing
				// yields no number.
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_user = value;
				break;
				case "PrawaAutorskie:70":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_70 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_70_user = value;
				break;
				case "PrawaAutorskie:73":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_73 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_73_user = value;
				break;
				case "PrawaAutorskie:69_Autorskie":
				// bool.Parse ignores case, so the upper-cased "TRUE" or "FALSE" still parses; any
				// other text throws and leaves the flag unchanged. Checkboxes have no _user copy.
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie = bool.Parse(value);
				break;
				case "PrawaAutorskieAutorskie:74":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_74 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_74_user = value;
				break;
				case "PrawaAutorskieAutorskie:75":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_75 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_75_user = value;
				break;
				case "PrawaAutorskieMalzonek:106":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_106 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_106_user = value;
				break;
				case "PrawaAutorskieMalzonek:107":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_107 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_107_user = value;
				break;
				case "PrawaAutorskieMalzonek:110":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_110 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_110_user = value;
				break;
				case "PrawaAutorskieMalzonek:104_Autorskie":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie = bool.Parse(value);
				break;
				case "PrawaAutorskieMalzonekAutorskie:111":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_111 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_111_user = value;
				break;
				case "PrawaAutorskieMalzonekAutorskie:112":
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_112 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_112_user = value;
				break;
				// An unknown name throws before any field changes and before the cache is cleared.
				default:
					throw new FieldNotFoundException(name, this);
			}
			// Runs after the new value is stored and before the visibility flags and validators
			// are read below, so the update list is built after the change.
			_wizard._wizards.ClearCache();
			// Sixteen entries are added: one visibility update per group (4) and one per answer
			// (12), whichever answer was edited.
			var list = new List<AnswerUpdate>(16);
            // Group entries carry only the visibility flag, so a change in one answer can show or
            // hide another group in the same round trip.
            list.Add(new AnswerUpdate("PrawaAutorskie", _wizard.P_PrawaAutorskie_Visible));
            // Amount entries carry the formatted stored value together with the validation result
            // of the matching PIT_37 field.
            list.Add(new AnswerUpdate("PrawaAutorskie:69", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69.ToString(FieldType.Currency), _wizard._p_PIT_37.P_69_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskie:70", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_70.ToString(FieldType.Currency), _wizard._p_PIT_37.P_70_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskie:73", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_73.ToString(FieldType.Currency), _wizard._p_PIT_37.P_73_Validate()));
            // Checkbox entries carry no validation result.
            list.Add(new AnswerUpdate("PrawaAutorskie:69_Autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie.ToString()));
            list.Add(new AnswerUpdate("PrawaAutorskieAutorskie", _wizard.P_PrawaAutorskieAutorskie_Visible));
            list.Add(new AnswerUpdate("PrawaAutorskieAutorskie:74", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_74.ToString(FieldType.Currency), _wizard._p_PIT_37.P_74_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskieAutorskie:75", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_75.ToString(FieldType.Currency), _wizard._p_PIT_37.P_75_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonek", _wizard.P_PrawaAutorskieMalzonek_Visible));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonek:106", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_106.ToString(FieldType.Currency), _wizard._p_PIT_37.P_106_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonek:107", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_107.ToString(FieldType.Currency), _wizard._p_PIT_37.P_107_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonek:110", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_110.ToString(FieldType.Currency), _wizard._p_PIT_37.P_110_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonek:104_Autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie.ToString()));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonekAutorskie", _wizard.P_PrawaAutorskieMalzonekAutorskie_Visible));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonekAutorskie:111", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_111.ToString(FieldType.Currency), _wizard._p_PIT_37.P_111_Validate()));
            list.Add(new AnswerUpdate("PrawaAutorskieMalzonekAutorskie:112", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_112.ToString(FieldType.Currency), _wizard._p_PIT_37.P_112_Validate()));
            return list;

        }

        /// <summary>
        /// Only the ten amount fields keep raw user text; the two checkbox names fall to the
        /// default branch and throw.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PrawaAutorskie:69":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_user;
                case "PrawaAutorskie:70":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_70_user;
                case "PrawaAutorskie:73":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_73_user;
                case "PrawaAutorskieAutorskie:74":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_74_user;
                case "PrawaAutorskieAutorskie:75":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_75_user;
                case "PrawaAutorskieMalzonek:106":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_106_user;
                case "PrawaAutorskieMalzonek:107":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_107_user;
                case "PrawaAutorskieMalzonek:110":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_110_user;
                case "PrawaAutorskieMalzonekAutorskie:111":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_111_user;
                case "PrawaAutorskieMalzonekAutorskie:112":
                return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_112_user;
                default:
					throw new FieldNotFoundException(name, this);
			}
		}
		
        /// <summary>
        /// No answer on this page opens a sub-wizard, so every field name throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }
        public override string Name { get { return "Prawa autorskie i inne prawa"; } }
        /// <summary>
        /// Both the stored flag and Visible must hold; for example, setting Enabled to true while
        /// all four groups are hidden still reads false.
        /// </summary>
        public override bool Enabled { get { return _enabled && Visible; } set { _enabled = value; } }
        public override bool Clicked
        {
            // Compared by reference with the navigator's current model, so it is true only while
            // this instance is the displayed page.
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }

        /// <summary>
        /// Returns a map of failed fields and stays on the page, or advances and returns null when
        /// nothing was added.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            //zerowanie slidera niewidocznego
            if (!_wizard.P_PrawaAutorskie_Visible)
                _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie = false;
            // The 50%-costs groups have no checkbox, so only the two plain groups need this reset.
            if (!_wizard.P_PrawaAutorskieMalzonek_Visible)
                _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie = false;
            // Only fields in visible groups are validated; a hidden group with stale invalid
            // amounts does not block navigation. For example, with only the spouse group visible,
            // just 106, 107 and 110 are checked.
            Dictionary<string, string> ret = new Dictionary<string, string>();
            if (_wizard.P_PrawaAutorskie_Visible)
                AddValidateResult(ret, "PrawaAutorskie:69", _wizard._p_PIT_37.P_69_Validate());
            if (_wizard.P_PrawaAutorskie_Visible)
                AddValidateResult(ret, "PrawaAutorskie:70", _wizard._p_PIT_37.P_70_Validate());
            if (_wizard.P_PrawaAutorskie_Visible)
                AddValidateResult(ret, "PrawaAutorskie:73", _wizard._p_PIT_37.P_73_Validate());
            if (_wizard.P_PrawaAutorskieAutorskie_Visible)
                AddValidateResult(ret, "PrawaAutorskieAutorskie:74", _wizard._p_PIT_37.P_74_Validate());
            if (_wizard.P_PrawaAutorskieAutorskie_Visible)
                AddValidateResult(ret, "PrawaAutorskieAutorskie:75", _wizard._p_PIT_37.P_75_Validate());
            if (_wizard.P_PrawaAutorskieMalzonek_Visible)
                AddValidateResult(ret, "PrawaAutorskieMalzonek:106", _wizard._p_PIT_37.P_106_Validate());
            if (_wizard.P_PrawaAutorskieMalzonek_Visible)
                AddValidateResult(ret, "PrawaAutorskieMalzonek:107", _wizard._p_PIT_37.P_107_Validate());
            if (_wizard.P_PrawaAutorskieMalzonek_Visible)
                AddValidateResult(ret, "PrawaAutorskieMalzonek:110", _wizard._p_PIT_37.P_110_Validate());
            if (_wizard.P_PrawaAutorskieMalzonekAutorskie_Visible)
                AddValidateResult(ret, "PrawaAutorskieMalzonekAutorskie:111", _wizard._p_PIT_37.P_111_Validate());
            if (_wizard.P_PrawaAutorskieMalzonekAutorskie_Visible)
                AddValidateResult(ret, "PrawaAutorskieMalzonekAutorskie:112", _wizard._p_PIT_37.P_112_Validate());
            // Any entry that AddValidateResult placed in ret blocks the move, and the caller
            // receives the collected entries keyed by answer name.
            if (ret.Count > 0)
                return ret;
            // Navigation happens only after every visible field has been checked, so the checkbox
            // resets above are already applied when the next page is reached.
            _wizard._wizards.Next(customization);
            return null;
        }
        /// <summary>
        /// Back performs no validation and no reset of hidden checkboxes; it only delegates to the
        /// shared navigator.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }
        /// <summary>
        /// Both edit members delegate to the shared navigator, so this page never holds edit state
        /// itself.
        /// </summary>
        public override bool EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }
        public override void EnableEdit() { _wizard._wizards.EnableEdit(); }
	}
}
