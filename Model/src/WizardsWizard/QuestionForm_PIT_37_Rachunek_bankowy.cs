/*
 * Drives one step of a PIT-37 question wizard that asks who provides the tax-refund bank account
 * and collects its IBAN, SWIFT code and currency. All state lives on the parent Wizard_PIT_37:
 * answers are held in its _p_Rachunek_bankowy_* fields, while visibility flags and validators come
 * from the wizard and its _p_PIT_37 form. GetQuestionForm describes the two answer groups, and
 * SetValue writes one answer and returns a refresh of every answer. Next validates the visible
 * fields before moving on. SubWizardClick opens a sub-wizard that edits the _p_PIT_37 properties
 * directly through getter/setter wrappers.
 */
namespace Model.WizardsWizard;

using System;
using System.Collections.Generic;
using Common.Wizards;

public class QuestionForm_PIT_37_Rachunek_bankowy : AQuestionForm
{
    #region Zainicjalizowane właściwości

    /// <summary>
    /// Parent wizard that owns every value this step reads or writes; navigation, edit mode and
    /// caching are delegated to its _wizards member.
    /// </summary>
    private Wizard_PIT_37 _wizard;

    /// <summary>
    /// Backing store for Enabled; nothing in this class reads it apart from the property.
    /// </summary>
    private bool _enabled;

    #endregion

    public QuestionForm_PIT_37_Rachunek_bankowy(Wizard_PIT_37 wizard)
    {
        _wizard = wizard;
    }

    #region Właściwości

    public override AWizard Parent => _wizard;

    public override string Name => "Rachunek bankowy";

    public override bool Enabled { get => _enabled; set => _enabled = value; }

    /// <summary>
    /// True only when the wizard set's current model is this exact instance (reference equality),
    /// not merely another form of the same type.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

    public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

    #endregion

    #region Metody

    /// <summary>
    /// Returns null after advancing, or a map of answer name to validation result without
    /// advancing; the keys match the answer names used in GetQuestionForm and SetValue.
    /// </summary>
    public override Dictionary<string, string>? Next(Common.Custom.Customization customization)
    {
        var validationErrors = new Dictionary<string, string>();
        // SWIFT and currency are checked only when the whole Numer group is visible and their own
        // flag is also set, so a hidden field never blocks Next.
        if (_wizard.P_Numer_Visible)
            AddValidateResult(validationErrors, "Numer:165_IBAN", _wizard._p_PIT_37.P_165_IBAN_Validate());
        if (_wizard.P_Numer_Visible && _wizard.P_Numer_165_SWIFT_Visible)
            AddValidateResult(validationErrors, "Numer:165_SWIFT", _wizard._p_PIT_37.P_165_SWIFT_Validate());
        if (_wizard.P_Numer_Visible && _wizard.P_Numer_164_Waluta_Visible)
            AddValidateResult(validationErrors, "Numer:164_Waluta", _wizard._p_PIT_37.P_164_Waluta_Validate());
        if (validationErrors.Count > 0)
            return validationErrors;
        // Reached only when no validation entry was collected.
        _wizard._wizards.Next(customization);
        return null;
    }

    public override void Back() => _wizard._wizards.Back();

    public override void EnableEdit() => _wizard._wizards.EnableEdit();

    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        // Capacity 2 matches the two groups added; the trailing 2 and 5 in the group constructors
        // match the number of answers each group receives.
        var result = new List<QuestionDefinition>(2);
        var groupKtoPodaje = new QuestionDefinition(
            "KtoPodaje",
            "Jeżeli chcesz podać lub zaktualizować numer rachunku do zwrotu podatku, wskaż właściciela konta i uzupełnij wymagane pola. Jeśli nie, przejdź dalej",
            "",
            2
        );
        groupKtoPodaje.AddAnswer(new AnswerDefinition(
            "KtoPodaje:162_melsarel",
            _wizard._p_Rachunek_bankowy_KtoPodaje_162_melsarel.ToString(),
            "melsarel",
            AnswerType.Checkbox,
            "",
            false,
            true
        ));
        groupKtoPodaje.AddAnswer(new AnswerDefinition(
            "KtoPodaje:162_malzonek",
            _wizard._p_Rachunek_bankowy_KtoPodaje_162_malzonek.ToString(),
            "małżonek",
            AnswerType.Checkbox,
            "",
            _wizard.P_KtoPodaje_162_malzonek_Visible,
            false,
            true
        ));
        result.Add(groupKtoPodaje);

