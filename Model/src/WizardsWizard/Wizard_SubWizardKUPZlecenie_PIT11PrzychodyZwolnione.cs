/*
 * Two sub-wizard models and one question form for a step-by-step tax wizard. Each sub-wizard keeps
 * value wrappers supplied by its creator and exposes them as parsed values and as the raw text the
 * user typed. It also computes visibility rules from flags and amounts. The question form builds
 * one checkbox question with four integer answers, writes user edits back through the sub-wizard
 * and returns refreshed answer states. On Next it validates the visible fields and then hands
 * control to the shared parent wizard. Commit, Rollback and ClearData each clear the current
 * sub-wizard model, regenerate the pit list and clear the parent's cache.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Model.WizardsWizard
{
    /// <summary>
    /// Sub-wizard whose editable amounts are the three integer wrappers; the sum and the two flags
    /// are only read. Any wrapper may be null: getters then fall back to NullableDecimal.Empty or
    /// false, and setters do nothing.
    /// </summary>
    public class Wizard_SubWizardKUPZlecenie : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Parent wizard shared with the question form, which reaches it through this field for
        /// navigation, cache clearing and the current-model check.
        /// </summary>
        internal IInternalWizard _wizards;
        internal NullableDecimalWrapper? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper;
        internal NullableDecimalWrapper? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper;
        internal NullableDecimalWrapper? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper;
        /// <summary>
        /// Read-only wrappers: this class never writes them, and Rollback and ClearData leave them
        /// untouched.
        /// </summary>
        internal NullableDecimalWrapperRead? _p_KUPZlecenie_ZlecenieDzielo_Suma_Wrapper;
        internal BoolWrapperRead? _p_KUPZlecenie_Ukryty_CzyMlodzi_Wrapper;
        internal BoolWrapperRead? _p_KUPZlecenie_Ukryty_CzySenior_Wrapper;
        /// <summary>
        /// Stores the wrappers as given, nulls included, and builds the only question form, passing
        /// this so the form reads and writes values through the properties below.
        /// </summary>
        public Wizard_SubWizardKUPZlecenie(NullableDecimalWrapper? _p_KUPZlecenie_ZlecenieDzielo_zPIT11, NullableDecimalWrapper? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26, NullableDecimalWrapper? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E, NullableDecimalWrapperRead? _p_KUPZlecenie_ZlecenieDzielo_Suma, BoolWrapperRead? _p_KUPZlecenie_Ukryty_CzyMlodzi, BoolWrapperRead? _p_KUPZlecenie_Ukryty_CzySenior, IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper = _p_KUPZlecenie_ZlecenieDzielo_zPIT11;
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper = _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26;
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper = _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E;
            _p_KUPZlecenie_ZlecenieDzielo_Suma_Wrapper = _p_KUPZlecenie_ZlecenieDzielo_Suma;
            _p_KUPZlecenie_Ukryty_CzyMlodzi_Wrapper = _p_KUPZlecenie_Ukryty_CzyMlodzi;
            _p_KUPZlecenie_Ukryty_CzySenior_Wrapper = _p_KUPZlecenie_Ukryty_CzySenior;
            questionForms = new AQuestionForm[] {
                new QuestionForm_SubWizardKUPZlecenie_KUPZlecenie(this)
            };
        }
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }
        /// <summary>
        /// Keeps the wrapper values and only detaches from the parent, rebuilds its pit list and
        /// drops cached state.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Detaches first, then calls Rollback on the three editable wrappers, and only then
        /// regenerates the pit list and clears the cache. That order means the list is rebuilt from
        /// the rolled-back values.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.Rollback();
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.Rollback();
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Same sequence as Rollback, but each editable wrapper gets ClearData instead of Rollback.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.ClearData();
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.ClearData();
            _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Raw text exactly as stored by the form's SetValue, kept apart from the parsed value so
        /// the form can return what the user typed through GetUserValue.
        /// </summary>
        internal string? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_user
        {
            get
            {
                return _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.GetValueUser();
            }
            set
            {
                _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.SetValueUser(value);
            }
        }
        /// <summary>
        /// Parsed amount. With a null wrapper it reads as NullableDecimal.Empty, and the setter
        /// ignores the assignment.
        /// </summary>
        internal NullableDecimal _p_KUPZlecenie_ZlecenieDzielo_zPIT11
        {
            get
            {
                return _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.SetValue(value);
            }
        }
        internal string? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_user
        {
            get
            {
                return _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.GetValueUser();
            }
            set
            {
                _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26
        {
            get
            {
                return _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Shown when the hidden flag is set, or when a positive amount is already stored. For
        /// example, with the flag false, a stored 150 keeps the field visible, so an entered value
        /// never disappears from view; a stored 0 with the flag false hides it.
        /// </summary>
        internal bool P_ZlecenieDzielo_zPIT11_26_Visible
        {
            get
            {
                return _p_KUPZlecenie_Ukryty_CzyMlodzi || _p_KUPZlecenie_ZlecenieDzielo_zPIT11_26 > 0;
            }
        }
        internal string? _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_user
        {
            get
            {
                return _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.GetValueUser();
            }
            set
            {
                _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E
        {
            get
            {
                return _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Same rule as the under-26 field, driven by the CzySenior flag and this field's own
        /// amount.
        /// </summary>
        internal bool P_ZlecenieDzielo_zPIT11_E_Visible
        {
            get
            {
                return _p_KUPZlecenie_Ukryty_CzySenior || _p_KUPZlecenie_ZlecenieDzielo_zPIT11_E > 0;
            }
        }
        /// <summary>
        /// Read-only sum shown as the last answer. This class only reads it and has no setter.
        /// </summary>
        internal NullableDecimal _p_KUPZlecenie_ZlecenieDzielo_Suma
        {
            get
            {
                return _p_KUPZlecenie_ZlecenieDzielo_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }
        /// <summary>
        /// Hidden flag read from its wrapper. A null wrapper reads as false, which leaves
        /// visibility to the stored amount alone.
        /// </summary>
        internal bool _p_KUPZlecenie_Ukryty_CzyMlodzi
        {
            get
            {
                return _p_KUPZlecenie_Ukryty_CzyMlodzi_Wrapper?.GetValue() ?? false;
            }
        }
        internal bool _p_KUPZlecenie_Ukryty_CzySenior
        {
            get
            {
                return _p_KUPZlecenie_Ukryty_CzySenior_Wrapper?.GetValue() ?? false;
            }
        }
        /// <summary>
        /// Blank name: the question form supplies the visible name.
        /// </summary>
        public override string Name { get { return ""; } }
        /// <summary>
        /// Enabled only while at least one question form is enabled. The setter ignores
        /// assignments.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }
        /// <summary>
        /// True when any of this sub-wizard's forms is the parent's current class model.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }
    /// <summary>
    /// The single form of the first sub-wizard. It turns the sub-wizard's values into question and
    /// answer definitions and routes edits back by answer name.
    /// </summary>
    public class QuestionForm_SubWizardKUPZlecenie_KUPZlecenie : AQuestionForm
    {
        private Wizard_SubWizardKUPZlecenie _wizard;
        /// <summary>
        /// Starts false and changes only through the Enabled setter, which the parent sub-wizard's
        /// Enabled getter reads.
        /// </summary>
        private bool _enabled = false;
        public QuestionForm_SubWizardKUPZlecenie_KUPZlecenie(Wizard_SubWizardKUPZlecenie wizard)
        {
            _wizard = wizard;
        }
        public override AWizard Parent
        {
            get { return _wizard; }
        }
        /// <summary>
        /// Builds one checkbox question whose four answers carry the current values as integer
        /// text, prompts ending with each wrapper's WizardFormReference, and help from GetHelp.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> acDefinitions = new List<QuestionDefinition>(1);
            QuestionDefinition question = new QuestionDefinition("ZlecenieDzielo", "Koszty uzyskania przychodów z umowy zlecenia oraz umowy o dzieło", "", QuestionType.CHECKBOX);
            question.AddAnswer(new AnswerDefinition("ZlecenieDzielo:zPIT11", _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11.ToString(FieldType.Integer), $"Podaj sumę kwot kosztów uzyskania przychodu{_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.WizardFormReference}:", AnswerType.Integer, _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.GetHelp(), false, true));
            // The under-26 and retirement answers also receive their current visibility flags, so
            // a field hidden at build time can be revealed later through the updates that SetValue
            // returns.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzielo:zPIT11_26", _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26.ToString(FieldType.Integer), $"Podaj sumę kwot kosztów uzyskania przychodu od dochodu uzyskanego do ukończenia 26. roku życia{_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.WizardFormReference}:", AnswerType.Integer, _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.GetHelp(), _wizard.P_ZlecenieDzielo_zPIT11_26_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("ZlecenieDzielo:zPIT11_E", _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E.ToString(FieldType.Integer), $"Podaj sumę kwot kosztów uzyskania przychodu od dochodu uzyskanego od ukończenia wieku emerytalnego{_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.WizardFormReference}:", AnswerType.Integer, _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.GetHelp(), _wizard.P_ZlecenieDzielo_zPIT11_E_Visible, false, true));
            // The sum answer is built like the others, but SetValue and GetUserValue do not accept
            // its name.
            question.AddAnswer(new AnswerDefinition("ZlecenieDzielo:Suma", _wizard._p_KUPZlecenie_ZlecenieDzielo_Suma.ToString(FieldType.Integer), $"Koszty możliwe do odliczenia:", AnswerType.Integer, _wizard._p_KUPZlecenie_ZlecenieDzielo_Suma_Wrapper?.GetHelp(), false, false));
            acDefinitions.Add(question);
            return acDefinitions;
        }
        /// <summary>
        /// Applies one edited answer and returns fresh state for the whole question: a header
        /// update followed by the four answers.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
           // Input is upper-cased with Polish culture rules and trimmed before parsing. For
           // example, " 1200 " becomes "1200", and that normalized text is also what gets stored
           // as the user value.
           value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
    {
        case "ZlecenieDzielo:zPIT11":
                    // Each case writes the parsed value first and then the raw text, both into the
                    // same wrapper.
                    _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11 = new NullableDecimal(FieldType.Integer,value);
                    _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_user = value;
           break;
        case "ZlecenieDzielo:zPIT11_26":
                    _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26 = new NullableDecimal(FieldType.Integer,value);
                    _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_user = value;
           break;
        case "ZlecenieDzielo:zPIT11_E":
                    _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E = new NullableDecimal(FieldType.Integer,value);
                    _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_user = value;
           break;
        // Unknown names, including the read-only sum, throw before anything is written or the
        // cache is cleared.
        default:
                    throw new FieldNotFoundException(name,this);
}
    // The cache is cleared after the write and before the updates are built, so the values and
    // visibility read below reflect the new input.
    _wizard._wizards.ClearCache();
    List<AnswerUpdate> list = new List<AnswerUpdate>(8);
    list.Add(new AnswerUpdate("ZlecenieDzielo"));
    list.Add(new AnswerUpdate("ZlecenieDzielo:zPIT11",_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11.ToString(FieldType.Integer),_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.Validate()));
    // Visibility is re-evaluated here. For example, typing 300 into a hidden under-26 field with
    // the flag off returns it as visible.
    list.Add(new AnswerUpdate("ZlecenieDzielo:zPIT11_26",_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26.ToString(FieldType.Integer),_wizard.P_ZlecenieDzielo_zPIT11_26_Visible,_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.Validate()));
    list.Add(new AnswerUpdate("ZlecenieDzielo:zPIT11_E",_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E.ToString(FieldType.Integer),_wizard.P_ZlecenieDzielo_zPIT11_E_Visible,_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.Validate()));
    list.Add(new AnswerUpdate("ZlecenieDzielo:Suma",_wizard._p_KUPZlecenie_ZlecenieDzielo_Suma.ToString(FieldType.Integer),_wizard._p_KUPZlecenie_ZlecenieDzielo_Suma_Wrapper?.Validate()));
    return list;
        }
        /// <summary>
        /// Returns the stored raw text for the three editable answers. Any other name, including
        /// the sum, throws.
        /// </summary>
        public override string? GetUserValue(string name)
        {
            switch (name)
            {
                case "ZlecenieDzielo:zPIT11":
                    return _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_user;
                case "ZlecenieDzielo:zPIT11_26":
                    return _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_user;
                case "ZlecenieDzielo:zPIT11_E":
                    return _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }
        /// <summary>
        /// This form has no clickable sub-wizard fields, so every call throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }
        public override string Name { get { return "KUPZlecenie"; } }
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }
        /// <summary>
        /// Collects validation results into a dictionary keyed by answer name. If any entry was
        /// added, the dictionary is returned and the wizard stays on this step; otherwise it
        /// advances the parent and returns null.
        /// </summary>
        public override Dictionary<string, string>? Next(Customization customization)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            AddValidateResult(dictionary, "ZlecenieDzielo:zPIT11", _wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_Wrapper?.Validate());
            // Hidden fields are not validated, so a leftover invalid value in a hidden field never
            // blocks Next.
            if (_wizard.P_ZlecenieDzielo_zPIT11_26_Visible)
    {
        AddValidateResult(dictionary,"ZlecenieDzielo:zPIT11_26",_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_26_Wrapper?.Validate());
}
    if (_wizard.P_ZlecenieDzielo_zPIT11_E_Visible)
    {
        AddValidateResult(dictionary,"ZlecenieDzielo:zPIT11_E",_wizard._p_KUPZlecenie_ZlecenieDzielo_zPIT11_E_Wrapper?.Validate());
}
    AddValidateResult(dictionary,"ZlecenieDzielo:Suma",_wizard._p_KUPZlecenie_ZlecenieDzielo_Suma_Wrapper?.Validate());
    if (dictionary.Count > 0)
            {
                return dictionary;
            }
            // The parent advances only once validation has produced no entries.
            _wizard._wizards.Next(customization);
            return null;
        }
        public override void Back()
        {
            _wizard._wizards.Back();
        }
        public override bool EnableEditAvailable { get { return false; } }
        /// <summary>
        /// Forwards straight to the parent, even though EnableEditAvailable above reports false.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
    /// <summary>
    /// Second sub-wizard. Unlike the first, its three flags are writable BoolWrappers, and Rollback
    /// and ClearData cover all six wrappers.
    /// </summary>
    public class Wizard_SubWizardPIT11PrzychodyZwolnione : AWizard, IWizardSubWizard
    {
        internal IInternalWizard _wizards;
        internal BoolWrapper? _p_PIT11_Ulga_Powrot_Wrapper;
        internal BoolWrapper? _p_PIT11_Ulga_Rodzina_Wrapper;
        internal BoolWrapper? _p_PIT11_Ulga_Senior_Wrapper;
        internal NullableDecimalWrapper? _p_PIT11_KwotaUlgi_Praca_Wrapper;
        internal NullableDecimalWrapper? _p_PIT11_KwotaUlgi_Zlecenie_Wrapper;
        internal NullableDecimalWrapper? _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper;
        /// <summary>
        /// Stores the six wrappers as given, nulls allowed, and builds its single question form
        /// with this as the owner.
        /// </summary>
        public Wizard_SubWizardPIT11PrzychodyZwolnione(BoolWrapper? _p_PIT11_Ulga_Powrot, BoolWrapper? _p_PIT11_Ulga_Rodzina, BoolWrapper? _p_PIT11_Ulga_Senior, NullableDecimalWrapper? _p_PIT11_KwotaUlgi_Praca, NullableDecimalWrapper? _p_PIT11_KwotaUlgi_Zlecenie, NullableDecimalWrapper? _p_PIT11_KwotaUlgi_Macierzynskie, IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_PIT11_Ulga_Powrot_Wrapper = _p_PIT11_Ulga_Powrot;
            _p_PIT11_Ulga_Rodzina_Wrapper = _p_PIT11_Ulga_Rodzina;
            _p_PIT11_Ulga_Senior_Wrapper = _p_PIT11_Ulga_Senior;
            _p_PIT11_KwotaUlgi_Praca_Wrapper = _p_PIT11_KwotaUlgi_Praca;
            _p_PIT11_KwotaUlgi_Zlecenie_Wrapper = _p_PIT11_KwotaUlgi_Zlecenie;
            _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper = _p_PIT11_KwotaUlgi_Macierzynskie;
            questionForms = new AQuestionForm[] {
                new QuestionForm_SubWizardPIT11PrzychodyZwolnione_PIT11(this)
            };
        }
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }
        /// <summary>
        /// Like the first sub-wizard's Commit: values stay as they are, and only the parent's state
        /// is refreshed.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Calls Rollback on all six wrappers, the flags included, before the pit list is
        /// regenerated from them.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PIT11_Ulga_Powrot_Wrapper?.Rollback();
            _p_PIT11_Ulga_Rodzina_Wrapper?.Rollback();
            _p_PIT11_Ulga_Senior_Wrapper?.Rollback();
            _p_PIT11_KwotaUlgi_Praca_Wrapper?.Rollback();
            _p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.Rollback();
            _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Clears all six wrappers between detaching and regenerating the pit list.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PIT11_Ulga_Powrot_Wrapper?.ClearData();
            _p_PIT11_Ulga_Rodzina_Wrapper?.ClearData();
            _p_PIT11_Ulga_Senior_Wrapper?.ClearData();
            _p_PIT11_KwotaUlgi_Praca_Wrapper?.ClearData();
            _p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.ClearData();
            _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Flag read through its wrapper, with a null wrapper read as false. A write to a null
        /// wrapper is dropped, so the flag still reads false afterwards.
        /// </summary>
        internal bool _p_PIT11_Ulga_Powrot
        {
            get
            {
                return _p_PIT11_Ulga_Powrot_Wrapper?.GetValue() ?? false;
            }
            set
            {
                _p_PIT11_Ulga_Powrot_Wrapper?.SetValue(value);
            }
        }
        internal bool _p_PIT11_Ulga_Rodzina
        {
            get
            {
                return _p_PIT11_Ulga_Rodzina_Wrapper?.GetValue() ?? false;
            }
            set
            {
                _p_PIT11_Ulga_Rodzina_Wrapper?.SetValue(value);
            }
        }
        internal bool _p_PIT11_Ulga_Senior
        {
            get
            {
                return _p_PIT11_Ulga_Senior_Wrapper?.GetValue() ?? false;
            }
            set
            {
                _p_PIT11_Ulga_Senior_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// True when any of the three flags is set or any of the three amounts is not EMPTY. For
        /// example, with all flags false and only the first amount set to 500, this is true.
        /// </summary>
        internal bool P_KwotaUlgi_Visible
        {
            get
            {
                return _p_PIT11_Ulga_Powrot || _p_PIT11_Ulga_Rodzina || _p_PIT11_Ulga_Senior || EMPTY(_p_PIT11_KwotaUlgi_Praca) == false || EMPTY(_p_PIT11_KwotaUlgi_Zlecenie) == false || EMPTY(_p_PIT11_KwotaUlgi_Macierzynskie) == false;
            }
        }
        internal string? _p_PIT11_KwotaUlgi_Praca_user
        {
            get
            {
                return _p_PIT11_KwotaUlgi_Praca_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PIT11_KwotaUlgi_Praca_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_PIT11_KwotaUlgi_Praca
        {
            get
            {
                return _p_PIT11_KwotaUlgi_Praca_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PIT11_KwotaUlgi_Praca_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Each amount field is shown when any flag is set or when that field's own amount is not
        /// EMPTY. In the example above, only this field is shown, while Zlecenie and Macierzynskie
        /// stay hidden.
        /// </summary>
        internal bool P_KwotaUlgi_Praca_Visible
        {
            get
            {
                return _p_PIT11_Ulga_Powrot || _p_PIT11_Ulga_Rodzina || _p_PIT11_Ulga_Senior || EMPTY(_p_PIT11_KwotaUlgi_Praca) == false;
            }
        }
        internal string? _p_PIT11_KwotaUlgi_Zlecenie_user
        {
            get
            {
                return _p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_PIT11_KwotaUlgi_Zlecenie
        {
            get
            {
                return _p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PIT11_KwotaUlgi_Zlecenie_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Same rule as the Praca field, but it checks only the Zlecenie amount.
        /// </summary>
        internal bool P_KwotaUlgi_Zlecenie_Visible
        {
            get
            {
                return _p_PIT11_Ulga_Powrot || _p_PIT11_Ulga_Rodzina || _p_PIT11_Ulga_Senior || EMPTY(_p_PIT11_KwotaUlgi_Zlecenie) == false;
            }
        }
        internal string? _p_PIT11_KwotaUlgi_Macierzynskie_user
        {
            get
            {
                return _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.SetValueUser(value);
            }
        }
        internal NullableDecimal _p_PIT11_KwotaUlgi_Macierzynskie
        {
            get
            {
                return _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PIT11_KwotaUlgi_Macierzynskie_Wrapper?.SetValue(value);
            }
        }
        /// <summary>
        /// Same rule, applied to the Macierzynskie amount.
        /// </summary>
        internal bool P_KwotaUlgi_Macierzynskie_Visible
        {
            get
            {
                return _p_PIT11_Ulga_Powrot || _p_PIT11_Ulga_Rodzina || _p_PIT11_Ulga_Senior || EMPTY(_p_PIT11_KwotaUlgi_Macierzynskie) == false;
            }
        }
        public override string Name { get { return ""; } }
        /// <summary>
        /// As in the first sub-wizard: derived from the forms' Enabled values, with the setter
        /// doing nothing.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { } }
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }
}
