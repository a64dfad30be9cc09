/*
 * Implements a sub-wizard for rental income on a PIT-28A, together with its single question page.
 * The wizard receives wrappers for form fields: two editable ones (the doubled-limit checkbox and
 * the income sum) and four read-only ones (amounts 45 and 46, a hidden limit, and a hidden Rodzaj
 * value). Its properties read and write through these wrappers and fall back to false,
 * NullableDecimal.Empty or default when a wrapper is null. The page lets the user edit the
 * checkbox and the sum, shows 45 and 46 as returned by their wrappers, and builds display texts
 * from the limit. Commit, Rollback and ClearData each detach the current sub-wizard model,
 * regenerate the PIT list and clear the cache. Rollback and ClearData also reset the two editable
 * wrappers.
 */
using System.Linq;
using Common.Forms;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPIT28ANajem : Common.Wizards.AWizard, Common.Wizards.IWizardSubWizard, Common.Wizards.ISubWizard
    {
        /// <summary>
        /// Every wrapper may be null, because each member reads it through `?.`. The wizard always
        /// holds exactly one page.
        /// </summary>
        public Wizard_SubWizardPIT28ANajem(Common.Forms.BoolWrapper _p_PIT28A_Przychody_z_najmu_45_podwojnyLimit, Common.Forms.NullableDecimalWrapper _p_PIT28A_Przychody_z_najmu_45_suma, Common.Forms.NullableDecimalWrapperRead _p_PIT28A_Przychody_z_najmu_45, Common.Forms.NullableDecimalWrapperRead _p_PIT28A_Przychody_z_najmu_46, Common.Forms.NullableDecimalWrapperRead _p_PIT28A_Ukryty_45_limit, Common.Forms.EnumWrapperRead<Common.Forms.Rodzaj> _p_PIT28A_Ukryty_Rodzaj, Model.Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;
            this._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper = _p_PIT28A_Przychody_z_najmu_45_podwojnyLimit;
            this._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper = _p_PIT28A_Przychody_z_najmu_45_suma;
            this._p_PIT28A_Przychody_z_najmu_45_Wrapper = _p_PIT28A_Przychody_z_najmu_45;
            this._p_PIT28A_Przychody_z_najmu_46_Wrapper = _p_PIT28A_Przychody_z_najmu_46;
            this._p_PIT28A_Ukryty_45_limit_Wrapper = _p_PIT28A_Ukryty_45_limit;
            this._p_PIT28A_Ukryty_Rodzaj_Wrapper = _p_PIT28A_Ukryty_Rodzaj;
            questionForms = new Common.Wizards.AQuestionForm[] { new QuestionForm_SubWizardPIT28ANajem_PIT28A(this) };
        }
        public Common.Wizards.SubWizardType GetSubWizardType() => Common.Wizards.SubWizardType.WizardSubWizard;
        /// <summary>
        /// Commit leaves the wrappers untouched, so values already written by SetValue stay. It
        /// then clears the current model, rebuilds the PIT list and clears the cache.
        /// </summary>
        public override void Commit(Common.Custom.Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Only the two editable wrappers are rolled back; the read-only ones have no such call.
        /// They are reset before GeneratePitList, so the rebuilt list is produced from the restored
        /// values.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            this._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper?.Rollback();
            this._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Same order as Rollback, but the two editable wrappers are cleared instead of restored.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            this._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper?.ClearData();
            this._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// The shown limit is the hidden limit multiplied by 2. For example, a limit of 100000
        /// gives 200000 in the text, followed by the Rodzaj phrase returned by KogoCzego.
        /// </summary>
        internal string P_Przychody_z_najmu_45_podwojnyLimit_DisplayText { get { return "Chcę skorzystać z limitu " + (this._p_PIT28A_Ukryty_45_limit * (Common.Forms.NullableDecimal)2m).ToString() + " zł u " + this._p_PIT28A_Ukryty_Rodzaj.KogoCzego() + " i potwierdzam, że stosowne oświadczenia zostały złożone przez małżonków u naczelnika urzędu skarbowego"; } }
        /// <summary>
        /// Reads as false when there is no wrapper. Setting a value without a wrapper does nothing
        /// and raises no error.
        /// </summary>
        internal bool _p_PIT28A_Przychody_z_najmu_45_podwojnyLimit { get { return this._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper?.GetValue() ?? false; } set { this._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper?.SetValue(value); } }
        /// <summary>
        /// Embeds the single, undoubled limit, even when the doubled-limit checkbox is ticked.
        /// </summary>
        internal string P_Przychody_z_najmu_45_suma_DisplayText { get { return "Podaj przychody z najmu, podnajmu, dzierżawy, poddzierżawy lub podobnych umów (wpisz sumę kwot; program uwzględni stawkę 8,5% oraz 12,5% w przypadku nadwyżki ponad " + this._p_PIT28A_Ukryty_45_limit.ToString() + " zł):"; } }
        /// <summary>
        /// Raw text of the sum as entered, kept separately from the parsed number below.
        /// </summary>
        internal string _p_PIT28A_Przychody_z_najmu_45_suma_user { get { return this._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.GetValueUser(); } set { this._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.SetValueUser(value); } }
        internal Common.Forms.NullableDecimal _p_PIT28A_Przychody_z_najmu_45_suma { get { return this._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } set { this._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.SetValue(value); } }
        /// <summary>
        /// Read-only: there is no setter, and SetValue has no case for this field.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_PIT28A_Przychody_z_najmu_45 { get { return this._p_PIT28A_Przychody_z_najmu_45_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } }
        internal string P_Przychody_z_najmu_46_DisplayText { get { return "Nadwyżka ponad " + this._p_PIT28A_Ukryty_45_limit.ToString() + " zł, opodatkowana stawką 12,5%:"; } }
        internal Common.Forms.NullableDecimal _p_PIT28A_Przychody_z_najmu_46 { get { return this._p_PIT28A_Przychody_z_najmu_46_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } }
        internal Common.Forms.NullableDecimal _p_PIT28A_Ukryty_45_limit { get { return this._p_PIT28A_Ukryty_45_limit_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } }
        /// <summary>
        /// Falls back to the enum's default value when the wrapper is null.
        /// </summary>
        internal Common.Forms.Rodzaj _p_PIT28A_Ukryty_Rodzaj { get { return this._p_PIT28A_Ukryty_Rodzaj_Wrapper?.GetValue() ?? default; } }
        public override string Name { get { return ""; } }
        /// <summary>
        /// True when any page is enabled; assigning a value has no effect.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }
        /// <summary>
        /// True when any of this wizard's pages is the shared wizard's current class model,
        /// compared by reference.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => ReferenceEquals(qf, _wizards.GetCurrentClassModel())); } }
        /// <summary>
        /// Shared wizard object used by both classes here for the cache, the PIT list, the current
        /// model and navigation.
        /// </summary>
        internal Model.Wizard.IInternalWizard _wizards;
        internal Common.Forms.BoolWrapper _p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper;
        internal Common.Forms.NullableDecimalWrapper _p_PIT28A_Przychody_z_najmu_45_suma_Wrapper;
        internal Common.Forms.NullableDecimalWrapperRead _p_PIT28A_Przychody_z_najmu_45_Wrapper;
        internal Common.Forms.NullableDecimalWrapperRead _p_PIT28A_Przychody_z_najmu_46_Wrapper;
        internal Common.Forms.NullableDecimalWrapperRead _p_PIT28A_Ukryty_45_limit_Wrapper;
        internal Common.Forms.EnumWrapperRead<Common.Forms.Rodzaj> _p_PIT28A_Ukryty_Rodzaj_Wrapper;
        /// <summary>
        /// The pages are exposed as this wizard's navigation sub-elements.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() => questionForms;
    }
    public class QuestionForm_SubWizardPIT28ANajem_PIT28A : Common.Wizards.AQuestionForm
    {
        private Wizard_SubWizardPIT28ANajem _wizard;
        private bool _enabled;
        public QuestionForm_SubWizardPIT28ANajem_PIT28A(Wizard_SubWizardPIT28ANajem wizard)
        {
            _wizard = wizard;
        }
        public override Common.Wizards.AWizard Parent { get { return _wizard; } }
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
        {
            System.Collections.Generic.List<Common.Wizards.QuestionDefinition> qfs = new System.Collections.Generic.List<Common.Wizards.QuestionDefinition>(1);
            // A single question of type SubWizard holds all four answers.
            Common.Wizards.QuestionDefinition qf = new Common.Wizards.QuestionDefinition("Przychody z najmu", "Podaj przychody z najmu podnajmu, dzierżawy lub podobnych umów", "", Common.Wizards.QuestionType.SubWizard);
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("Przychody z najmu:45_podwojnyLimit", _wizard._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit.ToString(), _wizard.P_Przychody_z_najmu_45_podwojnyLimit_DisplayText, Common.Wizards.AnswerType.Checkbox, _wizard._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper?.GetHelp()));
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("Przychody z najmu:45_suma", _wizard._p_PIT28A_Przychody_z_najmu_45_suma.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_Przychody_z_najmu_45_suma_DisplayText, Common.Wizards.AnswerType.Text, _wizard._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.GetHelp()));
            // Answers 45 and 46 get two extra false arguments, unlike the editable answers, and
            // neither SetValue nor GetUserValue accepts their names.
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("Przychody z najmu:45", _wizard._p_PIT28A_Przychody_z_najmu_45.ToString(Common.Forms.FieldType.GenericNumber), "Kwota opodatkowana stawką 8,5%:", Common.Wizards.AnswerType.Text, _wizard._p_PIT28A_Przychody_z_najmu_45_Wrapper?.GetHelp(), false, false));
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("Przychody z najmu:46", _wizard._p_PIT28A_Przychody_z_najmu_46.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_Przychody_z_najmu_46_DisplayText, Common.Wizards.AnswerType.Text, _wizard._p_PIT28A_Przychody_z_najmu_46_Wrapper?.GetHelp(), false, false));
            qfs.Add(qf);
            return qfs;
        }
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-cased with the Polish culture and trimmed before parsing. bool.Parse then
            // accepts "TRUE" or "FALSE" whatever the original case, and throws on any other text.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Przychody z najmu:45_podwojnyLimit": _wizard._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit = bool.Parse(value); break;
                // Stores both the parsed amount and the upper-cased raw text.
                case "Przychody z najmu:45_suma": _wizard._p_PIT28A_Przychody_z_najmu_45_suma = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value); _wizard._p_PIT28A_Przychody_z_najmu_45_suma_user = value; break;
                // Names 45 and 46, like any unknown name, throw here before any state or cache
                // changes.
                default: throw new Common.FieldNotFoundException(name, this);
            }
            // The cache is cleared after the write, and then the page's five answers (header,
            // checkbox, sum, 45 and 46) are read back. Amounts 45 and 46 are resent because their
            // wrapper values may differ after the sum changes.
            _wizard._wizards.ClearCache();
            System.Collections.Generic.List<Common.Wizards.AnswerUpdate> result = new System.Collections.Generic.List<Common.Wizards.AnswerUpdate>(8);
            result.Add(new Common.Wizards.AnswerUpdate("Przychody z najmu"));
            result.Add(new Common.Wizards.AnswerUpdate("Przychody z najmu:45_podwojnyLimit", _wizard._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit.ToString(), _wizard._p_PIT28A_Przychody_z_najmu_45_podwojnyLimit_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("Przychody z najmu:45_suma", _wizard._p_PIT28A_Przychody_z_najmu_45_suma.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("Przychody z najmu:45", _wizard._p_PIT28A_Przychody_z_najmu_45.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT28A_Przychody_z_najmu_45_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("Przychody z najmu:46", _wizard._p_PIT28A_Przychody_z_najmu_46.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT28A_Przychody_z_najmu_46_Wrapper?.Validate()));
            return result;
        }
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                // Only the sum keeps raw text; the other names throw.
                case "Przychody z najmu:45_suma": return _wizard._p_PIT28A_Przychody_z_najmu_45_suma_user;
                default: throw new Common.FieldNotFoundException(name, this);
            }
        }
        public override void SubWizardClick(string field)
        {
            // No answer here opens a nested sub-wizard, so every call throws.
            throw new Common.FieldNotFoundException(field, this);
        }
        public override string Name { get { return "PIT28A"; } }
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public override bool Clicked { get { return ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel()); } }
        /// <summary>
        /// Validates the sum, 45 and 46 with no visibility check, and leaves the checkbox
        /// unvalidated. Returns the errors keyed by answer name; if there are none, it advances the
        /// shared wizard and returns null.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            System.Collections.Generic.Dictionary<string, string> errors = new System.Collections.Generic.Dictionary<string, string>();
            AddValidateResult(errors, "Przychody z najmu:45_suma", _wizard._p_PIT28A_Przychody_z_najmu_45_suma_Wrapper?.Validate());
            AddValidateResult(errors, "Przychody z najmu:45", _wizard._p_PIT28A_Przychody_z_najmu_45_Wrapper?.Validate());
            AddValidateResult(errors, "Przychody z najmu:46", _wizard._p_PIT28A_Przychody_z_najmu_46_Wrapper?.Validate());
            if (errors.Count > 0)
                return errors;
            _wizard._wizards.Next(customization);
            return null;
        }
        public override void Back()
        {
            _wizard._wizards.Back();
        }
        /// <summary>
        /// Editing is reported as unavailable, while EnableEdit still forwards the call to the
        /// shared wizard.
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
