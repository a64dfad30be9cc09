/*
 * Drives one page of the PIT-37 wizard that collects social insurance contribution amounts in two
 * parallel groups, Spoleczne and SpoleczneMalzonek, each with three PIT-11 entries and a total.
 * GetQuestionForm turns fields of the Wizard_PIT_37 into question definitions, SetValue parses
 * typed text back into those fields and returns a snapshot of the whole page, and GetUserValue
 * hands back the text last entered. The total is not edited through SetValue: clicking it opens a
 * Wizard_SubWizardSpoleczneZdrowotne whose wrappers reach the _p_PIT_37 form through closures.
 * Next validates only the fields currently visible and advances the shared wizard collection only
 * when it collected no validation result.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Keeps no answer data of its own. Every value it shows or writes lives on the Wizard_PIT_37
    /// given to the constructor, and navigation, caching and the current-model lookup all go
    /// through that wizard's _wizards collection.
    /// </summary>
    public class QuestionForm_PIT_37_Skladki_na_ubezpieczenie_spoleczne : AQuestionForm
    {
        /// <summary>
        /// Set once in the constructor and never replaced. The constructor does not check it, so a
        /// null wizard only fails with a NullReferenceException at the first member that reads it.
        /// </summary>
        private Wizard_PIT_37 _wizard;

        /// <summary>
        /// Backing flag for Enabled. It starts false, so the page reports itself disabled until a
        /// caller sets it.
        /// </summary>
        bool _enabled;

        public QuestionForm_PIT_37_Skladki_na_ubezpieczenie_spoleczne(Wizard_PIT_37 wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent => _wizard;

        /// <summary>
        /// The page counts as visible when either group is visible. With both group flags false it
        /// reports invisible whatever the field values are, and that also forces Enabled to false.
        /// </summary>
        public override bool Visible => _wizard.P_Spoleczne_Visible || _wizard.P_SpoleczneMalzonek_Visible;

        /// <summary>
        /// Builds a fresh list on each call from the wizard's current fields. Group and answer
        /// visibility are read now, so a later change needs another call, or the updates returned
        /// by SetValue, to show.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var form = new List<QuestionDefinition>(2);

            var q1 = new QuestionDefinition("Spoleczne", "Podaj kwotę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników (Melsarel)", "", _wizard.P_Spoleczne_Visible, 4);
            // Each PIT-11 entry is prefilled with the parsed amount formatted as currency, not the
            // text the user typed. That typed text is stored separately and is what GetUserValue
            // returns.
            q1.AddAnswer(new AnswerDefinition("Spoleczne:126_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11.ToString(FieldType.Currency), "Składka na ubezpieczenie społeczne: (PIT-11 poz. 95)", AnswerType.Decimal, PIT_37._field_p_126_zPIT11.Help, _wizard.P_Spoleczne_126_zPIT11_Visible, false, true));
            q1.AddAnswer(new AnswerDefinition("Spoleczne:126_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_26E.ToString(FieldType.Currency), "Składka na ubezpieczenie społeczne, dotycząca przychodu otrzymanego do ukończenia 26. roku życia lub od ukończenia wieku emerytalnego: (PIT-11 poz. 96)", AnswerType.Decimal, PIT_37._field_p_126_zPIT11_26E.Help, _wizard.P_Spoleczne_126_zPIT11_26E_Visible, false, true));
            q1.AddAnswer(new AnswerDefinition("Spoleczne:126_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_nieodliczane.ToString(FieldType.Currency), "Składka na ubezpieczenie społeczne, dotycząca przychodu zwolnionego od podatku w ramach ulgi do 26 roku życia, dla pracujących emerytów, na powrót oraz rodzin 4+: (PIT-11 poz. 97)", AnswerType.Decimal, PIT_37._field_p_126_zPIT11_nieodliczane.Help, _wizard.P_Spoleczne_126_zPIT11_nieodliczane_Visible, false, true));
            // The total's visibility argument is fixed to true, so it shows whenever its question
            // does. It also leaves out the trailing argument that the three entries pass. Its
            // value changes through SubWizardClick, and SetValue has no case for it.
            q1.AddAnswer(new AnswerDefinition("Spoleczne:126", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126.ToString(FieldType.Currency), "Kwota możliwa do odliczenia:", AnswerType.Decimal, PIT_37._field_p_126.Help, true, false));
            form.Add(q1);

            // Same layout as the first question, built from the 127 fields and the
            // SpoleczneMalzonek visibility flags. Answer names follow the pattern group, colon,
            // field, which SetValue, GetUserValue and SubWizardClick all switch on.
            var q2 = new QuestionDefinition("SpoleczneMalzonek", "Podaj kwotę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników (Małżonek)", "", _wizard.P_SpoleczneMalzonek_Visible, 4);
            q2.AddAnswer(new AnswerDefinition("SpoleczneMalzonek:127_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11.ToString(FieldType.Currency), "Składka na ubezpieczenie społeczne: (PIT-11 poz. 95)", AnswerType.Decimal, PIT_37._field_p_127_zPIT11.Help, _wizard.P_SpoleczneMalzonek_127_zPIT11_Visible, false, true));
            q2.AddAnswer(new AnswerDefinition("SpoleczneMalzonek:127_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_26E.ToString(FieldType.Currency), "Składka na ubezpieczenie społeczne, dotycząca przychodu otrzymanego do ukończenia 26. roku życia lub od ukończenia wieku emerytalnego: (PIT-11 poz. 96)", AnswerType.Decimal, PIT_37._field_p_127_zPIT11_26E.Help, _wizard.P_SpoleczneMalzonek_127_zPIT11_26E_Visible, false, true));
            q2.AddAnswer(new AnswerDefinition("SpoleczneMalzonek:127_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_nieodliczane.ToString(FieldType.Currency), "Składka na ubezpieczenie społeczne, dotycząca przychodu zwolnionego od podatku w ramach ulgi do 26 roku życia, dla pracujących emerytów, na powrót oraz rodzin 4+: (PIT-11 poz. 97)", AnswerType.Decimal, PIT_37._field_p_127_zPIT11_nieodliczane.Help, _wizard.P_SpoleczneMalzonek_127_zPIT11_nieodliczane_Visible, false, true));
            q2.AddAnswer(new AnswerDefinition("SpoleczneMalzonek:127", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127.ToString(FieldType.Currency), "Kwota możliwa do odliczenia:", AnswerType.Decimal, PIT_37._field_p_127.Help, true, false));
            form.Add(q2);
            return form;
        }

        /// <summary>
        /// Accepts only the six PIT-11 entry names and returns updates for every answer on the
        /// page. A null value throws at the ToUpper call before any field is written.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-cases with the Polish culture and then trims. For example, "  12,50 zł "
            // becomes "12,50 ZŁ". Only letters change case, so digits and separators reach the
            // parser unchanged apart from the trimmed ends.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                case "Spoleczne:126_zPIT11":
                    // The parsed NullableDecimal and the normalized text are stored as a pair.
                    // Forms and updates read the parsed value and GetUserValue reads the text, so
                    // each case must write both or the two will disagree.
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_user = value;
                    break;

                case "Spoleczne:126_zPIT11_26E":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_26E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_26E_user = value;
                    break;

                case "Spoleczne:126_zPIT11_nieodliczane":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_nieodliczane_user = value;
                    break;

                case "SpoleczneMalzonek:127_zPIT11":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_user = value;
                    break;

                case "SpoleczneMalzonek:127_zPIT11_26E":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_26E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_26E_user = value;
                    break;

                case "SpoleczneMalzonek:127_zPIT11_nieodliczane":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_nieodliczane_user = value;
                    break;

                // Any other name throws, including the two totals "Spoleczne:126" and
                // "SpoleczneMalzonek:127", since these are changed only through the sub-wizard.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // Runs after the write and before the update list reads any visibility flag or
            // validation result, so every read below comes after the change.
            _wizard._wizards.ClearCache();

            // Capacity matches the ten entries added: two group visibility flags plus all eight
            // answers. The whole page comes back whichever field was edited, so a caller can
            // refresh every answer from one call.
            var updates = new List<AnswerUpdate>(10);
            updates.Add(new AnswerUpdate("Spoleczne", _wizard.P_Spoleczne_Visible));
            updates.Add(new AnswerUpdate("Spoleczne:126_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11.ToString(FieldType.Currency), _wizard.P_Spoleczne_126_zPIT11_Visible, _wizard._p_PIT_37.P_126_zPIT11_Validate()));
            updates.Add(new AnswerUpdate("Spoleczne:126_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_26E.ToString(FieldType.Currency), _wizard.P_Spoleczne_126_zPIT11_26E_Visible, _wizard._p_PIT_37.P_126_zPIT11_26E_Validate()));
            updates.Add(new AnswerUpdate("Spoleczne:126_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_nieodliczane.ToString(FieldType.Currency), _wizard.P_Spoleczne_126_zPIT11_nieodliczane_Visible, _wizard._p_PIT_37.P_126_zPIT11_nieodliczane_Validate()));
            // The totals are sent without a visibility argument, in line with GetQuestionForm,
            // where their visibility is fixed.
            updates.Add(new AnswerUpdate("Spoleczne:126", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126.ToString(FieldType.Currency), _wizard._p_PIT_37.P_126_Validate()));
            updates.Add(new AnswerUpdate("SpoleczneMalzonek", _wizard.P_SpoleczneMalzonek_Visible));
            updates.Add(new AnswerUpdate("SpoleczneMalzonek:127_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonek_127_zPIT11_Visible, _wizard._p_PIT_37.P_127_zPIT11_Validate()));
            updates.Add(new AnswerUpdate("SpoleczneMalzonek:127_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_26E.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonek_127_zPIT11_26E_Visible, _wizard._p_PIT_37.P_127_zPIT11_26E_Validate()));
            updates.Add(new AnswerUpdate("SpoleczneMalzonek:127_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_nieodliczane.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonek_127_zPIT11_nieodliczane_Visible, _wizard._p_PIT_37.P_127_zPIT11_nieodliczane_Validate()));
            updates.Add(new AnswerUpdate("SpoleczneMalzonek:127", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127.ToString(FieldType.Currency), _wizard._p_PIT_37.P_127_Validate()));
            return updates;
        }

        /// <summary>
        /// Returns the normalized text SetValue stored, which can differ from the
        /// currency-formatted value shown in the form. It covers the same six names as SetValue,
        /// and the totals fall to the default and throw.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "Spoleczne:126_zPIT11":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_user;

                case "Spoleczne:126_zPIT11_26E":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_26E_user;

                case "Spoleczne:126_zPIT11_nieodliczane":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_126_zPIT11_nieodliczane_user;


                case "SpoleczneMalzonek:127_zPIT11":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_user;

                case "SpoleczneMalzonek:127_zPIT11_26E":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_26E_user;

                case "SpoleczneMalzonek:127_zPIT11_nieodliczane":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_127_zPIT11_nieodliczane_user;


                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Only the two total answers open a sub-wizard, and each group gets its own. The
        /// sub-wizard receives three editable wrappers for the PIT-11 entries, a null slot, a
        /// read-only wrapper for the total, the Rodzaj value, a label, three flag readers, another
        /// null slot and the wizard collection, passed in the order its constructor expects.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                case "Spoleczne:126":
                    // Every wrapper is a set of lambdas that reach _wizard._p_PIT_37 on each call,
                    // not values copied now. The sub-wizard therefore reads and writes the form's
                    // fields as they stand at that moment. The text after each entry is a label
                    // suffix that names the PIT-11 position.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_37.P_126_zPIT11,
                            (value) => _wizard._p_PIT_37.P_126_zPIT11 = value,
                            () => _wizard._p_PIT_37._p_126_zPIT11_user,
                            (value) => _wizard._p_PIT_37._p_126_zPIT11_user = value,
                            " (PIT-11 poz. 95)",
                            () => _wizard._p_PIT_37.P_126_zPIT11_Validate(),
                            PIT_37._field_p_126_zPIT11.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_37.P_126_zPIT11_26E,
                            (value) => _wizard._p_PIT_37.P_126_zPIT11_26E = value,
                            () => _wizard._p_PIT_37._p_126_zPIT11_26E_user,
                            (value) => _wizard._p_PIT_37._p_126_zPIT11_26E_user = value,
                            " (PIT-11 poz. 96)",
                            () => _wizard._p_PIT_37.P_126_zPIT11_26E_Validate(),
                            PIT_37._field_p_126_zPIT11_26E.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_37.P_126_zPIT11_nieodliczane,
                            (value) => _wizard._p_PIT_37.P_126_zPIT11_nieodliczane = value,
                            () => _wizard._p_PIT_37._p_126_zPIT11_nieodliczane_user,
                            (value) => _wizard._p_PIT_37._p_126_zPIT11_nieodliczane_user = value,
                            " (PIT-11 poz. 97)",
                            () => _wizard._p_PIT_37.P_126_zPIT11_nieodliczane_Validate(),
                            PIT_37._field_p_126_zPIT11_nieodliczane.Help),
                        null,
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_37.P_126, () => _wizard._p_PIT_37.P_126_Validate(), PIT_37._field_p_126.Help),
                        Rodzaj.Melsarel,
                        "SPOŁECZNE",
                        new BoolWrapperRead(() => _wizard._p_PIT_37.P_34, () => _wizard._p_PIT_37.P_34_Validate(), _wizard._p_PIT_37._field_p_34_Help),
                        new BoolWrapperRead(() => _wizard._p_PIT_37.P_40, () => _wizard._p_PIT_37.P_40_Validate(), _wizard._p_PIT_37._field_p_40_Help),
                        new BoolWrapperRead(() => _wizard._p_PIT_37.P_42_48_Zwolnienie),
                        null,
                        _wizard._wizards
                    ));
                    break;

                // The flag readers are also swapped: P_35, P_41 and P_43_49_Zwolnienie in place of
                // P_34, P_40 and P_42_48_Zwolnienie.
                case "SpoleczneMalzonek:127":
                    // This mirrors the taxpayer branch, using the 127 fields and
                    // Rodzaj.Malzonek.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_37.P_127_zPIT11,
                            (value) => _wizard._p_PIT_37.P_127_zPIT11 = value,
                            () => _wizard._p_PIT_37._p_127_zPIT11_user,
                            (value) => _wizard._p_PIT_37._p_127_zPIT11_user = value,
                            " (PIT-11 poz. 95)",
                            () => _wizard._p_PIT_37.P_127_zPIT11_Validate(),
                            PIT_37._field_p_127_zPIT11.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_37.P_127_zPIT11_26E,
                            (value) => _wizard._p_PIT_37.P_127_zPIT11_26E = value,
                            () => _wizard._p_PIT_37._p_127_zPIT11_26E_user,
                            (value) => _wizard._p_PIT_37._p_127_zPIT11_26E_user = value,
                            " (PIT-11 poz. 96)",
                            () => _wizard._p_PIT_37.P_127_zPIT11_26E_Validate(),
                            PIT_37._field_p_127_zPIT11_26E.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_37.P_127_zPIT11_nieodliczane,
                            (value) => _wizard._p_PIT_37.P_127_zPIT11_nieodliczane = value,
                            () => _wizard._p_PIT_37._p_127_zPIT11_nieodliczane_user,
                            (value) => _wizard._p_PIT_37._p_127_zPIT11_nieodliczane_user = value,
                            " (PIT-11 poz. 97)",
                            () => _wizard._p_PIT_37.P_127_zPIT11_nieodliczane_Validate(),
                            PIT_37._field_p_127_zPIT11_nieodliczane.Help),
                        null,
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_37.P_127, () => _wizard._p_PIT_37.P_127_Validate(), PIT_37._field_p_127.Help),
                        Rodzaj.Malzonek,
                        "SPOŁECZNE",
                        new BoolWrapperRead(() => _wizard._p_PIT_37.P_35, () => _wizard._p_PIT_37.P_35_Validate(), _wizard._p_PIT_37._field_p_35_Help),
                        new BoolWrapperRead(() => _wizard._p_PIT_37.P_41, () => _wizard._p_PIT_37.P_41_Validate(), _wizard._p_PIT_37._field_p_41_Help),
                        new BoolWrapperRead(() => _wizard._p_PIT_37.P_43_49_Zwolnienie),
                        null,
                        _wizard._wizards
                    ));
                    break;

                // Field names outside the two totals throw, so the entry answers cannot open a
                // sub-wizard.
                default:
                    throw new FieldNotFoundException(field, this);
            }
        }

        public override string Name => "Składki na ubezpieczenie społeczne";

        public override bool Enabled
        {
            // The stored flag counts only while the page is visible. Setting true on a hidden page
            // still reads back false, and the stored value returns once either group becomes
            // visible again.
            get => _enabled && Visible;
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// Compares references, so this is true only when the collection's current class model is
        /// this very instance.
        /// </summary>
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

        /// <summary>
        /// Returns null after advancing, or a dictionary of field name to result without advancing.
        /// Each result is passed through AddValidateResult, which decides whether it becomes an
        /// entry.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            Dictionary<string, string> validationResults = new Dictionary<string, string>();

            // An entry is checked only when both its group and its own flag are visible. For
            // example, with SpoleczneMalzonek hidden none of the 127 checks run, even if their
            // field flags are true.
            if (_wizard.P_Spoleczne_Visible && _wizard.P_Spoleczne_126_zPIT11_Visible)
            {
                AddValidateResult(validationResults, "Spoleczne:126_zPIT11", _wizard._p_PIT_37.P_126_zPIT11_Validate());
            }

            if (_wizard.P_Spoleczne_Visible && _wizard.P_Spoleczne_126_zPIT11_26E_Visible)
            {
                AddValidateResult(validationResults, "Spoleczne:126_zPIT11_26E", _wizard._p_PIT_37.P_126_zPIT11_26E_Validate());
            }

            if (_wizard.P_Spoleczne_Visible && _wizard.P_Spoleczne_126_zPIT11_nieodliczane_Visible)
            {
                AddValidateResult(validationResults, "Spoleczne:126_zPIT11_nieodliczane", _wizard._p_PIT_37.P_126_zPIT11_nieodliczane_Validate());
            }

            // The total has no field flag of its own, matching its fixed visibility in the form,
            // so it is checked whenever its group is visible.
            if (_wizard.P_Spoleczne_Visible)
            {
                AddValidateResult(validationResults, "Spoleczne:126", _wizard._p_PIT_37.P_126_Validate());
            }

            if (_wizard.P_SpoleczneMalzonek_Visible && _wizard.P_SpoleczneMalzonek_127_zPIT11_Visible)
            {
                AddValidateResult(validationResults, "SpoleczneMalzonek:127_zPIT11", _wizard._p_PIT_37.P_127_zPIT11_Validate());
            }

            if (_wizard.P_SpoleczneMalzonek_Visible && _wizard.P_SpoleczneMalzonek_127_zPIT11_26E_Visible)
            {
                AddValidateResult(validationResults, "SpoleczneMalzonek:127_zPIT11_26E", _wizard._p_PIT_37.P_127_zPIT11_26E_Validate());
            }

            if (_wizard.P_SpoleczneMalzonek_Visible && _wizard.P_SpoleczneMalzonek_127_zPIT11_nieodliczane_Visible)
            {
                AddValidateResult(validationResults, "SpoleczneMalzonek:127_zPIT11_nieodliczane", _wizard._p_PIT_37.P_127_zPIT11_nieodliczane_Validate());
            }

            if (_wizard.P_SpoleczneMalzonek_Visible)
            {
                AddValidateResult(validationResults, "SpoleczneMalzonek:127", _wizard._p_PIT_37.P_127_Validate());
            }

            // Any collected entry stops the step here. The caller gets the results keyed by the
            // same answer names the form uses, and the collection stays on this page.
            if (validationResults.Count > 0)
            {
                return validationResults;
            }

            // Advances only when every visible field passed. The null return tells the caller that
            // no errors remain.
            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            // Moves back with no validation, so unfinished or invalid entries stay as they are.
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Both editing members hand off to the shared wizard collection and keep no state on this
        /// page.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
