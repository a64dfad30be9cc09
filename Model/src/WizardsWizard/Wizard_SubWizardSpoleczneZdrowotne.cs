/*
 * Backs one wizard step in which the user enters social or health insurance contribution amounts
 * and sees a read-only deductible amount. Wizard_SubWizardSpoleczneZdrowotne stores wrappers given
 * by its creator: four editable amounts, one read-only result, and read-only hidden values that
 * pick the label wording and decide which inputs show. Its single question form builds the
 * question from the wizard's properties and writes normalised user input back through them. On
 * Next the form validates before asking the parent IInternalWizard to move on. Commit, Rollback
 * and ClearData each detach the step from the parent, then regenerate the parent's PIT list and
 * clear its cache, after any wrapper reset.
 */
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard;

public class Wizard_SubWizardSpoleczneZdrowotne : AWizard, IWizardSubWizard
{
    #region Model Wrappers

    /// <summary>
    /// Parent wizard. Every state change here ends in calls on it: SetCurrentSubWizardModel,
    /// GeneratePitList, ClearCache, Next or Back.
    /// </summary>
    internal IInternalWizard _wizards;

    /// <summary>
    /// Editable wrappers may be null. The matching property then reads NullableDecimal.Empty, drops
    /// writes, and the matching Visible property, where one exists, is false.
    /// </summary>
    internal NullableDecimalWrapper? _p_Odliczenie_Kwoty_zPIT11_Wrapper;

    internal NullableDecimalWrapper? _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper;

    internal NullableDecimalWrapper? _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper;

    internal NullableDecimalWrapper? _p_Odliczenie_Kwoty_zDG_Wrapper;

    /// <summary>
    /// Read-only result wrapper. This class only reads and validates it and never writes it.
    /// </summary>
    internal NullableDecimalWrapperRead? _p_Odliczenie_Kwoty_Odliczenie_Wrapper;

    /// <summary>
    /// Hidden read-only inputs that choose label wording and input visibility. Rollback and
    /// ClearData do not reset them.
    /// </summary>
    internal EnumWrapperRead<Rodzaj>? _p_Odliczenie_Ukryty_Rodzaj_Wrapper;

    /// <summary>
    /// Unlike the other wrappers this one is not nullable. _p_Odliczenie_Ukryty_Typ dereferences it
    /// without a fallback, so any label needs a real wrapper holding a value.
    /// </summary>
    internal StringWrapperRead _p_Odliczenie_Ukryty_Typ_Wrapper;

    internal BoolWrapperRead? _p_Odliczenie_Ukryty_CzyZwolnienieMlodzi_Wrapper;

    internal BoolWrapperRead? _p_Odliczenie_Ukryty_CzyZwolnienieEmeryci_Wrapper;

    internal BoolWrapperRead? _p_Odliczenie_Ukryty_CzyZwolnienieDowolne_Wrapper;

    internal BoolWrapperRead? _p_Odliczenie_Ukryty_CzyDGN_Wrapper;

    public Wizard_SubWizardSpoleczneZdrowotne(
        NullableDecimalWrapper? _p_Odliczenie_Kwoty_zPIT11,
        NullableDecimalWrapper? _p_Odliczenie_Kwoty_zPIT11_26E,
        NullableDecimalWrapper? _p_Odliczenie_Kwoty_zPIT11_nieodliczane,
        NullableDecimalWrapper? _p_Odliczenie_Kwoty_zDG,
        NullableDecimalWrapperRead? _p_Odliczenie_Kwoty_Odliczenie,
        EnumWrapperRead<Rodzaj>? _p_Odliczenie_Ukryty_Rodzaj,
        StringWrapperRead _p_Odliczenie_Ukryty_Typ,
        BoolWrapperRead? _p_Odliczenie_Ukryty_CzyZwolnienieMlodzi,
        BoolWrapperRead? _p_Odliczenie_Ukryty_CzyZwolnienieEmeryci,
        BoolWrapperRead? _p_Odliczenie_Ukryty_CzyZwolnienieDowolne,
        BoolWrapperRead? _p_Odliczenie_Ukryty_CzyDGN,
        IInternalWizard wizards)
    {
        this._wizards = wizards;
        this._p_Odliczenie_Kwoty_zPIT11_Wrapper = _p_Odliczenie_Kwoty_zPIT11;
        this._p_Odliczenie_Kwoty_zPIT11_26E_Wrapper = _p_Odliczenie_Kwoty_zPIT11_26E;
        this._p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper = _p_Odliczenie_Kwoty_zPIT11_nieodliczane;
        this._p_Odliczenie_Kwoty_zDG_Wrapper = _p_Odliczenie_Kwoty_zDG;
        this._p_Odliczenie_Kwoty_Odliczenie_Wrapper = _p_Odliczenie_Kwoty_Odliczenie;
        this._p_Odliczenie_Ukryty_Rodzaj_Wrapper = _p_Odliczenie_Ukryty_Rodzaj;
        this._p_Odliczenie_Ukryty_Typ_Wrapper = _p_Odliczenie_Ukryty_Typ;
        this._p_Odliczenie_Ukryty_CzyZwolnienieMlodzi_Wrapper = _p_Odliczenie_Ukryty_CzyZwolnienieMlodzi;
        this._p_Odliczenie_Ukryty_CzyZwolnienieEmeryci_Wrapper = _p_Odliczenie_Ukryty_CzyZwolnienieEmeryci;
        this._p_Odliczenie_Ukryty_CzyZwolnienieDowolne_Wrapper = _p_Odliczenie_Ukryty_CzyZwolnienieDowolne;
        this._p_Odliczenie_Ukryty_CzyDGN_Wrapper = _p_Odliczenie_Ukryty_CzyDGN;
        // The form gets this instance and reads and writes every value through its internal
        // properties.
        questionForms = new AQuestionForm[]
        {
            new QuestionForm_SubWizardSpoleczneZdrowotne_Odliczenie(this),
        };
    }

