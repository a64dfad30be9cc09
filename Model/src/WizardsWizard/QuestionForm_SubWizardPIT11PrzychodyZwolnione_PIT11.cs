/*
 * Drives one question page of a wizard about income exempt from tax on a PIT-11. It asks which
 * reliefs apply as three checkboxes, then asks for amounts from work, contracts and maternity
 * benefits. The page keeps no answers of its own: it reads and writes every value through fields
 * and visibility flags of its parent Wizard_SubWizardPIT11PrzychodyZwolnione. GetQuestionForm
 * builds the page from the parent's current values. SetValue writes one answer, clears the shared
 * cache held in `_wizard._wizards`, and resends the whole page. Next validates the visible amount
 * fields and only moves on when there are no errors.
 */
namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPIT11PrzychodyZwolnione_PIT11 : Common.Wizards.AQuestionForm
    {
        /// <summary>
        /// Parent wizard that owns all answer state; also gives access to the shared `_wizards`
        /// object used for the cache and for navigation.
        /// </summary>
        private Wizard_SubWizardPIT11PrzychodyZwolnione _wizard;
        /// <summary>
        /// Only stored and returned by Enabled; nothing in this class sets it.
        /// </summary>
        private bool _enabled;
        public QuestionForm_SubWizardPIT11PrzychodyZwolnione_PIT11(Wizard_SubWizardPIT11PrzychodyZwolnione wizard)
        {
            _wizard = wizard;
        }
        public override Common.Wizards.AWizard Parent { get { return _wizard; } }
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
        {
            System.Collections.Generic.List<Common.Wizards.QuestionDefinition> qfs = new System.Collections.Generic.List<Common.Wizards.QuestionDefinition>(2);
            // Checkbox values are sent as bool.ToString text ("True"/"False"). Help text is null
            // when a wrapper is absent, because of the `?.` operator.
            Common.Wizards.QuestionDefinition qf = new Common.Wizards.QuestionDefinition("Ulga", "Proszę wybrać rodzaj ulgi, na podstawie którego naliczono przychód zwolniony od podatku:", "", Common.Wizards.QuestionType.FullPanel);
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("Ulga:Powrot", _wizard._p_PIT11_Ulga_Powrot.ToString(), "ulga na powrót, o której mowa w art. 21 ust. 1 pkt 152 ustawy", Common.Wizards.AnswerType.Checkbox, _wizard._p_PIT11_Ulga_Powrot_Wrapper?.GetHelp()));
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("Ulga:Rodzina", _wizard._p_PIT11_Ulga_Rodzina.ToString(), "ulga dla rodzin 4+, o której mowa w art. 21 ust. 1 pkt 153 ustawy", Common.Wizards.AnswerType.Checkbox, _wizard._p_PIT11_Ulga_Rodzina_Wrapper?.GetHelp()));
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("Ulga:Senior", _wizard._p_PIT11_Ulga_Senior.ToString(), "ulga dla pracujących seniorów, o której mowa w art. 21 ust. 1 pkt 154 ustawy", Common.Wizards.AnswerType.Checkbox, _wizard._p_PIT11_Ulga_Senior_Wrapper?.GetHelp()));
            qfs.Add(qf);
            // The amount question has its own visibility flag, and each of its answers also has
            // one, so a field is shown only when both allow it.
            qf = new Common.Wizards.QuestionDefinition("KwotaUlgi", "Proszę podać przychody dla poszczególnych ulg:", "", _wizard.P_KwotaUlgi_Visible, Common.Wizards.QuestionType.FullPanel);
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("KwotaUlgi:Praca", _wizard._p_PIT11_KwotaUlgi_Praca.ToString(Common.Forms.FieldType.GenericNumber), "Przychody ze stosunku pracy i stosunków pokrewnych:", Common.Wizards.AnswerType.Text, _wizard._p_PIT11_KwotaUlgi_Praca_Wrapper?.GetHelp(), _wizard.P_KwotaUlgi_Praca_Visible));
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("KwotaUlgi:Zlecenie", _wizard._p_PIT11_KwotaUlgi_Zlecenie.ToString(Common.Forms.FieldType.GenericNumber), "Przychody z umów zlecenia:", Common.Wizards.AnswerType.Text, _wizard._p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.GetHelp(), _wizard.P_KwotaUlgi_Zlecenie_Visible));
            qf.AddAnswer(new Common.Wizards.AnswerDefinition("KwotaUlgi:Macierzynskie", _wizard._p_PIT11_KwotaUlgi_Macierzynskie.ToString(Common.Forms.FieldType.GenericNumber), "Przychody z zasiłków macierzyńskich:", Common.Wizards.AnswerType.Text, _wizard._p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.GetHelp(), _wizard.P_KwotaUlgi_Macierzynskie_Visible));
            qfs.Add(qf);
            return qfs;
        }
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-casing and trimming happen before any parsing. bool.Parse ignores case, so
            // "TRUE" and "FALSE" are accepted; any other text makes it throw FormatException
            // before anything is stored.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Ulga:Powrot": _wizard._p_PIT11_Ulga_Powrot = bool.Parse(value); break;
                case "Ulga:Rodzina": _wizard._p_PIT11_Ulga_Rodzina = bool.Parse(value); break;
                case "Ulga:Senior": _wizard._p_PIT11_Ulga_Senior = bool.Parse(value); break;
                // Each amount keeps both the parsed number and the raw text, so GetUserValue can
                // return what was entered. The stored text is the upper-cased, trimmed form, not
                // the original input.
                case "KwotaUlgi:Praca": _wizard._p_PIT11_KwotaUlgi_Praca = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value); _wizard._p_PIT11_KwotaUlgi_Praca_user = value; break;
                case "KwotaUlgi:Zlecenie": _wizard._p_PIT11_KwotaUlgi_Zlecenie = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value); _wizard._p_PIT11_KwotaUlgi_Zlecenie_user = value; break;
                case "KwotaUlgi:Macierzynskie": _wizard._p_PIT11_KwotaUlgi_Macierzynskie = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value); _wizard._p_PIT11_KwotaUlgi_Macierzynskie_user = value; break;
                // An unknown name throws here, before the cache is cleared and before any state
                // changes.
                default: throw new Common.FieldNotFoundException(name, this);
            }
            // The cache is cleared after every accepted write, so the reads below do not reuse
            // values cached before this change.
            _wizard._wizards.ClearCache();
            // Eight updates are built: the Ulga header, its three checkboxes, the KwotaUlgi header
            // with its visibility, and its three amounts. The whole page is resent, because one
            // change can alter another answer's visibility or validation result.
            System.Collections.Generic.List<Common.Wizards.AnswerUpdate> result = new System.Collections.Generic.List<Common.Wizards.AnswerUpdate>(8);
            result.Add(new Common.Wizards.AnswerUpdate("Ulga"));
            result.Add(new Common.Wizards.AnswerUpdate("Ulga:Powrot", _wizard._p_PIT11_Ulga_Powrot.ToString(), _wizard._p_PIT11_Ulga_Powrot_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("Ulga:Rodzina", _wizard._p_PIT11_Ulga_Rodzina.ToString(), _wizard._p_PIT11_Ulga_Rodzina_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("Ulga:Senior", _wizard._p_PIT11_Ulga_Senior.ToString(), _wizard._p_PIT11_Ulga_Senior_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("KwotaUlgi", _wizard.P_KwotaUlgi_Visible));
            result.Add(new Common.Wizards.AnswerUpdate("KwotaUlgi:Praca", _wizard._p_PIT11_KwotaUlgi_Praca.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_KwotaUlgi_Praca_Visible, _wizard._p_PIT11_KwotaUlgi_Praca_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("KwotaUlgi:Zlecenie", _wizard._p_PIT11_KwotaUlgi_Zlecenie.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_KwotaUlgi_Zlecenie_Visible, _wizard._p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.Validate()));
            result.Add(new Common.Wizards.AnswerUpdate("KwotaUlgi:Macierzynskie", _wizard._p_PIT11_KwotaUlgi_Macierzynskie.ToString(Common.Forms.FieldType.GenericNumber), _wizard.P_KwotaUlgi_Macierzynskie_Visible, _wizard._p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.Validate()));
            return result;
        }
        /// <summary>
        /// Only the three text amounts keep raw user text. Asking for a checkbox name throws
        /// FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "KwotaUlgi:Praca": return _wizard._p_PIT11_KwotaUlgi_Praca_user;
                case "KwotaUlgi:Zlecenie": return _wizard._p_PIT11_KwotaUlgi_Zlecenie_user;
                case "KwotaUlgi:Macierzynskie": return _wizard._p_PIT11_KwotaUlgi_Macierzynskie_user;
                default: throw new Common.FieldNotFoundException(name, this);
            }
        }
        /// <summary>
        /// No answer on this page opens a sub-wizard, so every call throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new Common.FieldNotFoundException(field, this);
        }
        public override string Name { get { return "PIT11"; } }
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        /// <summary>
        /// True only when the shared wizard's current class model is this exact instance; the check
        /// compares references, not values.
        /// </summary>
        public override bool Clicked { get { return ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel()); } }
        /// <summary>
        /// Only amounts visible at both the question and the field level are validated. Example:
        /// with KwotaUlgi visible and Zlecenie hidden, only Praca and Macierzynskie are checked.
        /// Checkboxes are never validated here. Returns the errors keyed by answer name; if there
        /// are none, it advances the shared wizard and returns null.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            System.Collections.Generic.Dictionary<string, string> errors = new System.Collections.Generic.Dictionary<string, string>();
            if (_wizard.P_KwotaUlgi_Visible && _wizard.P_KwotaUlgi_Praca_Visible)
                AddValidateResult(errors, "KwotaUlgi:Praca", _wizard._p_PIT11_KwotaUlgi_Praca_Wrapper?.Validate());
            if (_wizard.P_KwotaUlgi_Visible && _wizard.P_KwotaUlgi_Zlecenie_Visible)
                AddValidateResult(errors, "KwotaUlgi:Zlecenie", _wizard._p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.Validate());
            if (_wizard.P_KwotaUlgi_Visible && _wizard.P_KwotaUlgi_Macierzynskie_Visible)
                AddValidateResult(errors, "KwotaUlgi:Macierzynskie", _wizard._p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.Validate());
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
        /// Reports that editing is unavailable, while EnableEdit below still forwards the call to
        /// the shared wizard.
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