        var groupNumer = new QuestionDefinition(
            "Numer",
            "Podaj dane rachunku bankowego - wpisz pełny numer konta (razem z kodem kraju, bez spacji i myślników, np. dla konta bankowego w Polsce będzie to PL oraz 26 cyfr rachunku np. PL04116022020000000302112955)",
            "",
            _wizard.P_Numer_Visible,
            5
        );
        groupNumer.AddAnswer(new AnswerDefinition(
            "Numer:165_IBAN",
            _wizard._p_Rachunek_bankowy_Numer_165_IBAN,
            "Podaj pełny numer rachunku bankowego (IBAN):",
            AnswerType.Text,
            "",
            false,
            true
        ));
        groupNumer.AddAnswer(new AnswerDefinition(
            "Numer:165_SWIFT",
            _wizard._p_Rachunek_bankowy_Numer_165_SWIFT,
            "Podaj kod SWIFT:",
            AnswerType.Text,
            "",
            _wizard.P_Numer_165_SWIFT_Visible,
            false,
            true
        ));
        groupNumer.AddAnswer(new AnswerDefinition(
            "Numer:163",
            _wizard._p_Rachunek_bankowy_Numer_163,
            "Kod kraju siedziby banku (na podstawie podanego numeru IBAN):",
            AnswerType.Text,
            Model.Forms.PIT_37._field_p_163.Help,
            _wizard.P_Numer_163_Visible,
            true,
            false
        ));
        groupNumer.AddAnswer(new AnswerDefinition(
            "Numer:164_WalutaPLN",
            _wizard._p_Rachunek_bankowy_Numer_164_WalutaPLN.ToString(),
            "moje konto bankowe jest prowadzone w polskich złotych (PLN)",
            AnswerType.Checkbox,
            "",
            _wizard.P_Numer_164_WalutaPLN_Visible,
            false,
            true
        ));
        groupNumer.AddAnswer(new AnswerDefinition(
            "Numer:164_Waluta",
            _wizard._p_Rachunek_bankowy_Numer_164_Waluta,
            "Trzyliterowy kod waluty, w której prowadzony jest rachunek (np: PLN, USD, CHF, GBP):",
            AnswerType.Text,
            "",
            _wizard.P_Numer_164_Waluta_Visible,
            false,
            true
        ));
        result.Add(groupNumer);
        return result;
    }

    /// <summary>
    /// Throws FieldNotFoundException for an unknown name, and FormatException from bool.Parse if a
    /// checkbox value is not a boolean string.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Every value is upper-cased with Polish culture and then trimmed, e.g. " pl04 " becomes
        // "PL04"; checkbox text "True" becomes "TRUE", which bool.Parse still accepts because it
        // ignores case.
        value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
            case "KtoPodaje:162_melsarel":
                _wizard._p_Rachunek_bankowy_KtoPodaje_162_melsarel = bool.Parse(value);
                break;
            case "KtoPodaje:162_malzonek":
                _wizard._p_Rachunek_bankowy_KtoPodaje_162_malzonek = bool.Parse(value);
                break;
            case "Numer:165_IBAN":
                _wizard._p_Rachunek_bankowy_Numer_165_IBAN = value;
                break;
            case "Numer:165_SWIFT":
                _wizard._p_Rachunek_bankowy_Numer_165_SWIFT = value;
                break;
            case "Numer:164_WalutaPLN":
                _wizard._p_Rachunek_bankowy_Numer_164_WalutaPLN = bool.Parse(value);
                break;
            case "Numer:164_Waluta":
                _wizard._p_Rachunek_bankowy_Numer_164_Waluta = value;
                break;
            default:
                throw new Common.FieldNotFoundException(name, this);
        }
        // Runs after the write and before the list below reads visibility and validation
        // properties, so cached wizard state is dropped before those properties are read.
        _wizard._wizards.ClearCache();
        // All nine entries are returned whatever field changed, so the caller can refresh group
        // visibility, dependent fields and validation messages in one pass; the capacity of 9
        // equals the entry count.
        var result = new List<AnswerUpdate>(9)
        {
            new("KtoPodaje"),
            new("KtoPodaje:162_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_162_melsarel.ToString()),
            new("KtoPodaje:162_malzonek", _wizard._p_Rachunek_bankowy_KtoPodaje_162_malzonek.ToString(), _wizard.P_KtoPodaje_162_malzonek_Visible),
            new("Numer", _wizard.P_Numer_Visible),
            new("Numer:165_IBAN", _wizard._p_Rachunek_bankowy_Numer_165_IBAN, _wizard._p_PIT_37.P_165_IBAN_Validate()),
            new("Numer:165_SWIFT", _wizard._p_Rachunek_bankowy_Numer_165_SWIFT, _wizard.P_Numer_165_SWIFT_Visible, _wizard._p_PIT_37.P_165_SWIFT_Validate()),
            new("Numer:163", _wizard._p_Rachunek_bankowy_Numer_163, _wizard.P_Numer_163_Visible),
            new("Numer:164_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_164_WalutaPLN.ToString(), _wizard.P_Numer_164_WalutaPLN_Visible),
            new("Numer:164_Waluta", _wizard._p_Rachunek_bankowy_Numer_164_Waluta, _wizard.P_Numer_164_Waluta_Visible, _wizard._p_PIT_37.P_164_Waluta_Validate())
        };
        return result;
    }

    /// <summary>
    /// This step has no user values to read, so any name throws.
    /// </summary>
    public override string GetUserValue(string name) => throw new Common.FieldNotFoundException(name, this);

    /// <summary>
    /// Only the bank-country field opens a sub-wizard; any other field name throws
    /// FieldNotFoundException.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        switch (field)
        {
            case "Numer:163":
                // Wrappers bind to _p_PIT_37 properties through lambdas, so edits made in the
                // sub-wizard land on the form object itself rather than on the
                // _p_Rachunek_bankowy_* answer fields. Country (P_163) and P_145_CzyWspolnie are
                // passed read-only, and the SWIFT and currency wrappers are capped at the form
                // fields' MaxLength.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKontoBankowe(
                    new Common.Forms.BoolWrapper(() => _wizard._p_PIT_37.P_162_melsarel, value => _wizard._p_PIT_37.P_162_melsarel = value),
                    new Common.Forms.BoolWrapper(() => _wizard._p_PIT_37.P_162_malzonek, value => _wizard._p_PIT_37.P_162_malzonek = value),
                    new Common.Forms.StringWrapper(() => _wizard._p_PIT_37.P_165_IBAN, value => _wizard._p_PIT_37.P_165_IBAN = value, () => _wizard._p_PIT_37.P_165_IBAN_Validate()),
                    new Common.Forms.StringWrapper(() => _wizard._p_PIT_37.P_165_SWIFT, value => _wizard._p_PIT_37.P_165_SWIFT = value, () => _wizard._p_PIT_37.P_165_SWIFT_Validate()).SetMaxLength(Model.Forms.PIT_37._field_p_165_SWIFT.MaxLength),
                    new Common.Forms.SelectWrapperRead<Common.Forms.SelectKraj>(() => _wizard._p_PIT_37.P_163, Model.Forms.PIT_37._field_p_163.Help),
                    new Common.Forms.BoolWrapper(() => _wizard._p_PIT_37.P_164_WalutaPLN, value => _wizard._p_PIT_37.P_164_WalutaPLN = value),
                    new Common.Forms.StringWrapper(() => _wizard._p_PIT_37.P_164_Waluta, value => _wizard._p_PIT_37.P_164_Waluta = value, () => _wizard._p_PIT_37.P_164_Waluta_Validate()).SetMaxLength(Model.Forms.PIT_37._field_p_164_Waluta.MaxLength),
                    new Common.Forms.BoolWrapperRead(() => _wizard._p_PIT_37.P_145_CzyWspolnie),
                    _wizard._wizards));
                break;
            default:
                throw new Common.FieldNotFoundException(field, this);
        }
    }

    #endregion
}
