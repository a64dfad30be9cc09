using System;
using System.Collections.Generic;

using System.Globalization;
using Common.Forms;
using Common.Wizards;
using Common;
using Model.Forms;
using Common.Custom;
using Model;

namespace Model.WizardsWizard
{
    /// <summary>
    /// A question page that keeps no answer data of its own: every read and write goes to fields on
    /// the Wizard_PIT_36 passed to the constructor, so other pages and the PIT_36 model see the
    /// same values.
    /// </summary>
    public class QuestionForm_PIT_36_Prawa_autorskie_i_inne_prawa : Common.Wizards.AQuestionForm
    {
        /// <summary>
        /// Owning wizard whose fields hold every answer shown here; it also gives access to the
        /// PIT_36 model (_p_PIT_36) and to the shared wizard collection (_wizards).
        /// </summary>
        private Wizard_PIT_36 _wizard;

        /// <summary>
        /// Raw enabled flag set through Enabled; the getter also requires Visible, so this value
        /// alone doesn't decide whether the page is enabled.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Keeps a reference to the given wizard rather than a snapshot, so later changes to its
        /// fields show up in every member of this page.
        /// </summary>
        public QuestionForm_PIT_36_Prawa_autorskie_i_inne_prawa(Wizard_PIT_36 wizard)
        {
            _wizard = wizard;
        }

		
		/// <summary>
		/// Returns the same wizard that the constructor received.
		/// </summary>
		public override AWizard Parent 
		{
			get 
			{
				return _wizard;
			}
		}

