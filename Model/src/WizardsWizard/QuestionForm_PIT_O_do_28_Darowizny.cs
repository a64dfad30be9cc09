/*
 * Presents the donations step of a multi-step wizard as up to seven donee entries, each a name and
 * an amount, backed by fields on the owning Wizard_PIT_O_do_28 instance. GetQuestionForm builds
 * the questions from the wizard's current values. SetValue writes one edited answer back, clears
 * the shared wizard cache and returns refreshed visibility, values and validation results for
 * every entry, while GetUserValue returns the raw text stored for an amount. SubWizardClick opens
 * a detail sub-wizard bound through lambdas to the matching _p_PIT_O fields, and Next validates
 * the visible entries before asking the shared _wizards object to advance. All state lives on the
 * wizard object; this class holds only that reference and an enabled flag.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Question form for the donations step. Every answer name has the form "DarowiznaN:D_N_k",
    /// with N from 1 to 7 and k either 1 (name) or 4 (amount). The same strings are matched in
    /// GetQuestionForm, SetValue, GetUserValue, SubWizardClick and Next, so a renamed key must
    /// change in all of them.
    /// </summary>
    public class QuestionForm_PIT_O_do_28_Darowizny : AQuestionForm
    {
        /// <summary>
        /// Owning wizard that supplies every value, visibility flag and validation read here, plus
        /// the _wizards navigation object and the _p_PIT_O form; assigned only in the constructor.
        /// </summary>
        private Wizard_PIT_O_do_28 _wizard;

        /// <summary>
        /// Stores the wizard reference without a null check; a null wizard surfaces later as a
        /// NullReferenceException in the first member that dereferences it.
        /// </summary>
        public QuestionForm_PIT_O_do_28_Darowizny(Wizard_PIT_O_do_28 wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Returns the same wizard passed to the constructor, typed as the base AWizard.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        public override bool Visible
        {
            get
            {
                // True when at least one of the seven entries is visible, e.g. only entry 3
                // visible gives true; with all seven hidden the whole form is hidden, which also
                // forces Enabled to read false.
                return _wizard.P_Darowizna1_Visible || _wizard.P_Darowizna2_Visible || _wizard.P_Darowizna3_Visible || _wizard.P_Darowizna4_Visible || _wizard.P_Darowizna5_Visible || _wizard.P_Darowizna6_Visible || _wizard.P_Darowizna7_Visible;
            }
        }

        /// <summary>
        /// Builds a fresh list on every call, always with seven questions in order 1 to 7, hidden
        /// ones included. Each question receives its visibility flag instead of being left out, so
        /// the list length and order stay fixed for the caller.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 7 matches the seven questions added below.
            List<QuestionDefinition> questions = new List<QuestionDefinition>(7);
            // The question id "Darowizna1" matches the group key sent back in SetValue's updates;
            // the visibility flag is read at build time, so the question reflects the wizard state
            // as of this call.
            QuestionDefinition question = new QuestionDefinition("Darowizna1", "Podaj dane I obdarowanego", "", _wizard.P_Darowizna1_Visible, 2);
            // Name answer: the stored string is shown as Text under a fixed label, and its key
            // must match the SetValue case that writes the same field.
            question.AddAnswer(new AnswerDefinition("Darowizna1:D_1_1", _wizard._p_Darowizny_Darowizna1_D_1_1, "Pełna nazwa obdarowanego:", AnswerType.Text, "", true, true));
            // Amount answer: the stored NullableDecimal is formatted with FieldType.Currency for
            // display, while the label comes from the wizard's P_Darowizna1_D_1_4_DisplayText, so
            // the label can change with wizard state; the answer type is Integer even though the
            // value text is currency-formatted.
            question.AddAnswer(new AnswerDefinition("Darowizna1:D_1_4", _wizard._p_Darowizny_Darowizna1_D_1_4.ToString(FieldType.Currency), _wizard.P_Darowizna1_D_1_4_DisplayText, AnswerType.Integer, "", true, true));
            questions.Add(question);
            // Entries 2 to 7 repeat the same pattern with their own indices; adding or removing an
            // entry means changing this list, the Visible expression, every switch below, the
            // update list and Next together.
            question = new QuestionDefinition("Darowizna2", "Podaj dane II obdarowanego", "", _wizard.P_Darowizna2_Visible, 2);
            question.AddAnswer(new AnswerDefinition("Darowizna2:D_2_1", _wizard._p_Darowizny_Darowizna2_D_2_1, "Pełna nazwa obdarowanego:", AnswerType.Text, "", true, true));
            question.AddAnswer(new AnswerDefinition("Darowizna2:D_2_4", _wizard._p_Darowizny_Darowizna2_D_2_4.ToString(FieldType.Currency), _wizard.P_Darowizna2_D_2_4_DisplayText, AnswerType.Integer, "", true, true));
            questions.Add(question);
            question = new QuestionDefinition("Darowizna3", "Podaj dane III obdarowanego", "", _wizard.P_Darowizna3_Visible, 2);
            question.AddAnswer(new AnswerDefinition("Darowizna3:D_3_1", _wizard._p_Darowizny_Darowizna3_D_3_1, "Pełna nazwa obdarowanego:", AnswerType.Text, "", true, true));
            question.AddAnswer(new AnswerDefinition("Darowizna3:D_3_4", _wizard._p_Darowizny_Darowizna3_D_3_4.ToString(FieldType.Currency), _wizard.P_Darowizna3_D_3_4_DisplayText, AnswerType.Integer, "", true, true));
            questions.Add(question);
            question = new QuestionDefinition("Darowizna4", "Podaj dane IV obdarowanego", "", _wizard.P_Darowizna4_Visible, 2);
            question.AddAnswer(new AnswerDefinition("Darowizna4:D_4_1", _wizard._p_Darowizny_Darowizna4_D_4_1, "Pełna nazwa obdarowanego:", AnswerType.Text, "", true, true));
            question.AddAnswer(new AnswerDefinition("Darowizna4:D_4_4", _wizard._p_Darowizny_Darowizna4_D_4_4.ToString(FieldType.Currency), _wizard.P_Darowizna4_D_4_4_DisplayText, AnswerType.Integer, "", true, true));
            questions.Add(question);
            question = new QuestionDefinition("Darowizna5", "Podaj dane V obdarowanego", "", _wizard.P_Darowizna5_Visible, 2);
            question.AddAnswer(new AnswerDefinition("Darowizna5:D_5_1", _wizard._p_Darowizny_Darowizna5_D_5_1, "Pełna nazwa obdarowanego:", AnswerType.Text, "", true, true));
            question.AddAnswer(new AnswerDefinition("Darowizna5:D_5_4", _wizard._p_Darowizny_Darowizna5_D_5_4.ToString(FieldType.Currency), _wizard.P_Darowizna5_D_5_4_DisplayText, AnswerType.Integer, "", true, true));
            questions.Add(question);
            question = new QuestionDefinition("Darowizna6", "Podaj dane VI obdarowanego", "", _wizard.P_Darowizna6_Visible, 2);
            question.AddAnswer(new AnswerDefinition("Darowizna6:D_6_1", _wizard._p_Darowizny_Darowizna6_D_6_1, "Pełna nazwa obdarowanego:", AnswerType.Text, "", true, true));
            question.AddAnswer(new AnswerDefinition("Darowizna6:D_6_4", _wizard._p_Darowizny_Darowizna6_D_6_4.ToString(FieldType.Currency), _wizard.P_Darowizna6_D_6_4_DisplayText, AnswerType.Integer, "", true, true));
            questions.Add(question);
            question = new QuestionDefinition("Darowizna7", "Podaj dane VII obdarowanego", "", _wizard.P_Darowizna7_Visible, 2);
            question.AddAnswer(new AnswerDefinition("Darowizna7:D_7_1", _wizard._p_Darowizny_Darowizna7_D_7_1, "Pełna nazwa obdarowanego:", AnswerType.Text, "", true, true));
            question.AddAnswer(new AnswerDefinition("Darowizna7:D_7_4", _wizard._p_Darowizny_Darowizna7_D_7_4.ToString(FieldType.Currency), _wizard.P_Darowizna7_D_7_4_DisplayText, AnswerType.Integer, "", true, true));
            questions.Add(question);

            // Returned as IReadOnlyList, though the object is a List built just for this call.
            return questions;
        }

        /// <summary>
        /// Writes one answer, identified by name, into the wizard and returns the refreshed state
        /// of the whole form, so the caller can redraw all entries after a single edit.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalizes every input, amounts included, by uppercasing with Polish culture rules
            // and then trimming, e.g. " fundacja abc " becomes "FUNDACJA ABC". A null value throws
            // NullReferenceException here, before any field changes.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Only the fourteen keys below are accepted; any other name reaches the default case
            // and throws before anything is written or the cache is cleared.
            switch (name)
            {
                case "Darowizna1:D_1_1":
                {                  
                    _wizard._p_Darowizny_Darowizna1_D_1_1 = value;
                    break;
                }
                case "Darowizna1:D_1_4":
                {                  
                    // The amount text is parsed into a NullableDecimal under currency rules; how
                    // unreadable text is handled is left to NullableDecimal.
                    _wizard._p_Darowizny_Darowizna1_D_1_4 = new NullableDecimal(FieldType.Currency, value);
                    
                    // The normalized text is also kept in the _user field so GetUserValue can
                    // return what was typed rather than the reformatted currency string; both
                    // assignments belong together to keep the pair in step.
                    _wizard._p_Darowizny_Darowizna1_D_1_4_user = value;
                    break;
                }
                case "Darowizna2:D_2_1":
                {                  
                    _wizard._p_Darowizny_Darowizna2_D_2_1 = value;
                    break;
                }
                case "Darowizna2:D_2_4":
                {                  
                    _wizard._p_Darowizny_Darowizna2_D_2_4 = new NullableDecimal(FieldType.Currency, value);
                    
                    _wizard._p_Darowizny_Darowizna2_D_2_4_user = value;
                    break;
                }
                case "Darowizna3:D_3_1":
                {                  
                    _wizard._p_Darowizny_Darowizna3_D_3_1 = value;
                    break;
                }
                case "Darowizna3:D_3_4":
                {                  
                    _wizard._p_Darowizny_Darowizna3_D_3_4 = new NullableDecimal(FieldType.Currency, value);
                    
                    _wizard._p_Darowizny_Darowizna3_D_3_4_user = value;
                    break;
                }
                case "Darowizna4:D_4_1":
                {                  
                    _wizard._p_Darowizny_Darowizna4_D_4_1 = value;
                    break;
                }
                case "Darowizna4:D_4_4":
                {                  
                    _wizard._p_Darowizny_Darowizna4_D_4_4 = new NullableDecimal(FieldType.Currency, value);
                    
                    _wizard._p_Darowizny_Darowizna4_D_4_4_user = value;
                    break;
                }
                case "Darowizna5:D_5_1":
                {                  
                    _wizard._p_Darowizny_Darowizna5_D_5_1 = value;
                    break;
                }
                case "Darowizna5:D_5_4":
                {                  
                    _wizard._p_Darowizny_Darowizna5_D_5_4 = new NullableDecimal(FieldType.Currency, value);
                    
                    _wizard._p_Darowizny_Darowizna5_D_5_4_user = value;
                    break;
                }
                case "Darowizna6:D_6_1":
                {                  
                    _wizard._p_Darowizny_Darowizna6_D_6_1 = value;
                    break;
                }
                case "Darowizna6:D_6_4":
                {                  
                    _wizard._p_Darowizny_Darowizna6_D_6_4 = new NullableDecimal(FieldType.Currency, value);
                    
                    _wizard._p_Darowizny_Darowizna6_D_6_4_user = value;
                    break;
                }
                case "Darowizna7:D_7_1":
                {                  
                    _wizard._p_Darowizny_Darowizna7_D_7_1 = value;
                    break;
                }
                case "Darowizna7:D_7_4":
                {                  
                    _wizard._p_Darowizny_Darowizna7_D_7_4 = new NullableDecimal(FieldType.Currency, value);
                    
                    _wizard._p_Darowizny_Darowizna7_D_7_4_user = value;
                    break;
                }
                default:
                    // Unknown names throw FieldNotFoundException carrying the name and this form.
                    throw new FieldNotFoundException(name, this);
            }

            // Runs only after a successful write and before the updates are built, so the
            // visibility and validation reads below happen after the wizard cache is cleared;
            // moving it below the list would let those reads come before the clear.
            _wizard._wizards.ClearCache();

            // Always 21 updates: for each of the seven entries, one visibility update for the
            // group followed by one update each for the name and amount answers, whichever single
            // answer was changed.
            List<AnswerUpdate> updates = new List<AnswerUpdate>(21);
            // The group update carries only visibility, which lets one edit show or hide other
            // entries.
            updates.Add(new AnswerUpdate("Darowizna1", _wizard.P_Darowizna1_Visible));
            // Answer updates pair the wizard's stored value with a validation result from the
            // matching _p_PIT_O validator, e.g. the D_1_1 name is checked by P_D_1_1_Validate.
            updates.Add(new AnswerUpdate("Darowizna1:D_1_1", _wizard._p_Darowizny_Darowizna1_D_1_1, _wizard._p_PIT_O.P_D_1_1_Validate()));
            // The amount is re-sent in currency-formatted form, not as the raw text kept in the
            // _user field.
            updates.Add(new AnswerUpdate("Darowizna1:D_1_4", _wizard._p_Darowizny_Darowizna1_D_1_4.ToString(FieldType.Currency), _wizard._p_PIT_O.P_D_1_4_Validate()));
            updates.Add(new AnswerUpdate("Darowizna2", _wizard.P_Darowizna2_Visible));
            updates.Add(new AnswerUpdate("Darowizna2:D_2_1", _wizard._p_Darowizny_Darowizna2_D_2_1, _wizard._p_PIT_O.P_D_2_1_Validate()));
            updates.Add(new AnswerUpdate("Darowizna2:D_2_4", _wizard._p_Darowizny_Darowizna2_D_2_4.ToString(FieldType.Currency), _wizard._p_PIT_O.P_D_2_4_Validate()));
            updates.Add(new AnswerUpdate("Darowizna3", _wizard.P_Darowizna3_Visible));
            updates.Add(new AnswerUpdate("Darowizna3:D_3_1", _wizard._p_Darowizny_Darowizna3_D_3_1, _wizard._p_PIT_O.P_D_3_1_Validate()));
            updates.Add(new AnswerUpdate("Darowizna3:D_3_4", _wizard._p_Darowizny_Darowizna3_D_3_4.ToString(FieldType.Currency), _wizard._p_PIT_O.P_D_3_4_Validate()));
            updates.Add(new AnswerUpdate("Darowizna4", _wizard.P_Darowizna4_Visible));
            updates.Add(new AnswerUpdate("Darowizna4:D_4_1", _wizard._p_Darowizny_Darowizna4_D_4_1, _wizard._p_PIT_O.P_D_4_1_Validate()));
            updates.Add(new AnswerUpdate("Darowizna4:D_4_4", _wizard._p_Darowizny_Darowizna4_D_4_4.ToString(FieldType.Currency), _wizard._p_PIT_O.P_D_4_4_Validate()));
            updates.Add(new AnswerUpdate("Darowizna5", _wizard.P_Darowizna5_Visible));
            updates.Add(new AnswerUpdate("Darowizna5:D_5_1", _wizard._p_Darowizny_Darowizna5_D_5_1, _wizard._p_PIT_O.P_D_5_1_Validate()));
            updates.Add(new AnswerUpdate("Darowizna5:D_5_4", _wizard._p_Darowizny_Darowizna5_D_5_4.ToString(FieldType.Currency), _wizard._p_PIT_O.P_D_5_4_Validate()));
            updates.Add(new AnswerUpdate("Darowizna6", _wizard.P_Darowizna6_Visible));
            updates.Add(new AnswerUpdate("Darowizna6:D_6_1", _wizard._p_Darowizny_Darowizna6_D_6_1, _wizard._p_PIT_O.P_D_6_1_Validate()));
            updates.Add(new AnswerUpdate("Darowizna6:D_6_4", _wizard._p_Darowizny_Darowizna6_D_6_4.ToString(FieldType.Currency), _wizard._p_PIT_O.P_D_6_4_Validate()));
            updates.Add(new AnswerUpdate("Darowizna7", _wizard.P_Darowizna7_Visible));
            updates.Add(new AnswerUpdate("Darowizna7:D_7_1", _wizard._p_Darowizny_Darowizna7_D_7_1, _wizard._p_PIT_O.P_D_7_1_Validate()));
            updates.Add(new AnswerUpdate("Darowizna7:D_7_4", _wizard._p_Darowizny_Darowizna7_D_7_4.ToString(FieldType.Currency), _wizard._p_PIT_O.P_D_7_4_Validate()));

            return updates;
        }

        /// <summary>
        /// Returns the raw text saved by SetValue for an amount answer. Only the seven D_N_4 amount
        /// keys are handled, so asking for a name key such as "Darowizna1:D_1_1" falls through to
        /// the exception below.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "Darowizna1:D_1_4":
                {                   
                    return _wizard._p_Darowizny_Darowizna1_D_1_4_user;
                }
                case "Darowizna2:D_2_4":
                {                   
                    return _wizard._p_Darowizny_Darowizna2_D_2_4_user;
                }
                case "Darowizna3:D_3_4":
                {                   
                    return _wizard._p_Darowizny_Darowizna3_D_3_4_user;
                }
                case "Darowizna4:D_4_4":
                {                   
                    return _wizard._p_Darowizny_Darowizna4_D_4_4_user;
                }
                case "Darowizna5:D_5_4":
                {                   
                    return _wizard._p_Darowizny_Darowizna5_D_5_4_user;
                }
                case "Darowizna6:D_6_4":
                {                   
                    return _wizard._p_Darowizny_Darowizna6_D_6_4_user;
                }
                case "Darowizna7:D_7_4":
                {                   
                    return _wizard._p_Darowizny_Darowizna7_D_7_4_user;
                }
            }

            // Reached for every key without a case, since each handled case returns directly.
            throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        /// Opens the detail sub-wizard for one donee; clicking either the name or the amount of
        /// entry N opens the same model for N.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                case "Darowizna1:D_1_1":
                case "Darowizna1:D_1_4":
                    {                        
                        // The sub-wizard gets getter and setter lambdas over the _p_PIT_O fields
                        // for entry 1 rather than copied values, so it reads and writes the form's
                        // live fields. These cover the type, the name (limited to the PIT_O
                        // field's MaxLength), the country, and amounts D_1_4 and D_1_5, each with
                        // its raw user text and validator, plus read-only P_2_CzyZmalzonkiem and
                        // P_48_Parent. The target is _p_PIT_O, not the _p_Darowizny fields that
                        // SetValue writes.
                        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_1_TYP, value => _wizard._p_PIT_O.P_D_1_TYP = value), new StringWrapper(() => _wizard._p_PIT_O.P_D_1_1, value => _wizard._p_PIT_O.P_D_1_1 = value, () => _wizard._p_PIT_O.P_D_1_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_1_1.MaxLength), new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_1_2, value => _wizard._p_PIT_O.P_D_1_2 = value, () => _wizard._p_PIT_O.P_D_1_2_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_1_4, value => _wizard._p_PIT_O.P_D_1_4 = value, () => _wizard._p_PIT_O._p_D_1_4_user, value => _wizard._p_PIT_O._p_D_1_4_user = value, () => _wizard._p_PIT_O.P_D_1_4_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_1_5, value => _wizard._p_PIT_O.P_D_1_5 = value, () => _wizard._p_PIT_O._p_D_1_5_user, value => _wizard._p_PIT_O._p_D_1_5_user = value, () => _wizard._p_PIT_O.P_D_1_5_Validate()), new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem), new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength), _wizard._wizards));
                        break;
                    }
                case "Darowizna2:D_2_1":
                case "Darowizna2:D_2_4":
                    {                        
                        // Same construction for entry 2; the cases differ only in the index, so a
                        // new field must be added to all seven copies.
                        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_2_TYP, value => _wizard._p_PIT_O.P_D_2_TYP = value), new StringWrapper(() => _wizard._p_PIT_O.P_D_2_1, value => _wizard._p_PIT_O.P_D_2_1 = value, () => _wizard._p_PIT_O.P_D_2_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_2_1.MaxLength), new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_2_2, value => _wizard._p_PIT_O.P_D_2_2 = value, () => _wizard._p_PIT_O.P_D_2_2_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_2_4, value => _wizard._p_PIT_O.P_D_2_4 = value, () => _wizard._p_PIT_O._p_D_2_4_user, value => _wizard._p_PIT_O._p_D_2_4_user = value, () => _wizard._p_PIT_O.P_D_2_4_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_2_5, value => _wizard._p_PIT_O.P_D_2_5 = value, () => _wizard._p_PIT_O._p_D_2_5_user, value => _wizard._p_PIT_O._p_D_2_5_user = value, () => _wizard._p_PIT_O.P_D_2_5_Validate()), new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem), new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength), _wizard._wizards));
                        break;
                    }
                case "Darowizna3:D_3_1":
                case "Darowizna3:D_3_4":
                    {                        
                        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_3_TYP, value => _wizard._p_PIT_O.P_D_3_TYP = value), new StringWrapper(() => _wizard._p_PIT_O.P_D_3_1, value => _wizard._p_PIT_O.P_D_3_1 = value, () => _wizard._p_PIT_O.P_D_3_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_3_1.MaxLength), new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_3_2, value => _wizard._p_PIT_O.P_D_3_2 = value, () => _wizard._p_PIT_O.P_D_3_2_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_3_4, value => _wizard._p_PIT_O.P_D_3_4 = value, () => _wizard._p_PIT_O._p_D_3_4_user, value => _wizard._p_PIT_O._p_D_3_4_user = value, () => _wizard._p_PIT_O.P_D_3_4_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_3_5, value => _wizard._p_PIT_O.P_D_3_5 = value, () => _wizard._p_PIT_O._p_D_3_5_user, value => _wizard._p_PIT_O._p_D_3_5_user = value, () => _wizard._p_PIT_O.P_D_3_5_Validate()), new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem), new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength), _wizard._wizards));
                        break;
                    }
                case "Darowizna4:D_4_1":
                case "Darowizna4:D_4_4":
                    {                        
                        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_4_TYP, value => _wizard._p_PIT_O.P_D_4_TYP = value), new StringWrapper(() => _wizard._p_PIT_O.P_D_4_1, value => _wizard._p_PIT_O.P_D_4_1 = value, () => _wizard._p_PIT_O.P_D_4_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_4_1.MaxLength), new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_4_2, value => _wizard._p_PIT_O.P_D_4_2 = value, () => _wizard._p_PIT_O.P_D_4_2_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_4_4, value => _wizard._p_PIT_O.P_D_4_4 = value, () => _wizard._p_PIT_O._p_D_4_4_user, value => _wizard._p_PIT_O._p_D_4_4_user = value, () => _wizard._p_PIT_O.P_D_4_4_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_4_5, value => _wizard._p_PIT_O.P_D_4_5 = value, () => _wizard._p_PIT_O._p_D_4_5_user, value => _wizard._p_PIT_O._p_D_4_5_user = value, () => _wizard._p_PIT_O.P_D_4_5_Validate()), new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem), new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength), _wizard._wizards));
                        break;
                    }
                case "Darowizna5:D_5_1":
                case "Darowizna5:D_5_4":
                    {                        
                        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_5_TYP, value => _wizard._p_PIT_O.P_D_5_TYP = value), new StringWrapper(() => _wizard._p_PIT_O.P_D_5_1, value => _wizard._p_PIT_O.P_D_5_1 = value, () => _wizard._p_PIT_O.P_D_5_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_5_1.MaxLength), new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_5_2, value => _wizard._p_PIT_O.P_D_5_2 = value, () => _wizard._p_PIT_O.P_D_5_2_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_5_4, value => _wizard._p_PIT_O.P_D_5_4 = value, () => _wizard._p_PIT_O._p_D_5_4_user, value => _wizard._p_PIT_O._p_D_5_4_user = value, () => _wizard._p_PIT_O.P_D_5_4_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_5_5, value => _wizard._p_PIT_O.P_D_5_5 = value, () => _wizard._p_PIT_O._p_D_5_5_user, value => _wizard._p_PIT_O._p_D_5_5_user = value, () => _wizard._p_PIT_O.P_D_5_5_Validate()), new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem), new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength), _wizard._wizards));
                        break;
                    }
                case "Darowizna6:D_6_1":
                case "Darowizna6:D_6_4":
                    {                        
                        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_6_TYP, value => _wizard._p_PIT_O.P_D_6_TYP = value), new StringWrapper(() => _wizard._p_PIT_O.P_D_6_1, value => _wizard._p_PIT_O.P_D_6_1 = value, () => _wizard._p_PIT_O.P_D_6_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_6_1.MaxLength), new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_6_2, value => _wizard._p_PIT_O.P_D_6_2 = value, () => _wizard._p_PIT_O.P_D_6_2_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_6_4, value => _wizard._p_PIT_O.P_D_6_4 = value, () => _wizard._p_PIT_O._p_D_6_4_user, value => _wizard._p_PIT_O._p_D_6_4_user = value, () => _wizard._p_PIT_O.P_D_6_4_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_6_5, value => _wizard._p_PIT_O.P_D_6_5 = value, () => _wizard._p_PIT_O._p_D_6_5_user, value => _wizard._p_PIT_O._p_D_6_5_user = value, () => _wizard._p_PIT_O.P_D_6_5_Validate()), new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem), new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength), _wizard._wizards));
                        break;
                    }
                case "Darowizna7:D_7_1":
                case "Darowizna7:D_7_4":
                    {                        
                        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_7_TYP, value => _wizard._p_PIT_O.P_D_7_TYP = value), new StringWrapper(() => _wizard._p_PIT_O.P_D_7_1, value => _wizard._p_PIT_O.P_D_7_1 = value, () => _wizard._p_PIT_O.P_D_7_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_7_1.MaxLength), new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_7_2, value => _wizard._p_PIT_O.P_D_7_2 = value, () => _wizard._p_PIT_O.P_D_7_2_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_7_4, value => _wizard._p_PIT_O.P_D_7_4 = value, () => _wizard._p_PIT_O._p_D_7_4_user, value => _wizard._p_PIT_O._p_D_7_4_user = value, () => _wizard._p_PIT_O.P_D_7_4_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_7_5, value => _wizard._p_PIT_O.P_D_7_5 = value, () => _wizard._p_PIT_O._p_D_7_5_user, value => _wizard._p_PIT_O._p_D_7_5_user = value, () => _wizard._p_PIT_O.P_D_7_5_Validate()), new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem), new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength), _wizard._wizards));
                        break;
                    }
                default:
                    // Any key not listed throws, including group ids such as "Darowizna1".
                    throw new FieldNotFoundException(field, this);
            }
        }

        /// <summary>
        /// Fixed name of this step.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Darowizny";
            }
        }

        /// <summary>
        /// Raw flag set through Enabled; it is read only in combination with Visible.
        /// </summary>
        private bool _enabled;

        public override bool Enabled
        {            
            get
            {                
                // The effective state is the stored flag AND Visible, e.g. setting Enabled to true
                // while all seven entries are hidden still reads back false.
                return _enabled && Visible;
            }
            set
            {
                _enabled = value;
            }
        }

        public override bool Clicked
        {
            get
            {                               
                // Compared by reference with the wizards' current class model, so only this exact
                // instance counts as clicked.
                return _wizard._wizards.GetCurrentClassModel() == this;
            }
        }
                
        /// <summary>
        /// Validates the visible entries and advances the wizard only if none fail. Returns null on
        /// success or a dictionary of errors keyed by answer name; when errors are returned, the
        /// wizard does not move.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // Starts empty and is filled only through the inherited AddValidateResult.
            Dictionary<string, string> errors = new Dictionary<string, string>();

            // Hidden entries are skipped entirely, so data in a hidden entry never blocks moving
            // on; each visible entry contributes both its name and amount checks, run against the
            // _p_PIT_O validators.
            if (_wizard.P_Darowizna1_Visible)
                AddValidateResult(errors, "Darowizna1:D_1_1", _wizard._p_PIT_O.P_D_1_1_Validate());
            if (_wizard.P_Darowizna1_Visible)
                AddValidateResult(errors, "Darowizna1:D_1_4", _wizard._p_PIT_O.P_D_1_4_Validate());
            if (_wizard.P_Darowizna2_Visible)
                AddValidateResult(errors, "Darowizna2:D_2_1", _wizard._p_PIT_O.P_D_2_1_Validate());
            if (_wizard.P_Darowizna2_Visible)
                AddValidateResult(errors, "Darowizna2:D_2_4", _wizard._p_PIT_O.P_D_2_4_Validate());
            if (_wizard.P_Darowizna3_Visible)
                AddValidateResult(errors, "Darowizna3:D_3_1", _wizard._p_PIT_O.P_D_3_1_Validate());
            if (_wizard.P_Darowizna3_Visible)
                AddValidateResult(errors, "Darowizna3:D_3_4", _wizard._p_PIT_O.P_D_3_4_Validate());
            if (_wizard.P_Darowizna4_Visible)
                AddValidateResult(errors, "Darowizna4:D_4_1", _wizard._p_PIT_O.P_D_4_1_Validate());
            if (_wizard.P_Darowizna4_Visible)
                AddValidateResult(errors, "Darowizna4:D_4_4", _wizard._p_PIT_O.P_D_4_4_Validate());
            if (_wizard.P_Darowizna5_Visible)
                AddValidateResult(errors, "Darowizna5:D_5_1", _wizard._p_PIT_O.P_D_5_1_Validate());
            if (_wizard.P_Darowizna5_Visible)
                AddValidateResult(errors, "Darowizna5:D_5_4", _wizard._p_PIT_O.P_D_5_4_Validate());
            if (_wizard.P_Darowizna6_Visible)
                AddValidateResult(errors, "Darowizna6:D_6_1", _wizard._p_PIT_O.P_D_6_1_Validate());
            if (_wizard.P_Darowizna6_Visible)
                AddValidateResult(errors, "Darowizna6:D_6_4", _wizard._p_PIT_O.P_D_6_4_Validate());
            if (_wizard.P_Darowizna7_Visible)
                AddValidateResult(errors, "Darowizna7:D_7_1", _wizard._p_PIT_O.P_D_7_1_Validate());
            if (_wizard.P_Darowizna7_Visible)
                AddValidateResult(errors, "Darowizna7:D_7_4", _wizard._p_PIT_O.P_D_7_4_Validate());

            // Any collected error stops here, before _wizards.Next is called.
            if (errors.Count > 0)
                return errors;

            // Advancing is delegated to the shared _wizards object with the caller's
            // customization.
            _wizard._wizards.Next(customization);

            // Null, not an empty dictionary, signals that validation passed and the wizard moved.
            return null;
        }

        /// <summary>
        /// Going back runs no validation and defers fully to _wizards.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Reports the shared _wizards setting, not anything specific to this form.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        /// <summary>
        /// Delegates to _wizards without checking EnableEditAvailable first.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
