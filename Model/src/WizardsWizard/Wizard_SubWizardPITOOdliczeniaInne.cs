/*
 * Models the PIT/O attachment step for other deductions not listed earlier. The wizard class turns
 * the value wrappers it is given into typed properties, display texts and visibility flags. Its
 * one question form builds the questions from them, stores edits and validates before moving on.
 * Three hidden read-only inputs steer it: the page number Strona, the joint-filing flag CzyRazem
 * and the type string Typ that picks the wording. An edit goes from SetValue into the wrappers.
 * The cache held by _wizards is then cleared, and each answer is read back, revalidated and
 * returned as an update.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPITOOdliczeniaInne : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Owner of the whole wizard run. It receives the reset of the current sub-wizard model,
        /// PIT list regeneration, cache clearing and Next/Back navigation.
        /// </summary>
        internal IInternalWizard _wizards;


        /// <summary>
        /// This wrapper and the two below without "Read" hold the editable answers. The *Read
        /// wrappers hold values this step only displays or tests and never writes.
        /// </summary>
        internal StringWrapper _p_PITO_InneUlgi_RodzajUlgi_Wrapper;
        internal NullableDecimalWrapper _p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_InneUlgi_SumaMelsarel_Wrapper;
        internal NullableDecimalWrapper _p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_InneUlgi_SumaMalzonek_Wrapper;
        /// <summary>
        /// These three hidden inputs drive visibility and wording. CzyRazem shows the spouse
        /// fields, Typ picks income or tax wording, and Strona tells the first attachment page
        /// apart from later ones.
        /// </summary>
        internal BoolWrapperRead _p_PITO_Ukryty_CzyRazem_Wrapper;
        internal StringWrapperRead _p_PITO_Ukryty_Typ_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Ukryty_Strona_Wrapper;

        /// <summary>
        /// Stores the wrappers as given and builds the form. Nearly every accessor below goes
        /// through ?., so a null wrapper reads as empty, null or false and writes to it are
        /// dropped.
        /// </summary>
        public Wizard_SubWizardPITOOdliczeniaInne(
            StringWrapper _p_PITO_InneUlgi_RodzajUlgi
            , NullableDecimalWrapper _p_PITO_InneUlgi_OdliczenieMelsarel
            , NullableDecimalWrapperRead _p_PITO_InneUlgi_SumaMelsarel
            , NullableDecimalWrapper _p_PITO_InneUlgi_OdliczenieMalzonek
            , NullableDecimalWrapperRead _p_PITO_InneUlgi_SumaMalzonek
            , BoolWrapperRead _p_PITO_Ukryty_CzyRazem
            , StringWrapperRead _p_PITO_Ukryty_Typ
            , NullableDecimalWrapperRead _p_PITO_Ukryty_Strona
            , IInternalWizard wizards
        ){

            _wizards = wizards;

            this._p_PITO_InneUlgi_RodzajUlgi_Wrapper = _p_PITO_InneUlgi_RodzajUlgi;
            this._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper = _p_PITO_InneUlgi_OdliczenieMelsarel;
            this._p_PITO_InneUlgi_SumaMelsarel_Wrapper = _p_PITO_InneUlgi_SumaMelsarel;
            this._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper = _p_PITO_InneUlgi_OdliczenieMalzonek;
            this._p_PITO_InneUlgi_SumaMalzonek_Wrapper = _p_PITO_InneUlgi_SumaMalzonek;
            this._p_PITO_Ukryty_CzyRazem_Wrapper = _p_PITO_Ukryty_CzyRazem;
            this._p_PITO_Ukryty_Typ_Wrapper = _p_PITO_Ukryty_Typ;
            this._p_PITO_Ukryty_Strona_Wrapper = _p_PITO_Ukryty_Strona;

            // Exactly one form, holding a back reference to this instance. Enabled, Clicked and
            // GetAcSubElements all work over this array.
            questionForms = new AQuestionForm[] {
                new QuestionForm_SubWizardPITOOdliczeniaInne_PITO(this),

            };

        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Commit keeps the entered values. Like Rollback and ClearData, it resets the current
        /// sub-wizard model to null, regenerates the PIT list and clears the cache.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Only the three editable wrappers are rolled back, and this happens before
        /// GeneratePitList, so the list is rebuilt from the restored values. The read-only sums and
        /// hidden inputs are untouched.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            this._p_PITO_InneUlgi_RodzajUlgi_Wrapper?.Rollback();
            this._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.Rollback();
            this._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same sequence as Rollback, but the three editable wrappers are emptied instead of
        /// restored.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            this._p_PITO_InneUlgi_RodzajUlgi_Wrapper?.ClearData();
            this._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.ClearData();
            this._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Strona == 1 shows the deduction question and Strona &gt; 1 shows the Blokada notice
        /// instead. Example: Strona 2 hides InneUlgi and shows Blokada.
        /// </summary>
        internal bool P_InneUlgi_Visible { get => _p_PITO_Ukryty_Strona == 1M ; }
        /// <summary>
        /// Both IIF terms are always appended, so at most one adds a word. Typ "PODATEK" gives
        /// "Inne ulgi od podatku, niewymienione wcześniej"; a Typ other than DOCHOD or PODATEK
        /// leaves nothing after "od ".
        /// </summary>
        internal string P_InneUlgi_DisplayText { get => "Inne ulgi od " + IIF(_p_PITO_Ukryty_Typ == "DOCHOD", "dochodu", "") + (IIF(_p_PITO_Ukryty_Typ == "PODATEK", "podatku", "")) + ", niewymienione wcześniej" ; }
        internal string P_InneUlgi_RodzajUlgi_DisplayText { get => "Podaj rodzaj ulgi od " + IIF(_p_PITO_Ukryty_Typ == "DOCHOD", "dochodu", "") + (IIF(_p_PITO_Ukryty_Typ == "PODATEK", "podatku", "")) + ":" ; }
        /// <summary>
        /// Free-text kind of deduction. It reads null when the wrapper is missing or empty.
        /// </summary>
        internal string _p_PITO_InneUlgi_RodzajUlgi {
            get {
                string? value = this._p_PITO_InneUlgi_RodzajUlgi_Wrapper?.GetValue();
                return (value == null) ? null : value;
            }
            set {
                this._p_PITO_InneUlgi_RodzajUlgi_Wrapper?.SetValue(value);
            }
        }
        internal string P_InneUlgi_OdliczenieMelsarel_DisplayText { get => "Proszę podać łączną kwotę ulgi od " + IIF(_p_PITO_Ukryty_Typ == "DOCHOD", "dochodu", "") + (IIF(_p_PITO_Ukryty_Typ == "PODATEK", "podatku", "")) + ", odliczaną przez melsarela:" ; }
        /// <summary>
        /// Raw text as the user typed it, kept beside the parsed amount so GetUserValue can return
        /// it unchanged.
        /// </summary>
        internal string? _p_PITO_InneUlgi_OdliczenieMelsarel_user {
            get {
                return this._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.GetValueUser();
            }
            set {
                this._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Parsed amount. A missing wrapper reads as NullableDecimal.Empty, which is still
        /// formatted by ToString in the form.
        /// </summary>
        internal NullableDecimal _p_PITO_InneUlgi_OdliczenieMelsarel {
            get {
                return this._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set {
                this._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Read-only sum, shown to the user but never set by this step.
        /// </summary>
        internal NullableDecimal _p_PITO_InneUlgi_SumaMelsarel { get => this._p_PITO_InneUlgi_SumaMelsarel_Wrapper?.GetValue() ?? NullableDecimal.Empty;}
        internal string P_InneUlgi_OdliczenieMalzonek_DisplayText { get => "Proszę podać łączną kwotę ulgi od " + IIF(_p_PITO_Ukryty_Typ == "DOCHOD", "dochodu", "") + (IIF(_p_PITO_Ukryty_Typ == "PODATEK", "podatku", "")) + ", odliczaną przez małżonka:" ; }
        internal string? _p_PITO_InneUlgi_OdliczenieMalzonek_user {
            get {
                return this._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.GetValueUser();
            }
            set {
                this._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_PITO_InneUlgi_OdliczenieMalzonek {
            get {
                return this._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set {
                this._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// The spouse amount and spouse sum appear only when CzyRazem is true. A null flag wrapper
        /// reads as false and hides both.
        /// </summary>
        internal bool P_InneUlgi_OdliczenieMalzonek_Visible { get => _p_PITO_Ukryty_CzyRazem ; }
        internal NullableDecimal _p_PITO_InneUlgi_SumaMalzonek { get => this._p_PITO_InneUlgi_SumaMalzonek_Wrapper?.GetValue() ?? NullableDecimal.Empty;}
        internal bool P_InneUlgi_SumaMalzonek_Visible { get => _p_PITO_Ukryty_CzyRazem ; }
        internal bool P_Blokada_Visible { get => _p_PITO_Ukryty_Strona > 1M ; }
        internal bool _p_PITO_Ukryty_CzyRazem { get => this._p_PITO_Ukryty_CzyRazem_Wrapper?.GetValue() ?? false;}
        internal string _p_PITO_Ukryty_Typ { get => this._p_PITO_Ukryty_Typ_Wrapper.GetValue() ; }
        internal NullableDecimal _p_PITO_Ukryty_Strona { get => this._p_PITO_Ukryty_Strona_Wrapper?.GetValue() ?? NullableDecimal.Empty;}


        /// <summary>
        /// Empty name at this level; the form supplies its own name, "PITO".
        /// </summary>
        public override string Name => "";

        /// <summary>
        /// True when any form is enabled. The setter ignores its value because enabling is stored
        /// per form.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set {} }

        /// <summary>
        /// True while one of this step's forms is the current model in _wizards.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }

    /// <summary>
    /// The single page of this step. It shows the deduction question with five answers, or the
    /// Blokada notice with none.
    /// </summary>
    public class QuestionForm_SubWizardPITOOdliczeniaInne_PITO : AQuestionForm
    {
        private Wizard_SubWizardPITOOdliczeniaInne _wizard;

        /// <summary>
        /// Only the stored flag. Enabled also requires Visible, so a hidden form is never enabled.
        /// </summary>
        private bool _enabled = default;


        public QuestionForm_SubWizardPITOOdliczeniaInne_PITO(
            Wizard_SubWizardPITOOdliczeniaInne wizard
        )
        {
            _wizard = wizard;
        }
        public override AWizard? Parent { get => _wizard; }
        public override bool Visible { get => _wizard.P_InneUlgi_Visible || _wizard.P_Blokada_Visible ; }

        /// <summary>
        /// Every answer is built even when hidden; visibility is passed as flags. Amounts and sums
        /// are formatted as currency, and the help text comes from each wrapper when present.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
            var questionForm = new List<QuestionDefinition>(2);
            var qd = new QuestionDefinition("InneUlgi", _wizard.P_InneUlgi_DisplayText, "", _wizard.P_InneUlgi_Visible, answersCount:5);
            qd.AddAnswer(new AnswerDefinition("InneUlgi:RodzajUlgi", _wizard._p_PITO_InneUlgi_RodzajUlgi, _wizard.P_InneUlgi_RodzajUlgi_DisplayText, AnswerType.Text, _wizard._p_PITO_InneUlgi_RodzajUlgi_Wrapper?.GetHelp()));
            qd.AddAnswer(new AnswerDefinition("InneUlgi:OdliczenieMelsarel", _wizard._p_PITO_InneUlgi_OdliczenieMelsarel.ToString(FieldType.Currency), _wizard.P_InneUlgi_OdliczenieMelsarel_DisplayText, AnswerType.Decimal, _wizard._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.GetHelp()));
            // The sums are computed values, shown read-only (SetValue has no case for them).
            qd.AddAnswer(new AnswerDefinition("InneUlgi:SumaMelsarel", _wizard._p_PITO_InneUlgi_SumaMelsarel.ToString(FieldType.Currency), "Kwota możliwa do odliczenia przez melsarela:", AnswerType.Decimal, _wizard._p_PITO_InneUlgi_SumaMelsarel_Wrapper?.GetHelp(), editable: false));
            // The trailing argument is the spouse visibility flag, so this answer shows only under
            // joint filing.
            qd.AddAnswer(new AnswerDefinition("InneUlgi:OdliczenieMalzonek", _wizard._p_PITO_InneUlgi_OdliczenieMalzonek.ToString(FieldType.Currency), _wizard.P_InneUlgi_OdliczenieMalzonek_DisplayText, AnswerType.Decimal, _wizard._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.GetHelp(), _wizard.P_InneUlgi_OdliczenieMalzonek_Visible));
            qd.AddAnswer(new AnswerDefinition("InneUlgi:SumaMalzonek", _wizard._p_PITO_InneUlgi_SumaMalzonek.ToString(FieldType.Currency), "Kwota możliwa do odliczenia przez małżonka:", AnswerType.Decimal, _wizard._p_PITO_InneUlgi_SumaMalzonek_Wrapper?.GetHelp(), visible: _wizard.P_InneUlgi_SumaMalzonek_Visible, editable: false));
            questionForm.Add(qd);
            // Blokada carries only a notice text and no answers, and it shows on pages after the
            // first.
            qd = new QuestionDefinition("Blokada", "To pole należy uzupełniać tylko na pierwszym załączniku PIT/O", "", _wizard.P_Blokada_Visible, answersCount:0);
            questionForm.Add(qd);
            return questionForm;
        }

        /// <summary>
        /// Every input is upper-cased with Polish culture rules and trimmed before storing, the
        /// free-text kind of deduction included. Example: " ulga x " is stored as "ULGA X".
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value) {
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch(name) {
                case "InneUlgi:RodzajUlgi":
                    _wizard._p_PITO_InneUlgi_RodzajUlgi = value;
                    break;
                case "InneUlgi:OdliczenieMelsarel":
                    // Both the parsed amount and the raw text are stored; GetUserValue hands back
                    // the raw copy.
                    _wizard._p_PITO_InneUlgi_OdliczenieMelsarel = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITO_InneUlgi_OdliczenieMelsarel_user = value;
                    break;
                case "InneUlgi:OdliczenieMalzonek":
                    _wizard._p_PITO_InneUlgi_OdliczenieMalzonek = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITO_InneUlgi_OdliczenieMalzonek_user = value;
                    break;
                // The sums are not settable here, so those names and any unknown name throw.
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // Cleared before the read-back below, so the updates are built after the cache is
            // dropped rather than from earlier cached values.
            _wizard._wizards.ClearCache();
            // Seven updates are returned: both question visibilities, plus each of the five
            // answers with its current value and validation result. The read-only sums are re-sent
            // after every edit as well.
            var updates = new List<AnswerUpdate>(11);
            updates.Add(new AnswerUpdate("InneUlgi", _wizard.P_InneUlgi_Visible));

            {
                string[]? v = _wizard._p_PITO_InneUlgi_RodzajUlgi_Wrapper?.Validate();
                updates.Add(new AnswerUpdate("InneUlgi:RodzajUlgi", _wizard._p_PITO_InneUlgi_RodzajUlgi, v));
            }
            {
                string[]? v = _wizard._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.Validate();
                updates.Add(new AnswerUpdate("InneUlgi:OdliczenieMelsarel", _wizard._p_PITO_InneUlgi_OdliczenieMelsarel.ToString(FieldType.Currency), v));
            }
            {
                string[]? v = _wizard._p_PITO_InneUlgi_SumaMelsarel_Wrapper?.Validate();
                updates.Add(new AnswerUpdate("InneUlgi:SumaMelsarel", _wizard._p_PITO_InneUlgi_SumaMelsarel.ToString(FieldType.Currency), v));
            }
            {
                string[]? v = _wizard._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.Validate();
                updates.Add(new AnswerUpdate("InneUlgi:OdliczenieMalzonek", _wizard._p_PITO_InneUlgi_OdliczenieMalzonek.ToString(FieldType.Currency), _wizard.P_InneUlgi_OdliczenieMalzonek_Visible, v));
            }
            {
                string[]? v = _wizard._p_PITO_InneUlgi_SumaMalzonek_Wrapper?.Validate();
                updates.Add(new AnswerUpdate("InneUlgi:SumaMalzonek", _wizard._p_PITO_InneUlgi_SumaMalzonek.ToString(FieldType.Currency), _wizard.P_InneUlgi_SumaMalzonek_Visible, v));
            }
            updates.Add(new AnswerUpdate("Blokada", _wizard.P_Blokada_Visible));
            return updates;
        }

        /// <summary>
        /// Only the two entered amounts keep raw user text; any other name throws.
        /// </summary>
        public override string? GetUserValue(string name)
        {
            switch(name) {
                case "InneUlgi:OdliczenieMelsarel":
                    return _wizard._p_PITO_InneUlgi_OdliczenieMelsarel_user;
                case "InneUlgi:OdliczenieMalzonek":
                    return _wizard._p_PITO_InneUlgi_OdliczenieMalzonek_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// The form has no sub-wizard links, so every click throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name => "PITO";
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

        /// <summary>
        /// Validates only answers that are currently visible. Off page 1 nothing is checked, and
        /// the spouse fields are checked only under joint filing. Any collected result stops
        /// navigation and is returned keyed by answer name; otherwise _wizards.Next runs and null
        /// is returned.
        /// </summary>
        public override Dictionary<string, string>? Next(Customization customization)
        {
            var results = new Dictionary<string, string>();
            if(_wizard.P_InneUlgi_Visible)
                AddValidateResult(results, "InneUlgi:RodzajUlgi", _wizard._p_PITO_InneUlgi_RodzajUlgi_Wrapper?.Validate());
            if(_wizard.P_InneUlgi_Visible)
                AddValidateResult(results, "InneUlgi:OdliczenieMelsarel", _wizard._p_PITO_InneUlgi_OdliczenieMelsarel_Wrapper?.Validate());
            if(_wizard.P_InneUlgi_Visible)
                AddValidateResult(results, "InneUlgi:SumaMelsarel", _wizard._p_PITO_InneUlgi_SumaMelsarel_Wrapper?.Validate());
            if(_wizard.P_InneUlgi_Visible && _wizard.P_InneUlgi_OdliczenieMalzonek_Visible)
                AddValidateResult(results, "InneUlgi:OdliczenieMalzonek", _wizard._p_PITO_InneUlgi_OdliczenieMalzonek_Wrapper?.Validate());
            if(_wizard.P_InneUlgi_Visible && _wizard.P_InneUlgi_SumaMalzonek_Visible)
                AddValidateResult(results, "InneUlgi:SumaMalzonek", _wizard._p_PITO_InneUlgi_SumaMalzonek_Wrapper?.Validate());
            if(results.Count > 0)
                return results;
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Navigation back is handled entirely by the owning wizard.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Reports no edit mode for this form, while EnableEdit still forwards to the owner if
        /// called.
        /// </summary>
        public override bool EnableEditAvailable => false;
        public override void EnableEdit() {
            _wizard._wizards.EnableEdit();
        }
    }
}