        /// <summary>
        /// The page is visible while at least one of its four groups is visible; when all four
        /// flags are false, the whole page is hidden.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return _wizard.P_PrawaAutorskie_Visible || _wizard.P_PrawaAutorskieAutorskie_Visible || _wizard.P_PrawaAutorskieMalzonek_Visible || _wizard.P_PrawaAutorskieMalzonekAutorskie_Visible 
					;
            }
        }

        #region AQuestion
        /// <summary>
        /// Builds four questions in a fixed order, each getting its visibility from the wizard and
        /// a final number that equals the count of answers added to it (4, 2, 4, 2). Answer ids
        /// take the form "Group:field". SetValue, GetUserValue, SubWizardClick and Next switch on
        /// exactly these strings, so renaming one here means changing it in each of those places.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> questionFormDefinition = new List<QuestionDefinition>(4);
            QuestionDefinition question;

            question = new QuestionDefinition("PrawaAutorskie", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT (Melsarel)", "", _wizard.P_PrawaAutorskie_Visible, 4);
			// The four answers whose sixth argument is true (105, 106, 167, 168) are the same four
			// names that SubWizardClick accepts.
			question.AddAnswer(new AnswerDefinition("PrawaAutorskie:105", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_105.ToString(FieldType.Currency), "Podaj sumę kwot przychodów:", AnswerType.Decimal,(""),true,true));
			question.AddAnswer(new AnswerDefinition("PrawaAutorskie:106", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_106.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów:", AnswerType.Decimal,(""),true,true));
			// Field 109 is formatted as an Integer, not as Currency, and SetValue parses it with
			// FieldType.Integer, so the display and the stored value use the same type.
			question.AddAnswer(new AnswerDefinition("PrawaAutorskie:109", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_109.ToString(FieldType.Integer), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 72)", AnswerType.Decimal,PIT_36._field_p_109.Help,false,true));
			// A checkbox answer is shown through bool.ToString, which gives "True" or "False";
			// SetValue later parses that text back with Boolean.Parse.
			question.AddAnswer(new AnswerDefinition("PrawaAutorskie:121_autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie.ToString(), "zaznacz, jeżeli melsarel otrzymywał przychody z praw autorskich i innych praw majątkowych, do których stosuje się 50% koszty uzyskania przychodów", AnswerType.Checkbox,("")	,false,true ));
            questionFormDefinition.Add(question);
            // This group has two amount answers and no checkbox, so its count argument is 2.
            question = new QuestionDefinition("PrawaAutorskieAutorskie", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT, do których stosuje się 50% koszty uzyskania przychodów (Melsarel)", "", _wizard.P_PrawaAutorskieAutorskie_Visible, 2);
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieAutorskie:110", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_110.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 73)", AnswerType.Decimal,PIT_36._field_p_110.Help,false,true));
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieAutorskie:111", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_111.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 74)", AnswerType.Decimal,PIT_36._field_p_111.Help,false,true));
            questionFormDefinition.Add(question);
            // Mirrors the first group for the spouse, using fields 167, 168, 171 and checkbox 183
            // in place of 105, 106, 109 and 121.
            question = new QuestionDefinition("PrawaAutorskieMalzonek", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT (Małżonek)", "", _wizard.P_PrawaAutorskieMalzonek_Visible, 4);
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:167", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_167.ToString(FieldType.Currency), "Podaj sumę kwot przychodów:", AnswerType.Decimal,(""),true,true));
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:168", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_168.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów:", AnswerType.Decimal,(""),true,true));
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:171", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_171.ToString(FieldType.Integer), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 72)", AnswerType.Decimal,PIT_36._field_p_171.Help,false,true));
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonek:183_autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie.ToString(), "zaznacz, jeżeli małżonek otrzymywał przychody z praw autorskich i innych praw majątkowych, do których stosuje się 50% koszty uzyskania przychodów", AnswerType.Checkbox,("")	,false,true ));
            questionFormDefinition.Add(question);
            // Spouse counterpart of the second group, using fields 172 and 173.
            question = new QuestionDefinition("PrawaAutorskieMalzonekAutorskie", "Podaj kwotę przychodów z praw autorskich i innych praw majątkowych, o których mowa w art. 18 ustawy o PIT, do których stosuje się 50% koszty uzyskania przychodów (Małżonek)", "", _wizard.P_PrawaAutorskieMalzonekAutorskie_Visible, 2);
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonekAutorskie:172", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_172.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 73)", AnswerType.Decimal,PIT_36._field_p_172.Help,false,true));
			question.AddAnswer(new AnswerDefinition("PrawaAutorskieMalzonekAutorskie:173", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_173.ToString(FieldType.Currency), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 74)", AnswerType.Decimal,PIT_36._field_p_173.Help,false,true));
            questionFormDefinition.Add(question);

            return questionFormDefinition;
        }

        /// <summary>
        /// Stores one answer and returns the new state of the whole page, not just the changed
        /// field. A null value fails at the ToUpper call, and a name that isn't listed throws
        /// FieldNotFoundException before anything is written.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The value is upper-cased with Polish culture rules and trimmed before it is stored.
            // For example, " true " becomes "TRUE", which Boolean.Parse accepts because it ignores
            // case. The same cleaned text is what the _user fields keep.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "PrawaAutorskie:105":
					// Numeric answers are written twice: once parsed as a NullableDecimal of the
					// field's type for calculations, and once as the cleaned text in the matching
					// _user field, which GetUserValue returns.
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_105 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_105_user = value;
                    break;
                case "PrawaAutorskie:106":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_106 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_106_user = value;
                    break;
                case "PrawaAutorskie:109":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_109 = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_109_user = value;
                    break;
                case "PrawaAutorskie:121_autorskie":
					// Checkbox answers keep no _user text. Boolean.Parse throws FormatException
					// for anything other than true or false text, including an empty string.
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie = Boolean.Parse(value);
                    break;
                case "PrawaAutorskieAutorskie:110":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_110 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_110_user = value;
                    break;
                case "PrawaAutorskieAutorskie:111":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_111 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_111_user = value;
                    break;
                case "PrawaAutorskieMalzonek:167":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_167 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_167_user = value;
                    break;
                case "PrawaAutorskieMalzonek:168":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_168 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_168_user = value;
                    break;
                case "PrawaAutorskieMalzonek:171":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_171 = new NullableDecimal(FieldType.Integer, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_171_user = value;
                    break;
                case "PrawaAutorskieMalzonek:183_autorskie":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie = Boolean.Parse(value);
                    break;
                case "PrawaAutorskieMalzonekAutorskie:172":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_172 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_172_user = value;
                    break;
                case "PrawaAutorskieMalzonekAutorskie:173":
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_173 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_173_user = value;
                    break;

                default:
                    throw new FieldNotFoundException(name, this);
            }
            // The shared cache is cleared after the write and before any visibility flag or
            // validation below is read, so the reply is computed after the new value has been
            // stored.
            _wizard._wizards.ClearCache();
            // Sixteen entries follow, which matches the initial capacity: four group visibility
            // flags, ten numeric answers each paired with its PIT_36 validation result, and two
            // checkboxes with no validation.
            List<AnswerUpdate> updates = new List<AnswerUpdate>(16);
			// Entries that carry only a group name report that group's visibility, so a changed
			// answer can show or hide other groups on the same page.
			updates.Add(new AnswerUpdate("PrawaAutorskie", _wizard.P_PrawaAutorskie_Visible));
			updates.Add(new AnswerUpdate("PrawaAutorskie:105", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_105.ToString(FieldType.Currency), _wizard._p_PIT_36.P_105_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskie:106", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_106.ToString(FieldType.Currency), _wizard._p_PIT_36.P_106_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskie:109", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_109.ToString(FieldType.Integer), _wizard._p_PIT_36.P_109_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskie:121_autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie.ToString()));
			updates.Add(new AnswerUpdate("PrawaAutorskieAutorskie", _wizard.P_PrawaAutorskieAutorskie_Visible));
			updates.Add(new AnswerUpdate("PrawaAutorskieAutorskie:110", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_110.ToString(FieldType.Currency), _wizard._p_PIT_36.P_110_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskieAutorskie:111", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_111.ToString(FieldType.Currency), _wizard._p_PIT_36.P_111_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonek", _wizard.P_PrawaAutorskieMalzonek_Visible));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonek:167", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_167.ToString(FieldType.Currency), _wizard._p_PIT_36.P_167_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonek:168", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_168.ToString(FieldType.Currency), _wizard._p_PIT_36.P_168_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonek:171", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_171.ToString(FieldType.Integer), _wizard._p_PIT_36.P_171_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonek:183_autorskie", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie.ToString()));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonekAutorskie", _wizard.P_PrawaAutorskieMalzonekAutorskie_Visible));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonekAutorskie:172", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_172.ToString(FieldType.Currency), _wizard._p_PIT_36.P_172_Validate()));
			updates.Add(new AnswerUpdate("PrawaAutorskieMalzonekAutorskie:173", _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_173.ToString(FieldType.Currency), _wizard._p_PIT_36.P_173_Validate()));
			return updates;
        }

        /// <summary>
        /// Returns the raw text last stored by SetValue for the ten numeric answers only. Checkbox
        /// names aren't listed here, so they fall through to FieldNotFoundException, just like
        /// unknown names.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PrawaAutorskie:105":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_105_user;
                case "PrawaAutorskie:106":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_106_user;
                case "PrawaAutorskie:109":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_109_user;
                case "PrawaAutorskieAutorskie:110":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_110_user;
                case "PrawaAutorskieAutorskie:111":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieAutorskie_111_user;
                case "PrawaAutorskieMalzonek:167":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_167_user;
                case "PrawaAutorskieMalzonek:168":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_168_user;
                case "PrawaAutorskieMalzonek:171":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_171_user;
                case "PrawaAutorskieMalzonekAutorskie:172":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_172_user;
                case "PrawaAutorskieMalzonekAutorskie:173":
                    return _wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonekAutorskie_173_user;

                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Opens a sub-wizard for one of four amount fields by making it the current sub-wizard
        /// model of the shared collection; any other field name throws. The lambdas read
        /// _wizard._p_PIT_36 each time they run, so the sub-wizard always works on the wizard's
        /// current PIT_36 object.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                case "PrawaAutorskie:105":
                    // Arguments, in order: a read-write wrapper over P_105_zPL (value, setter,
                    // user text, setter for user text, label suffix, validation, help), a
                    // read-only wrapper over P_105_zPITZG, a read-only wrapper over the total
                    // P_105 with its validation, the person kind, and the label word.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPrzychodyKoszty(new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_105_zPL, value => _wizard._p_PIT_36.P_105_zPL = value, () => _wizard._p_PIT_36._p_105_zPL_user, value => _wizard._p_PIT_36._p_105_zPL_user = value, " (PIT-11 poz. 70)", () => _wizard._p_PIT_36.P_105_zPL_Validate(), PIT_36._field_p_105_zPL.Help), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_105_zPITZG), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_105, () => _wizard._p_PIT_36.P_105_Validate()), Rodzaj.Melsarel,
						"przychodów",

						_wizard._wizards));
                    break;
                case "PrawaAutorskie:106":
                    // Same setup as 105, built on the 106 fields, but this wrapper gets no label
                    // suffix argument.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPrzychodyKoszty(new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_106_zPL, value => _wizard._p_PIT_36.P_106_zPL = value, () => _wizard._p_PIT_36._p_106_zPL_user, value => _wizard._p_PIT_36._p_106_zPL_user = value, () => _wizard._p_PIT_36.P_106_zPL_Validate(), PIT_36._field_p_106_zPL.Help), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_106_zPITZG), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_106, () => _wizard._p_PIT_36.P_106_Validate()), Rodzaj.Melsarel,
						"kosztów uzyskania przychodów",

						_wizard._wizards));
                    break;
                case "PrawaAutorskieMalzonek:167":
                    // The spouse's entries pass Rodzaj.Malzonek, while the taxpayer's entries pass
                    // Rodzaj.Melsarel. The rest of the setup mirrors fields 105 and 106.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPrzychodyKoszty(new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_167_zPL, value => _wizard._p_PIT_36.P_167_zPL = value, () => _wizard._p_PIT_36._p_167_zPL_user, value => _wizard._p_PIT_36._p_167_zPL_user = value, " (PIT-11 poz. 70)", () => _wizard._p_PIT_36.P_167_zPL_Validate(), PIT_36._field_p_167_zPL.Help), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_167_zPITZG), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_167, () => _wizard._p_PIT_36.P_167_Validate()), Rodzaj.Malzonek,
						"przychodów",

						_wizard._wizards));
                    break;
                case "PrawaAutorskieMalzonek:168":
                    // Spouse counterpart of 106, again built without a label suffix.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPrzychodyKoszty(new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_168_zPL, value => _wizard._p_PIT_36.P_168_zPL = value, () => _wizard._p_PIT_36._p_168_zPL_user, value => _wizard._p_PIT_36._p_168_zPL_user = value, () => _wizard._p_PIT_36.P_168_zPL_Validate(), PIT_36._field_p_168_zPL.Help), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_168_zPITZG), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_168, () => _wizard._p_PIT_36.P_168_Validate()), Rodzaj.Malzonek,
						"kosztów uzyskania przychodów",

						_wizard._wizards));
                    break;

                default:
                    throw new FieldNotFoundException(field, this);
            }
        }

        /// <summary>
        /// Fixed display title for this page.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Prawa autorskie i inne prawa";
            }
        }

        /// <summary>
        /// Setting true on a hidden page still reads back false, because the getter also requires
        /// Visible.
        /// </summary>
        public override bool Enabled
        {
            get { return _enabled && Visible; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Compares by reference against the collection's current class model, so this is true only
        /// while this exact page object is the current one.
        /// </summary>
        public override bool Clicked 
        {
            get { return (this == _wizard._wizards.GetCurrentClassModel()); }
        }

        /// <summary>
        /// Returns a dictionary of per-field validation results and stays on the page, or advances
        /// the shared collection and returns null when nothing was added.
        /// </summary>
        public override Dictionary<string,string> Next(Customization customization)
        {
				// When a group is hidden its checkbox is forced to false, so a tick left in a
				// group that is no longer shown doesn't carry forward.
				if (!_wizard.P_PrawaAutorskie_Visible) {
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie = false;
				}
				if (!_wizard.P_PrawaAutorskieMalzonek_Visible) {
					_wizard._p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie = false;
				}

            Dictionary<string,string> result = new Dictionary<string,string>();
            
			// Each visible field's validation result is passed to AddValidateResult under the same
			// answer id used in GetQuestionForm. Fields in hidden groups are skipped, so their
			// values never block moving forward.
			if (_wizard.P_PrawaAutorskie_Visible) {
                AddValidateResult(result, "PrawaAutorskie:105", _wizard._p_PIT_36.P_105_Validate());
            }
			if (_wizard.P_PrawaAutorskie_Visible) {
                AddValidateResult(result, "PrawaAutorskie:106", _wizard._p_PIT_36.P_106_Validate());
            }
			if (_wizard.P_PrawaAutorskie_Visible) {
                AddValidateResult(result, "PrawaAutorskie:109", _wizard._p_PIT_36.P_109_Validate());
            }
			if (_wizard.P_PrawaAutorskieAutorskie_Visible) {
                AddValidateResult(result, "PrawaAutorskieAutorskie:110", _wizard._p_PIT_36.P_110_Validate());
            }
			if (_wizard.P_PrawaAutorskieAutorskie_Visible) {
                AddValidateResult(result, "PrawaAutorskieAutorskie:111", _wizard._p_PIT_36.P_111_Validate());
            }
			if (_wizard.P_PrawaAutorskieMalzonek_Visible) {
                AddValidateResult(result, "PrawaAutorskieMalzonek:167", _wizard._p_PIT_36.P_167_Validate());
            }
			if (_wizard.P_PrawaAutorskieMalzonek_Visible) {
                AddValidateResult(result, "PrawaAutorskieMalzonek:168", _wizard._p_PIT_36.P_168_Validate());
            }
			if (_wizard.P_PrawaAutorskieMalzonek_Visible) {
                AddValidateResult(result, "PrawaAutorskieMalzonek:171", _wizard._p_PIT_36.P_171_Validate());
            }
			if (_wizard.P_PrawaAutorskieMalzonekAutorskie_Visible) {
                AddValidateResult(result, "PrawaAutorskieMalzonekAutorskie:172", _wizard._p_PIT_36.P_172_Validate());
            }
			if (_wizard.P_PrawaAutorskieMalzonekAutorskie_Visible) {
                AddValidateResult(result, "PrawaAutorskieMalzonekAutorskie:173", _wizard._p_PIT_36.P_173_Validate());
            }
            // For example, if only the spouse groups are visible and AddValidateResult records
            // something for 167, the dictionary comes back with that entry and the wizard does not
            // advance.
            if (result.Count > 0)
            {
                return result;
            }

            // Moving forward happens only here, after every visible field has been checked.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Back needs no validation and passes straight to the shared collection.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Reflects the shared collection's setting, so every page of the wizard reports the same
        /// value.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get { return _wizard._wizards.EnableEditAvailable; }              
        }

        /// <summary>
        /// Passes the request to the shared collection; this page keeps no edit state of its own.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
        #endregion 

    }
}
