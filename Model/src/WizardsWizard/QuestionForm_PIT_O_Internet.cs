/*
 * Lets the user enter two internet expense amounts, one for "Melsarel" (field 27) and one for the
 * spouse (field 28), and keeps them in the shared Wizard_PIT_O. GetQuestionForm builds the
 * questions from the stored values. SetValue normalises and stores an entry, then reports
 * visibility, formatted text and validation for both answers. SubWizardClick opens a deduction
 * sub-wizard whose wrappers read and write _p_PIT_O directly. Next validates only the visible
 * questions and moves the wizard on only when that yields no entries.
 */
using Common.Forms;
using Common.Wizards;
using Common;
using System.Globalization;
using Model.Forms;

namespace Model.WizardsWizard;

// Wizard_PIT_O
public class QuestionForm_PIT_O_Internet : AQuestionForm
{
    /// <summary>
    /// Parent wizard holding the stored answers, the visibility flags, _p_PIT_O and the _wizards
    /// navigator; every member here reads or writes through it.
    /// </summary>
    private Wizard_PIT_O _wizard;
    /// <summary>
    /// Raw flag set through Enabled; it is only reported combined with Visible.
    /// </summary>
    private bool _enabled;

    public QuestionForm_PIT_O_Internet(Wizard_PIT_O wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent { get { return _wizard; } }

    /// <summary>
    /// True when either question is shown; e.g. only the spouse flag true makes the form visible,
    /// while the first question stays hidden through its own flag.
    /// </summary>
    public override bool Visible { get {
            return _wizard.P_Internet_Visible || _wizard.P_InternetMalzonek_Visible;
    } }

    /// <summary>
    /// Rebuilt on every call from current wizard state; each answer's initial text is the stored
    /// parsed value formatted as currency, not the raw text GetUserValue returns.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        return [
            new QuestionDefinition(
                "Internet",
                "Podaj kwotę wydatków z tytułu użytkowania sieci Internet (Melsarel)",
                "",
                _wizard.P_Internet_Visible,
                1
            ).AddAnswer(
                new AnswerDefinition(
                    "Internet:27",
                    _wizard._p_Internet_Internet_27.ToString(FieldType.Currency),
                    "Kwota wydatków:",
                    AnswerType.Text,
                    PIT_O._field_p_27.Help,
                    true,
                    true
                )
            ),
            new QuestionDefinition(
                "InternetMalzonek",
                "Podaj kwotę wydatków z tytułu użytkowania sieci Internet (Małżonek)",
                "",
                _wizard.P_InternetMalzonek_Visible,
                1
            ).AddAnswer(
                new AnswerDefinition(
                    "InternetMalzonek:28",
                    _wizard._p_Internet_InternetMalzonek_28.ToString(FieldType.Currency),
                    "Kwota wydatków:",
                    AnswerType.Text,
                    PIT_O._field_p_28.Help,
                    true,
                    true
                )
            ),
        ];
    }

    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Input is uppercased under Polish culture rules and trimmed before parsing, so " 12,50 "
        // is stored and parsed as "12,50".
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        switch (name)
        {
            case "Internet:27":
                // Both the parsed currency value and the normalised text are kept; the text is
                // what GetUserValue hands back.
                _wizard._p_Internet_Internet_27 = new(FieldType.Currency, value);
                _wizard._p_Internet_Internet_27_user = value;
                break;
            case "InternetMalzonek:28":
                _wizard._p_Internet_InternetMalzonek_28 = new(FieldType.Currency, value);
                _wizard._p_Internet_InternetMalzonek_28_user = value;
                break;
            default:
                // Unknown names throw before anything is stored or the cache is cleared.
                throw new FieldNotFoundException(name, this);
        }

        // Runs after the store and before the updates below are built, so their visibility and
        // validation reads come after the cache is cleared.
        _wizard._wizards.ClearCache();

        // Both questions and both answers are reported whichever field changed, so the caller can
        // refresh all of them in one pass; validation is read from _p_PIT_O, not from the value
        // just stored.
        return [
            new AnswerUpdate(
                "Internet",
                _wizard.P_Internet_Visible
            ),
            new AnswerUpdate(
                "Internet:27",
                _wizard._p_Internet_Internet_27.ToString(FieldType.Currency),
                _wizard._p_PIT_O.P_27_Validate()
            ),
            new AnswerUpdate(
                "InternetMalzonek",
                _wizard.P_InternetMalzonek_Visible
            ),
            new AnswerUpdate(
                "InternetMalzonek:28",
                _wizard._p_Internet_InternetMalzonek_28.ToString(FieldType.Currency),
                _wizard._p_PIT_O.P_28_Validate()
            ),
        ];
    }

    /// <summary>
    /// Returns the normalised text saved by SetValue, which may differ from the currency-formatted
    /// text shown in the form.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
            case "Internet:27":
                return _wizard._p_Internet_Internet_27_user;
            case "InternetMalzonek:28":
                return _wizard._p_Internet_InternetMalzonek_28_user;
            default:
                throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// Replaces the current sub-wizard model on _wizards; the wrappers hold getter and setter
    /// lambdas, so the sub-wizard works on live _p_PIT_O values rather than snapshots.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        switch (field)
        {
            case "Internet:27":
                // Field 27 binds P_27_Sposob, P_27_Odliczenie with its user text and validator,
                // and read-only P_27, P_3_Rok and P_4_Strona, tagged Rodzaj.Melsarel.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczeniaInternet(
                    new EnumWrapper<UlgaInternetNowa>(
                        () => _wizard._p_PIT_O.P_27_Sposob,
                        value => _wizard._p_PIT_O.P_27_Sposob = value
                    ),
                    new NullableDecimalWrapper(
                        () => _wizard._p_PIT_O.P_27_Odliczenie,
                        value => _wizard._p_PIT_O.P_27_Odliczenie = value,
                        () => _wizard._p_PIT_O._p_27_Odliczenie_user,
                        value => _wizard._p_PIT_O._p_27_Odliczenie_user = value,
                        () => _wizard._p_PIT_O.P_27_Odliczenie_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_27,
                        () => _wizard._p_PIT_O.P_27_Validate(),
                        PIT_O._field_p_27.Help
                    ),
                    Rodzaj.Melsarel,
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_3_Rok,
                        () => _wizard._p_PIT_O.P_3_Rok_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_4_Strona,
                        () => _wizard._p_PIT_O.P_4_Strona_Validate()
                    ),
                    _wizard._wizards
                ));
                break;
            case "InternetMalzonek:28":
                // Spouse variant: the same wrapper shapes bound to the _28 members and
                // Rodzaj.Malzonek; year and P_4_Strona are shared with field 27.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczeniaInternet(
                    new EnumWrapper<UlgaInternetNowa>(
                        () => _wizard._p_PIT_O.P_28_Sposob,
                        value => _wizard._p_PIT_O.P_28_Sposob = value
                    ),
                    new NullableDecimalWrapper(
                        () => _wizard._p_PIT_O.P_28_Odliczenie,
                        value => _wizard._p_PIT_O.P_28_Odliczenie = value,
                        () => _wizard._p_PIT_O._p_28_Odliczenie_user,
                        value => _wizard._p_PIT_O._p_28_Odliczenie_user = value,
                        () => _wizard._p_PIT_O.P_28_Odliczenie_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_28,
                        () => _wizard._p_PIT_O.P_28_Validate(),
                        PIT_O._field_p_28.Help
                    ),
                    Rodzaj.Malzonek,
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_3_Rok,
                        () => _wizard._p_PIT_O.P_3_Rok_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_4_Strona,
                        () => _wizard._p_PIT_O.P_4_Strona_Validate()
                    ),
                    _wizard._wizards
                ));
                break;
            default:
                throw new FieldNotFoundException(field, this);
        }
        
    }

    public override string Name => "Internet";

    /// <summary>
    /// Setting true on a hidden form still reads false: _enabled true with both visibility flags
    /// false gives Enabled false.
    /// </summary>
    public override bool Enabled {
        get => _enabled && Visible;
        set => _enabled = value;
    }

    /// <summary>
    /// Reference equality with the navigator's current class model.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    public override Dictionary<string, string> Next(Common.Custom.Customization customization)
    {
        var result = new Dictionary<string, string>();

        // Hidden questions are skipped: with only the spouse flag true, only "InternetMalzonek:28"
        // is checked.
        if(_wizard.P_Internet_Visible)
        {
            AddValidateResult(
                result,
                "Internet:27",
                _wizard._p_PIT_O.P_27_Validate()
            );
        }

        if(_wizard.P_InternetMalzonek_Visible)
        {
            AddValidateResult(
                result,
                "InternetMalzonek:28",
                _wizard._p_PIT_O.P_28_Validate()
            );
        }

        // Any entry returned by AddValidateResult blocks navigation, and the entries go back to
        // the caller keyed by answer name.
        if (result.Count > 0)
            return result;

        // Advances only when the checks yielded nothing; null tells the caller there is nothing to
        // show.
        _wizard._wizards.Next(customization);
        return null;
    }

    /// <summary>
    /// Back and the edit-mode members delegate straight to _wizards without the validation Next
    /// performs.
    /// </summary>
    public override void Back()
    {
        _wizard._wizards.Back();
    }

    public override bool EnableEditAvailable { get => _wizard._wizards.EnableEditAvailable; }

    public override void EnableEdit()
    {
        _wizard._wizards.EnableEdit();
    }
}
