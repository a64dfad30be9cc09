/*
 * Collects costs of earning income for several kinds of personally performed work and shows them
 * in one question form. The values live in wrapper objects passed to the constructor and shared
 * with the rest of the program. The form reads the wrappers to build its questions. SetValue
 * writes edits back, clears the parent wizard's cache and returns a refresh of every answer.
 * Commit, Rollback and ClearData each reset the parent's current sub-wizard model, then regenerate
 * the PIT list and clear the cache. Next moves the parent forward only when validation collected
 * no messages.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Forms;

namespace Model.WizardsWizard;

/// <summary>
/// Every wrapper may be null. The accessor properties below then read as empty or false, and their
/// setters do nothing, so a missing field never throws here.
/// </summary>
public class Wizard_SubWizardKUPOsobiscie : Common.Wizards.AWizard, Common.Wizards.IWizardSubWizard, Common.Wizards.ISubWizard
{
    /// <summary>
    /// Parent wizard. The question form reaches it through this field for ClearCache, Next, Back,
    /// EnableEdit and the current-model lookup.
    /// </summary>
    internal Model.Wizard.IInternalWizard _wizards;

    /// <summary>
    /// Editable inputs. Each decimal wrapper holds both a parsed value and the raw text the user
    /// typed; each bool wrapper backs a checkbox.
    /// </summary>
    internal Common.Forms.NullableDecimalWrapper? _p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper;
    internal Common.Forms.NullableDecimalWrapper? _p_KUP_Spoleczne_Spoleczne_Wrapper;
    internal Common.Forms.BoolWrapper? _p_KUP_Spoleczne_SpoleczneLimit_Wrapper;
    internal Common.Forms.NullableDecimalWrapper? _p_KUP_Zarzady_Zarzady_Wrapper;
    internal Common.Forms.BoolWrapper? _p_KUP_Zarzady_ZarzadyLimit_Wrapper;
    internal Common.Forms.NullableDecimalWrapper? _p_KUP_Kontrakty_Kontrakty_Wrapper;
    internal Common.Forms.BoolWrapper? _p_KUP_Kontrakty_KontraktyLimit_Wrapper;
    /// <summary>
    /// Read-only summary values. Only their values, help and validation are read here. Rollback and
    /// ClearData leave them untouched.
    /// </summary>
    internal Common.Forms.NullableDecimalWrapperRead? _p_KUP_Suma_zPITZG_Wrapper;
    internal Common.Forms.NullableDecimalWrapperRead? _p_KUP_Suma_Suma_Wrapper;

    /// <summary>
    /// Stores the wrapper references as given, without copying them, so edits made here are seen by
    /// every other holder of the same wrappers. The sub-wizard then gets exactly one question form,
    /// which keeps a back reference to this instance.
    /// </summary>
    public Wizard_SubWizardKUPOsobiscie(Common.Forms.NullableDecimalWrapper? _p_KUP_ZlecenieDzielo_ZlecenieDzielo, Common.Forms.NullableDecimalWrapper? _p_KUP_Spoleczne_Spoleczne, Common.Forms.BoolWrapper? _p_KUP_Spoleczne_SpoleczneLimit, Common.Forms.NullableDecimalWrapper? _p_KUP_Zarzady_Zarzady, Common.Forms.BoolWrapper? _p_KUP_Zarzady_ZarzadyLimit, Common.Forms.NullableDecimalWrapper? _p_KUP_Kontrakty_Kontrakty, Common.Forms.BoolWrapper? _p_KUP_Kontrakty_KontraktyLimit, Common.Forms.NullableDecimalWrapperRead? _p_KUP_Suma_zPITZG, Common.Forms.NullableDecimalWrapperRead? _p_KUP_Suma_Suma, Model.Wizard.IInternalWizard wizards)
    {
        _wizards = wizards;
        this._p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper = _p_KUP_ZlecenieDzielo_ZlecenieDzielo;
        this._p_KUP_Spoleczne_Spoleczne_Wrapper = _p_KUP_Spoleczne_Spoleczne;
        this._p_KUP_Spoleczne_SpoleczneLimit_Wrapper = _p_KUP_Spoleczne_SpoleczneLimit;
        this._p_KUP_Zarzady_Zarzady_Wrapper = _p_KUP_Zarzady_Zarzady;
        this._p_KUP_Zarzady_ZarzadyLimit_Wrapper = _p_KUP_Zarzady_ZarzadyLimit;
        this._p_KUP_Kontrakty_Kontrakty_Wrapper = _p_KUP_Kontrakty_Kontrakty;
        this._p_KUP_Kontrakty_KontraktyLimit_Wrapper = _p_KUP_Kontrakty_KontraktyLimit;
        this._p_KUP_Suma_zPITZG_Wrapper = _p_KUP_Suma_zPITZG;
        this._p_KUP_Suma_Suma_Wrapper = _p_KUP_Suma_Suma;
        questionForms =
        [
            new QuestionForm_SubWizardKUPOsobiscie_KUP(this),
        ];
    }

    /// <summary>
    /// Always reports the same kind, whatever data the wrappers hold.
    /// </summary>
    public Common.Wizards.SubWizardType GetSubWizardType()
    {
        return Common.Wizards.SubWizardType.WizardSubWizard;
    }

    /// <summary>
    /// Keeps the wrapper values as they stand. It only drops the current sub-wizard model, rebuilds
    /// the PIT list and clears the cache so later reads reflect the committed data.
    /// </summary>
    public override void Commit(Common.Custom.Customization customization)
    {
        _wizards.SetCurrentSubWizardModel(null);
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Reverts each of the seven editable wrappers; null wrappers are skipped by the conditional
    /// calls. The two read-only summary wrappers are not reverted. The PIT list is then rebuilt and
    /// the cache cleared, as in Commit.
    /// </summary>
    public override void Rollback()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.Rollback();
        _p_KUP_Spoleczne_Spoleczne_Wrapper?.Rollback();
        _p_KUP_Spoleczne_SpoleczneLimit_Wrapper?.Rollback();
        _p_KUP_Zarzady_Zarzady_Wrapper?.Rollback();
        _p_KUP_Zarzady_ZarzadyLimit_Wrapper?.Rollback();
        _p_KUP_Kontrakty_Kontrakty_Wrapper?.Rollback();
        _p_KUP_Kontrakty_KontraktyLimit_Wrapper?.Rollback();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Same shape as Rollback, but clears the seven editable wrappers instead of reverting them.
    /// The summary wrappers again stay as they are.
    /// </summary>
    public override void ClearData()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.ClearData();
        _p_KUP_Spoleczne_Spoleczne_Wrapper?.ClearData();
        _p_KUP_Spoleczne_SpoleczneLimit_Wrapper?.ClearData();
        _p_KUP_Zarzady_Zarzady_Wrapper?.ClearData();
        _p_KUP_Zarzady_ZarzadyLimit_Wrapper?.ClearData();
        _p_KUP_Kontrakty_Kontrakty_Wrapper?.ClearData();
        _p_KUP_Kontrakty_KontraktyLimit_Wrapper?.ClearData();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }



    /// <summary>
    /// Raw user text for the amount, as later returned by GetUserValue. Reads as null when the
    /// wrapper is missing.
    /// </summary>
    internal string? _p_KUP_ZlecenieDzielo_ZlecenieDzielo_user { get => _p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.GetValueUser(); set => _p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.SetValueUser(value); }
    /// <summary>
    /// Parsed amount, falling back to NullableDecimal.Empty when the wrapper is missing, so callers
    /// can format it without a null check.
    /// </summary>
    internal Common.Forms.NullableDecimal _p_KUP_ZlecenieDzielo_ZlecenieDzielo { get => _p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; set => _p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.SetValue(value); }
    internal string? _p_KUP_Spoleczne_Spoleczne_user { get => _p_KUP_Spoleczne_Spoleczne_Wrapper?.GetValueUser(); set => _p_KUP_Spoleczne_Spoleczne_Wrapper?.SetValueUser(value); }
    internal Common.Forms.NullableDecimal _p_KUP_Spoleczne_Spoleczne { get => _p_KUP_Spoleczne_Spoleczne_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; set => _p_KUP_Spoleczne_Spoleczne_Wrapper?.SetValue(value); }
    /// <summary>
    /// A missing checkbox wrapper reads as false, which the form shows as an unchecked box.
    /// </summary>
    internal bool _p_KUP_Spoleczne_SpoleczneLimit { get => _p_KUP_Spoleczne_SpoleczneLimit_Wrapper?.GetValue() ?? false; set => _p_KUP_Spoleczne_SpoleczneLimit_Wrapper?.SetValue(value); }
    internal string? _p_KUP_Zarzady_Zarzady_user { get => _p_KUP_Zarzady_Zarzady_Wrapper?.GetValueUser(); set => _p_KUP_Zarzady_Zarzady_Wrapper?.SetValueUser(value); }
    internal Common.Forms.NullableDecimal _p_KUP_Zarzady_Zarzady { get => _p_KUP_Zarzady_Zarzady_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; set => _p_KUP_Zarzady_Zarzady_Wrapper?.SetValue(value); }
    internal bool _p_KUP_Zarzady_ZarzadyLimit { get => _p_KUP_Zarzady_ZarzadyLimit_Wrapper?.GetValue() ?? false; set => _p_KUP_Zarzady_ZarzadyLimit_Wrapper?.SetValue(value); }
    internal string? _p_KUP_Kontrakty_Kontrakty_user { get => _p_KUP_Kontrakty_Kontrakty_Wrapper?.GetValueUser(); set => _p_KUP_Kontrakty_Kontrakty_Wrapper?.SetValueUser(value); }
    internal Common.Forms.NullableDecimal _p_KUP_Kontrakty_Kontrakty { get => _p_KUP_Kontrakty_Kontrakty_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; set => _p_KUP_Kontrakty_Kontrakty_Wrapper?.SetValue(value); }
    internal bool _p_KUP_Kontrakty_KontraktyLimit { get => _p_KUP_Kontrakty_KontraktyLimit_Wrapper?.GetValue() ?? false; set => _p_KUP_Kontrakty_KontraktyLimit_Wrapper?.SetValue(value); }
    /// <summary>
    /// No setter: SetValue has no case for this answer, so it can only change outside this file.
    /// </summary>
    internal Common.Forms.NullableDecimal _p_KUP_Suma_zPITZG { get => _p_KUP_Suma_zPITZG_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }
    /// <summary>
    /// Short-circuits on a null wrapper, so a missing wrapper always hides the answer whatever its
    /// value. Otherwise the answer is visible only when the amount compares greater than zero.
    /// </summary>
    internal bool P_Suma_zPITZG_Visible { get => _p_KUP_Suma_zPITZG_Wrapper is not null && _p_KUP_Suma_zPITZG > decimal.Zero; }
    internal Common.Forms.NullableDecimal _p_KUP_Suma_Suma { get => _p_KUP_Suma_Suma_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; }


    /// <summary>
    /// Empty name. This sub-wizard is identified through its single form, which is named "KUP".
    /// </summary>
    public override string Name => "";
    /// <summary>
    /// Enabled is derived from the question forms, so the setter deliberately ignores the value
    /// assigned.
    /// </summary>
    public override bool Enabled
    {
        get => questionForms.Any(qf => qf.Enabled);
        set { }
    }
    /// <summary>
    /// True while the parent's current class model is one of this sub-wizard's forms.
    /// </summary>
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

    /// <summary>
    /// Hands out the same list the constructor built, not a copy.
    /// </summary>
    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
    {
        return questionForms;
    }
}

/// <summary>
/// The one question form of the sub-wizard. It has no state of its own except its enabled flag, and
/// it reads and writes everything through the owning sub-wizard.
/// </summary>
public class QuestionForm_SubWizardKUPOsobiscie_KUP : Common.Wizards.AQuestionForm
{
    private Wizard_SubWizardKUPOsobiscie _wizard;

    public QuestionForm_SubWizardKUPOsobiscie_KUP(Wizard_SubWizardKUPOsobiscie wizard) : base()
    { _wizard = wizard; }

    public override Common.Wizards.AWizard Parent => _wizard;

    /// <summary>
    /// Rebuilds the definitions on every call from the current wrapper values. That gives five
    /// questions and nine answers, with ids of the form "Question:Answer". Amounts are formatted as
    /// currency. Checkbox answers use bool.ToString, which yields "True" or "False"; SetValue
    /// parses this back with bool.Parse.
    /// </summary>
    public override IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
    {
        var _questionForm = new List<Common.Wizards.QuestionDefinition>(5);
        // The label appends the wrapper's form reference before the colon. The help text is a
        // literal here, while the other amount answers take theirs from the wrapper's GetHelp.
        _questionForm.Add(
            new Common.Wizards.QuestionDefinition("ZlecenieDzielo", "Dla przychodów z działalności wykonywanej osobiście", "", 1)
                .AddAnswer(new Common.Wizards.AnswerDefinition("ZlecenieDzielo:ZlecenieDzielo", _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo.ToString(Common.Forms.FieldType.Currency), "Podaj koszty uzyskania przychodów" + _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.WizardFormReference + ":", Common.Wizards.AnswerType.Decimal, "Podaj koszty uzyskania przychodów od przychodów:\r\n- z umów zlecenia i z umów o dzieło;\r\n- z osobiście wykonywanej działalności artystycznej, literackiej, naukowej, trenerskiej, oświatowej i publicystycznej, jak również przychodów z uprawiania sportu, stypendiów sportowych oraz przychodów sędziów z tytułu prowadzenia zawodów sportowych;\r\n- z działalności polskich arbitrów uczestniczących w procesach arbitrażowych z partnerami zagranicznymi;\r\n- osób, którym organ władzy lub administracji państwowej albo samorządowej, sąd lub prokurator, na podstawie właściwych przepisów, zlecił wykonanie określonych czynności (na przykład przychodów biegłych w postępowaniu sądowym, dochodzeniowym i administracyjnym) oraz płatników i inkasentów należności publicznoprawnych, a także przychodów z tytułu udziału w komisjach powoływanych przez organy władzy lub administracji państwowej albo samorządowej;\r\nJeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę", false, true))
        );
        _questionForm.Add(
            new Common.Wizards.QuestionDefinition("Spoleczne", "Dla przychodów osoby wykonującej czynności związane z pełnieniem obowiązków społecznych lub obywatelskich", "", 2)
                .AddAnswer(new Common.Wizards.AnswerDefinition("Spoleczne:Spoleczne", _wizard._p_KUP_Spoleczne_Spoleczne.ToString(Common.Forms.FieldType.Currency), "Podaj koszty uzyskania przychodów:", Common.Wizards.AnswerType.Decimal, _wizard._p_KUP_Spoleczne_Spoleczne_Wrapper?.GetHelp(), false, true))
                .AddAnswer(new Common.Wizards.AnswerDefinition("Spoleczne:SpoleczneLimit", _wizard._p_KUP_Spoleczne_SpoleczneLimit.ToString(), "przychody były uzyskane od więcej niż jednego podmiotu albo od tego samego podmiotu, ale z tytułu kilku stosunków prawnych", Common.Wizards.AnswerType.Checkbox, _wizard._p_KUP_Spoleczne_SpoleczneLimit_Wrapper?.GetHelp(), false, true))
        );
        _questionForm.Add(
            new Common.Wizards.QuestionDefinition("Zarzady", "Dla przychodów osoby należącej do składu zarządów, rad nadzorczych, komisji lub innych organów stanowiących osób prawnych", "", 2)
                .AddAnswer(new Common.Wizards.AnswerDefinition("Zarzady:Zarzady", _wizard._p_KUP_Zarzady_Zarzady.ToString(Common.Forms.FieldType.Currency), "Podaj koszty uzyskania przychodów:", Common.Wizards.AnswerType.Decimal, _wizard._p_KUP_Zarzady_Zarzady_Wrapper?.GetHelp(), false, true))
                .AddAnswer(new Common.Wizards.AnswerDefinition("Zarzady:ZarzadyLimit", _wizard._p_KUP_Zarzady_ZarzadyLimit.ToString(), "przychody były uzyskane od więcej niż jednego podmiotu albo od tego samego podmiotu, ale z tytułu kilku stosunków prawnych", Common.Wizards.AnswerType.Checkbox, _wizard._p_KUP_Zarzady_ZarzadyLimit_Wrapper?.GetHelp(), false, true))
        );
        _questionForm.Add(
            new Common.Wizards.QuestionDefinition("Kontrakty", "Dla przychodów osoby wykonującej działalność na podstawie umowy o zarządzanie przedsiębiorstwem, kontraktów menadżerskich lub umów o podobnym charakterze", "", 2)
                .AddAnswer(new Common.Wizards.AnswerDefinition("Kontrakty:Kontrakty", _wizard._p_KUP_Kontrakty_Kontrakty.ToString(Common.Forms.FieldType.Currency), "Podaj koszty uzyskania przychodów:", Common.Wizards.AnswerType.Decimal, _wizard._p_KUP_Kontrakty_Kontrakty_Wrapper?.GetHelp(), false, true))
                .AddAnswer(new Common.Wizards.AnswerDefinition("Kontrakty:KontraktyLimit", _wizard._p_KUP_Kontrakty_KontraktyLimit.ToString(), "przychody były uzyskane od więcej niż jednego podmiotu albo od tego samego podmiotu, ale z tytułu kilku stosunków prawnych", Common.Wizards.AnswerType.Checkbox, _wizard._p_KUP_Kontrakty_KontraktyLimit_Wrapper?.GetHelp(), false, true))
        );
        // The summary question. Its foreign-income answer passes the visibility flag computed on
        // the sub-wizard, and its total answer carries its own literal help text.
        _questionForm.Add(
            new Common.Wizards.QuestionDefinition("Suma", "Suma kosztów do odliczenia", "", 2)
                .AddAnswer(new Common.Wizards.AnswerDefinition("Suma:zPITZG", _wizard._p_KUP_Suma_zPITZG.ToString(Common.Forms.FieldType.Currency), "Koszty uzyskania przychodów od dochodów zagranicznych:", Common.Wizards.AnswerType.Decimal, _wizard._p_KUP_Suma_zPITZG_Wrapper?.GetHelp(), _wizard.P_Suma_zPITZG_Visible, false, false))
                .AddAnswer(new Common.Wizards.AnswerDefinition("Suma:Suma", _wizard._p_KUP_Suma_Suma.ToString(Common.Forms.FieldType.Currency), "Koszty uzyskania przychodów:", Common.Wizards.AnswerType.Decimal, "Możliwa do odliczenia SUMA kosztów uzyskania przychodów z działalności wykonywanej osobiście", false, false))
        );
        return _questionForm;
    }

    /// <summary>
    /// Upper-cases with Polish rules and trims before use. For example, " 1 200,50 " becomes "1
    /// 200,50" and " true " becomes "TRUE", which bool.Parse accepts because it ignores case. Any
    /// other checkbox text makes bool.Parse throw FormatException, and a null value fails at
    /// ToUpper.
    /// </summary>
    public override IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name, string value)
    {
        value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch(name)
        {
        case "ZlecenieDzielo:ZlecenieDzielo":
            // Stores the parsed amount and the normalised raw text separately, so GetUserValue
            // returns what the user typed even when parsing yields an empty value.
            _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
            _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo_user = value;
            break;
        case "Spoleczne:Spoleczne":
            _wizard._p_KUP_Spoleczne_Spoleczne = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
            _wizard._p_KUP_Spoleczne_Spoleczne_user = value;
            break;
        case "Spoleczne:SpoleczneLimit":
            // Checkbox answers keep no raw text, only the parsed flag.
            _wizard._p_KUP_Spoleczne_SpoleczneLimit = bool.Parse(value);
            break;
        case "Zarzady:Zarzady":
            _wizard._p_KUP_Zarzady_Zarzady = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
            _wizard._p_KUP_Zarzady_Zarzady_user = value;
            break;
        case "Zarzady:ZarzadyLimit":
            _wizard._p_KUP_Zarzady_ZarzadyLimit = bool.Parse(value);
            break;
        case "Kontrakty:Kontrakty":
            _wizard._p_KUP_Kontrakty_Kontrakty = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
            _wizard._p_KUP_Kontrakty_Kontrakty_user = value;
            break;
        case "Kontrakty:KontraktyLimit":
            _wizard._p_KUP_Kontrakty_KontraktyLimit = bool.Parse(value);
            break;
        // The two summary answers also land here, so they cannot be set through this form. An
        // unknown name throws before the cache is cleared.
        default:
            throw new Common.FieldNotFoundException(name, this);
        }
        // Runs only after a successful write, before the refresh below reads the summary values
        // back.
        _wizard._wizards.ClearCache();
        // Reports every answer, not just the changed one. That is 5 question headers plus 9
        // answers, 14 entries in all, each with its current formatted value and validation result.
        // The foreign-income entry also carries its visibility, so the form can show or hide it
        // after each edit.
        var r = new List<Common.Wizards.AnswerUpdate>(14);
        r.Add(new Common.Wizards.AnswerUpdate("ZlecenieDzielo"));
        r.Add(new Common.Wizards.AnswerUpdate("ZlecenieDzielo:ZlecenieDzielo", _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo.ToString(Common.Forms.FieldType.Currency)
        , _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Spoleczne"));
        r.Add(new Common.Wizards.AnswerUpdate("Spoleczne:Spoleczne", _wizard._p_KUP_Spoleczne_Spoleczne.ToString(Common.Forms.FieldType.Currency)
        , _wizard._p_KUP_Spoleczne_Spoleczne_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Spoleczne:SpoleczneLimit", _wizard._p_KUP_Spoleczne_SpoleczneLimit.ToString()
        , _wizard._p_KUP_Spoleczne_SpoleczneLimit_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Zarzady"));
        r.Add(new Common.Wizards.AnswerUpdate("Zarzady:Zarzady", _wizard._p_KUP_Zarzady_Zarzady.ToString(Common.Forms.FieldType.Currency)
        , _wizard._p_KUP_Zarzady_Zarzady_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Zarzady:ZarzadyLimit", _wizard._p_KUP_Zarzady_ZarzadyLimit.ToString()
        , _wizard._p_KUP_Zarzady_ZarzadyLimit_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Kontrakty"));
        r.Add(new Common.Wizards.AnswerUpdate("Kontrakty:Kontrakty", _wizard._p_KUP_Kontrakty_Kontrakty.ToString(Common.Forms.FieldType.Currency)
        , _wizard._p_KUP_Kontrakty_Kontrakty_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Kontrakty:KontraktyLimit", _wizard._p_KUP_Kontrakty_KontraktyLimit.ToString()
        , _wizard._p_KUP_Kontrakty_KontraktyLimit_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Suma"));
        r.Add(new Common.Wizards.AnswerUpdate("Suma:zPITZG", _wizard._p_KUP_Suma_zPITZG.ToString(Common.Forms.FieldType.Currency)
        , _wizard.P_Suma_zPITZG_Visible, _wizard._p_KUP_Suma_zPITZG_Wrapper?.Validate()));
        r.Add(new Common.Wizards.AnswerUpdate("Suma:Suma", _wizard._p_KUP_Suma_Suma.ToString(Common.Forms.FieldType.Currency)
        , _wizard._p_KUP_Suma_Suma_Wrapper?.Validate()));
        return r;
    }

    /// <summary>
    /// Only the four typed amounts keep raw text. Checkbox and summary ids throw, just like unknown
    /// names.
    /// </summary>
    public override string? GetUserValue(string name)
    {
        switch(name)
        {
        case "ZlecenieDzielo:ZlecenieDzielo": return _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo_user;
        case "Spoleczne:Spoleczne": return _wizard._p_KUP_Spoleczne_Spoleczne_user;
        case "Zarzady:Zarzady": return _wizard._p_KUP_Zarzady_Zarzady_user;
        case "Kontrakty:Kontrakty": return _wizard._p_KUP_Kontrakty_Kontrakty_user;
        default: throw new Common.FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// The form has no nested sub-wizard fields, so every click request is rejected with the field
    /// name.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new Common.FieldNotFoundException(field, this);
    }

    /// <summary>
    /// Fixed name of this form. The owning sub-wizard's own Name is empty.
    /// </summary>
    public override string Name => "KUP";
    /// <summary>
    /// Plain backing field that starts as false. The parent's Enabled becomes true only once this
    /// is set.
    /// </summary>
    public override bool Enabled { get => _enabled; set => _enabled = value; }
    private bool _enabled;
    /// <summary>
    /// True only while the parent's current class model is this form.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
    /// <summary>
    /// Validates the four editable amounts and the summary total. The checkboxes and the
    /// foreign-income amount are not checked here. If any message is collected, the dictionary is
    /// returned and the parent stays on this step; for example, a single failing total yields one
    /// entry. With no messages the parent advances and null is returned.
    /// </summary>
    public override Dictionary<string, string>? Next(Common.Custom.Customization customization)
    {
        var r = new Dictionary<string, string>();
        AddValidateResult(r, "ZlecenieDzielo:ZlecenieDzielo", _wizard._p_KUP_ZlecenieDzielo_ZlecenieDzielo_Wrapper?.Validate());
        AddValidateResult(r, "Spoleczne:Spoleczne", _wizard._p_KUP_Spoleczne_Spoleczne_Wrapper?.Validate());
        AddValidateResult(r, "Zarzady:Zarzady", _wizard._p_KUP_Zarzady_Zarzady_Wrapper?.Validate());
        AddValidateResult(r, "Kontrakty:Kontrakty", _wizard._p_KUP_Kontrakty_Kontrakty_Wrapper?.Validate());
        AddValidateResult(r, "Suma:Suma", _wizard._p_KUP_Suma_Suma_Wrapper?.Validate());
        if (r.Count > 0)
            return r;
        _wizard._wizards.Next(customization);
        return null;
    }
    /// <summary>
    /// Navigation back is handled entirely by the parent wizard.
    /// </summary>
    public override void Back() { _wizard._wizards.Back(); }

    /// <summary>
    /// Reports that editing cannot be enabled from here, though EnableEdit below still forwards the
    /// request to the parent.
    /// </summary>
    public override bool EnableEditAvailable => false;
    public override void EnableEdit()
    {
        _wizard._wizards.EnableEdit();
    }
}