    public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

    #endregion

    #region ISubWizard

    /// <summary>
    /// Commit writes nothing itself because SetValue has already stored each value in its wrapper.
    /// It only detaches the step, rebuilds the PIT list and clears the cache.
    /// </summary>
    public override void Commit(Customization customization)
    {
        _wizards.SetCurrentSubWizardModel(null);
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Restores only the four editable wrappers. They are restored before GeneratePitList runs, so
    /// the rebuilt list sees the restored amounts.
    /// </summary>
    public override void Rollback()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_Odliczenie_Kwoty_zPIT11_Wrapper?.Rollback();
        _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.Rollback();
        _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.Rollback();
        _p_Odliczenie_Kwoty_zDG_Wrapper?.Rollback();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Same order as Rollback, but the four editable amounts are wiped instead of restored.
    /// </summary>
    public override void ClearData()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_Odliczenie_Kwoty_zPIT11_Wrapper?.ClearData();
        _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.ClearData();
        _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.ClearData();
        _p_Odliczenie_Kwoty_zDG_Wrapper?.ClearData();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    #endregion

    #region Model

    /// <summary>
    /// The string == passed to IIF is ordinal and case-sensitive. A type such as "Społeczne" is
    /// therefore not equal to "SPOŁECZNE".
    /// </summary>
    internal string P_Kwoty_DisplayText =>
        $"Suma składek na ubezpieczenie {IIF(_p_Odliczenie_Ukryty_Typ == "SPOŁECZNE", "społeczne", "zdrowotne")} ({_p_Odliczenie_Ukryty_Rodzaj.KtoCo()})";

    internal string P_Kwoty_zPIT11_DisplayText => $"Składka na ubezpieczenie {IIF(_p_Odliczenie_Ukryty_Typ == "SPOŁECZNE", "społeczne", "zdrowotne")}";

    /// <summary>
    /// Keeps the text SetValue received, already uppercased and trimmed, beside the parsed amount,
    /// so GetUserValue can return it.
    /// </summary>
    internal string? _p_Odliczenie_Kwoty_zPIT11_user
    {
        get => _p_Odliczenie_Kwoty_zPIT11_Wrapper?.GetValueUser();
        set => _p_Odliczenie_Kwoty_zPIT11_Wrapper?.SetValueUser(value);
    }

    /// <summary>
    /// A missing wrapper reads as NullableDecimal.Empty, and assigning to it does nothing.
    /// </summary>
    internal NullableDecimal _p_Odliczenie_Kwoty_zPIT11
    {
        get => _p_Odliczenie_Kwoty_zPIT11_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_Odliczenie_Kwoty_zPIT11_Wrapper?.SetValue(value);
    }

    internal string P_Kwoty_zPIT11_26E_DisplayText => $"Składka na ubezpieczenie {IIF(_p_Odliczenie_Ukryty_Typ == "SPOŁECZNE", "społeczne", "zdrowotne")}, dotycząca przychodu otrzymanego do ukończenia 26. roku życia lub od ukończenia wieku emerytalnego";

    internal string? _p_Odliczenie_Kwoty_zPIT11_26E_user
    {
        get => _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.GetValueUser();
        set => _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_Odliczenie_Kwoty_zPIT11_26E
    {
        get => _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.SetValue(value);
    }

    /// <summary>
    /// Shows when the wrapper exists and either exemption flag is set, or when a positive amount is
    /// already held. So with both flags false, an amount of 150 stays visible while 0 is hidden.
    /// </summary>
    internal bool P_Kwoty_zPIT11_26E_Visible => _p_Odliczenie_Kwoty_zPIT11_26E_Wrapper is not null
                                                && (_p_Odliczenie_Ukryty_CzyZwolnienieMlodzi
                                                    || _p_Odliczenie_Ukryty_CzyZwolnienieEmeryci
                                                    || _p_Odliczenie_Kwoty_zPIT11_26E > decimal.Zero);

    internal string P_Kwoty_zPIT11_nieodliczane_DisplayText => $"Składka na ubezpieczenie {IIF(_p_Odliczenie_Ukryty_Typ == "SPOŁECZNE", "społeczne", "zdrowotne")}, dotycząca przychodu zwolnionego od podatku w ramach ulgi do 26 roku życia, dla pracujących emerytów, na powrót oraz rodzin 4+";

    internal string? _p_Odliczenie_Kwoty_zPIT11_nieodliczane_user
    {
        get => _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.GetValueUser();
        set => _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_Odliczenie_Kwoty_zPIT11_nieodliczane
    {
        get => _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.SetValue(value);
    }

    /// <summary>
    /// Same pattern as the 26E input, but gated by the general exemption flag alone.
    /// </summary>
    internal bool P_Kwoty_zPIT11_nieodliczane_Visible => _p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper is not null
                                                         && (_p_Odliczenie_Ukryty_CzyZwolnienieDowolne
                                                             || _p_Odliczenie_Kwoty_zPIT11_nieodliczane > decimal.Zero);

    internal string P_Kwoty_zDG_DisplayText =>
        $"Podaj sumę faktycznie zapłaconych składek na ubezpieczenie {IIF(_p_Odliczenie_Ukryty_Typ == "SPOŁECZNE", "społeczne", "zdrowotne")} działalności gospodarczej lub najmu:";

    internal string? _p_Odliczenie_Kwoty_zDG_user
    {
        get => _p_Odliczenie_Kwoty_zDG_Wrapper?.GetValueUser();
        set => _p_Odliczenie_Kwoty_zDG_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_Odliczenie_Kwoty_zDG
    {
        get => _p_Odliczenie_Kwoty_zDG_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_Odliczenie_Kwoty_zDG_Wrapper?.SetValue(value);
    }

    /// <summary>
    /// Depends only on the business flag. Unlike the two inputs above, an amount already entered
    /// does not keep it visible.
    /// </summary>
    internal bool P_Kwoty_zDG_Visible => _p_Odliczenie_Kwoty_zDG_Wrapper is not null && (_p_Odliczenie_Ukryty_CzyDGN!);

    internal NullableDecimal _p_Odliczenie_Kwoty_Odliczenie => _p_Odliczenie_Kwoty_Odliczenie_Wrapper?.GetValue() ?? NullableDecimal.Empty;

    /// <summary>
    /// A missing wrapper yields default(Rodzaj).
    /// </summary>
    internal Rodzaj _p_Odliczenie_Ukryty_Rodzaj => _p_Odliczenie_Ukryty_Rodzaj_Wrapper?.GetValue() ?? default;

    internal string _p_Odliczenie_Ukryty_Typ => _p_Odliczenie_Ukryty_Typ_Wrapper!.GetValue()!;

    /// <summary>
    /// A missing flag wrapper reads as false, which hides any input that the flag alone would show.
    /// </summary>
    internal bool _p_Odliczenie_Ukryty_CzyZwolnienieMlodzi => _p_Odliczenie_Ukryty_CzyZwolnienieMlodzi_Wrapper?.GetValue() ?? default;

    internal bool _p_Odliczenie_Ukryty_CzyZwolnienieEmeryci => _p_Odliczenie_Ukryty_CzyZwolnienieEmeryci_Wrapper?.GetValue() ?? default;

    internal bool _p_Odliczenie_Ukryty_CzyZwolnienieDowolne => _p_Odliczenie_Ukryty_CzyZwolnienieDowolne_Wrapper?.GetValue() ?? default;

    internal bool _p_Odliczenie_Ukryty_CzyDGN => _p_Odliczenie_Ukryty_CzyDGN_Wrapper?.GetValue() ?? default;


    public override string Name => "";

    /// <summary>
    /// True while at least one form is enabled. The setter discards its value, so enabling is done
    /// on the form itself.
    /// </summary>
    public override bool Enabled
    {
        get => questionForms.Any(qf => qf.Enabled);
        set { }
    }

    /// <summary>
    /// True when the parent's current class model equals one of this step's forms.
    /// </summary>
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

    public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;

    #endregion
}

/// <summary>
/// The step's only form. It holds no amounts itself and reaches every value through the owning
/// wizard.
/// </summary>
public class QuestionForm_SubWizardSpoleczneZdrowotne_Odliczenie : AQuestionForm
{

    private Wizard_SubWizardSpoleczneZdrowotne _wizard;

    /// <summary>
    /// Plain state set from outside. The wizard's Enabled reads it.
    /// </summary>
    private bool _enabled;

    public QuestionForm_SubWizardSpoleczneZdrowotne_Odliczenie(Wizard_SubWizardSpoleczneZdrowotne wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    /// <summary>
    /// Builds one question, "Kwoty", with five answers. Their names must match those handled in
    /// SetValue, GetUserValue and Next.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        var qf = new List<QuestionDefinition>(1);

        var qf_Kwoty = new QuestionDefinition("Kwoty", _wizard.P_Kwoty_DisplayText, "", 5);
        // A missing wrapper makes WizardFormReference null, and concatenating null adds nothing,
        // so the label keeps only its text and colon.
        qf_Kwoty.AddAnswer(new AnswerDefinition("Kwoty:zPIT11", _wizard._p_Odliczenie_Kwoty_zPIT11.ToString(FieldType.Currency), _wizard.P_Kwoty_zPIT11_DisplayText + _wizard._p_Odliczenie_Kwoty_zPIT11_Wrapper?.WizardFormReference + ":"
            , AnswerType.Decimal, _wizard._p_Odliczenie_Kwoty_zPIT11_Wrapper?.GetHelp(), false, true));
        qf_Kwoty.AddAnswer(new AnswerDefinition("Kwoty:zPIT11_26E", _wizard._p_Odliczenie_Kwoty_zPIT11_26E.ToString(FieldType.Currency), _wizard.P_Kwoty_zPIT11_26E_DisplayText + _wizard._p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.WizardFormReference + ":"
            , AnswerType.Decimal, _wizard._p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.GetHelp(), _wizard.P_Kwoty_zPIT11_26E_Visible, false, true));
        qf_Kwoty.AddAnswer(new AnswerDefinition("Kwoty:zPIT11_nieodliczane", _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane.ToString(FieldType.Currency), _wizard.P_Kwoty_zPIT11_nieodliczane_DisplayText + _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.WizardFormReference + ":"
            , AnswerType.Decimal, _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.GetHelp(), _wizard.P_Kwoty_zPIT11_nieodliczane_Visible, false, true));
        // Unlike the other inputs, the zDG label gets no form reference or colon appended.
        qf_Kwoty.AddAnswer(new AnswerDefinition("Kwoty:zDG", _wizard._p_Odliczenie_Kwoty_zDG.ToString(FieldType.Currency), _wizard.P_Kwoty_zDG_DisplayText, AnswerType.Decimal, _wizard._p_Odliczenie_Kwoty_zDG_Wrapper?.GetHelp(), _wizard.P_Kwoty_zDG_Visible, false, true));
        // The last answer shows the read-only result, the amount available to deduct.
        qf_Kwoty.AddAnswer(new AnswerDefinition("Kwoty:Odliczenie", _wizard._p_Odliczenie_Kwoty_Odliczenie.ToString(FieldType.Currency), "Kwota możliwa do odliczenia:", AnswerType.Decimal, _wizard._p_Odliczenie_Kwoty_Odliczenie_Wrapper?.GetHelp(), false, false));

        qf.Add(qf_Kwoty);

        return qf;
    }

    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Input is uppercased with Polish culture and trimmed before parsing, so both the parsed
        // value and the stored text use the normalised form; " 12,50 " becomes "12,50".
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
            case "Kwoty:zPIT11":
                // The same normalised text is parsed as a currency amount, and both results go
                // into the same wrapper.
                _wizard._p_Odliczenie_Kwoty_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenie_Kwoty_zPIT11_user = value;
                break;
            case "Kwoty:zPIT11_26E":
                _wizard._p_Odliczenie_Kwoty_zPIT11_26E = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenie_Kwoty_zPIT11_26E_user = value;
                break;
            case "Kwoty:zPIT11_nieodliczane":
                _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane_user = value;
                break;
            case "Kwoty:zDG":
                _wizard._p_Odliczenie_Kwoty_zDG = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Odliczenie_Kwoty_zDG_user = value;
                break;
            // Only the four editable inputs can be set; "Kwoty:Odliczenie" and unknown names
            // throw.
            default:
                throw new FieldNotFoundException(name, this);
        }

        // Clears the parent's cache before the updates below are built, so their values and
        // validations are read after the change.
        _wizard._wizards.ClearCache();

        // Every answer is reported, not just the changed one, because a new amount can flip
        // whether the 26E or nieodliczane input is visible.
        var list = new List<AnswerUpdate>(13);
        list.Add(new AnswerUpdate("Kwoty"));
        list.Add(new AnswerUpdate("Kwoty:zPIT11", _wizard._p_Odliczenie_Kwoty_zPIT11.ToString(FieldType.Currency), _wizard._p_Odliczenie_Kwoty_zPIT11_Wrapper?.Validate()));
        list.Add(new AnswerUpdate("Kwoty:zPIT11_26E", _wizard._p_Odliczenie_Kwoty_zPIT11_26E.ToString(FieldType.Currency), _wizard.P_Kwoty_zPIT11_26E_Visible, _wizard._p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.Validate()));
        list.Add(new AnswerUpdate("Kwoty:zPIT11_nieodliczane", _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane.ToString(FieldType.Currency), _wizard.P_Kwoty_zPIT11_nieodliczane_Visible, _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.Validate()));
        list.Add(new AnswerUpdate("Kwoty:zDG", _wizard._p_Odliczenie_Kwoty_zDG.ToString(FieldType.Currency), _wizard.P_Kwoty_zDG_Visible, _wizard._p_Odliczenie_Kwoty_zDG_Wrapper?.Validate()));
        list.Add(new AnswerUpdate("Kwoty:Odliczenie", _wizard._p_Odliczenie_Kwoty_Odliczenie.ToString(FieldType.Currency), _wizard._p_Odliczenie_Kwoty_Odliczenie_Wrapper?.Validate()));
        return list;
    }

    /// <summary>
    /// Returns the stored normalised text for the editable inputs only. The read-only result and
    /// unknown names throw.
    /// </summary>
    public override string? GetUserValue(string name)
    {
        return name switch
        {
            "Kwoty:zPIT11" => _wizard._p_Odliczenie_Kwoty_zPIT11_user,
            "Kwoty:zPIT11_26E" => _wizard._p_Odliczenie_Kwoty_zPIT11_26E_user,
            "Kwoty:zPIT11_nieodliczane" => _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane_user,
            "Kwoty:zDG" => _wizard._p_Odliczenie_Kwoty_zDG_user,

            _ => throw new FieldNotFoundException(name, this),
        };
    }

    /// <summary>
    /// The form has no sub-wizard links, so any click throws.
    /// </summary>
    public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

    public override string? Name => "Odliczenie";

    public override bool Enabled { get => _enabled; set => _enabled = value; }

    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Validates the zPIT11 input, each visible optional input and the read-only result, and skips
    /// hidden inputs so their values cannot block progress.
    /// </summary>
    public override Dictionary<string, string>? Next(Customization customization)
    {
        Dictionary<string, string>? answers = new Dictionary<string, string>();

        AddValidateResult(answers, "Kwoty:zPIT11", _wizard._p_Odliczenie_Kwoty_zPIT11_Wrapper?.Validate());
        if (_wizard.P_Kwoty_zPIT11_26E_Visible)
        {
            AddValidateResult(answers, "Kwoty:zPIT11_26E", _wizard._p_Odliczenie_Kwoty_zPIT11_26E_Wrapper?.Validate());
        }
        if (_wizard.P_Kwoty_zPIT11_nieodliczane_Visible)
        {
            AddValidateResult(answers, "Kwoty:zPIT11_nieodliczane", _wizard._p_Odliczenie_Kwoty_zPIT11_nieodliczane_Wrapper?.Validate());
        }
        if (_wizard.P_Kwoty_zDG_Visible)
        {
            AddValidateResult(answers, "Kwoty:zDG", _wizard._p_Odliczenie_Kwoty_zDG_Wrapper?.Validate());
        }
        AddValidateResult(answers, "Kwoty:Odliczenie", _wizard._p_Odliczenie_Kwoty_Odliczenie_Wrapper?.Validate());


        // Any collected entry stops the step: the entries are returned and the parent is not
        // advanced.
        if (answers.Count > 0)
            return answers;

        // With nothing collected the parent moves on, and the null return tells the caller that
        // validation passed.
        _wizard._wizards.Next(customization);
        return null;
    }

    public override void Back() => _wizard._wizards.Back();

    /// <summary>
    /// Reports editing as unavailable, although EnableEdit still forwards to the parent if it is
    /// called.
    /// </summary>
    public override bool EnableEditAvailable => false;

    public override void EnableEdit() => _wizard._wizards.EnableEdit();
}
