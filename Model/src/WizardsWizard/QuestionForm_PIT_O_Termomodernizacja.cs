/*
 * Collects thermal-modernisation expense amounts for "Melsarel" (field 29) and the spouse (field
 * 30) into the shared Wizard_PIT_O. GetQuestionForm shows each answer as its stored currency
 * value, with help text read from the _p_PIT_O instance. SetValue normalises and stores the entry,
 * clears the navigator cache, then reports visibility, formatted text and validation for both
 * answers. SubWizardClick opens a generic deduction sub-wizard labelled "TERMOMODERNIZACJA" that
 * is bound live to _p_PIT_O. Next validates only visible questions before advancing.
 */
using Common.Forms;
using Common.Wizards;
using Common;
using System.Globalization;

namespace Model.WizardsWizard;

// Wizard_PIT_O
public class QuestionForm_PIT_O_Termomodernizacja : AQuestionForm
{
    /// <summary>
    /// Parent wizard supplying stored answers, visibility flags, _p_PIT_O and the _wizards
    /// navigator for every member here.
    /// </summary>
    private Wizard_PIT_O _wizard;
    /// <summary>
    /// Stored request only; Enabled also requires Visible.
    /// </summary>
    private bool _enabled;

    public QuestionForm_PIT_O_Termomodernizacja(Wizard_PIT_O wizard)
    {
        _wizard = wizard;
    }

    public override AWizard Parent { get { return _wizard; } }

    /// <summary>
    /// Visible if either the "Melsarel" or the spouse question is visible, so one hidden question
    /// does not hide the form.
    /// </summary>
    public override bool Visible { get {
            return _wizard.P_Termomodernizacja_Visible || _wizard.P_TermomodernizacjaMalzonek_Visible;
    } }

    /// <summary>
    /// Definitions are rebuilt from wizard state on every call; help text comes from
    /// _field_p_29_Help and _field_p_30_Help on the _p_PIT_O instance.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        return [
            new QuestionDefinition(
                "Termomodernizacja",
                "Podaj kwotę wydatków na realizację przedsięwzięcia termomodernizacyjnego (Melsarel)",
                "",
                _wizard.P_Termomodernizacja_Visible,
                1
            ).AddAnswer(
                new AnswerDefinition(
                    "Termomodernizacja:29",
                    _wizard._p_Termomodernizacja_Termomodernizacja_29.ToString(FieldType.Currency),
                    "Kwota wydatków:",
                    AnswerType.Text,
                    _wizard._p_PIT_O._field_p_29_Help,
                    true,
                    true
                )
            ),
            new QuestionDefinition(
                "TermomodernizacjaMalzonek",
                "Podaj kwotę wydatków na realizację przedsięwzięcia termomodernizacyjnego (Małżonek)",
                "",
                _wizard.P_TermomodernizacjaMalzonek_Visible,
                1
            ).AddAnswer(
                new AnswerDefinition(
                    "TermomodernizacjaMalzonek:30",
                    _wizard._p_Termomodernizacja_TermomodernizacjaMalzonek_30.ToString(FieldType.Currency),
                    "Kwota wydatków:",
                    AnswerType.Text,
                    _wizard._p_PIT_O._field_p_30_Help,
                    true,
                    true
                )
            ),
        ];
    }

    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Uppercased with Polish culture rules and trimmed; that normalised text is both parsed as
        // currency and saved as the user value.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        switch (name)
        {
            case "Termomodernizacja:29":
                // The parsed value feeds the displayed text, while the _user copy keeps the
                // normalised input for GetUserValue.
                _wizard._p_Termomodernizacja_Termomodernizacja_29 = new(FieldType.Currency, value);
                _wizard._p_Termomodernizacja_Termomodernizacja_29_user = value;
                break;
            case "TermomodernizacjaMalzonek:30":
                _wizard._p_Termomodernizacja_TermomodernizacjaMalzonek_30 = new(FieldType.Currency, value);
                _wizard._p_Termomodernizacja_TermomodernizacjaMalzonek_30_user = value;
                break;
            default:
                // An unrecognised name throws here, leaving both stored values and the cache
                // untouched.
                throw new FieldNotFoundException(name, this);
        }

        // Runs after the store, so the visibility and validation reads in the list below come
        // after the cache is cleared.
        _wizard._wizards.ClearCache();

        // All four entries are returned on every change, letting one edit refresh the visibility
        // and validation of the other question; validation comes from P_29_Validate and
        // P_30_Validate on _p_PIT_O.
        return [
            new AnswerUpdate(
                "Termomodernizacja",
                _wizard.P_Termomodernizacja_Visible
            ),
            new AnswerUpdate(
                "Termomodernizacja:29",
                _wizard._p_Termomodernizacja_Termomodernizacja_29.ToString(FieldType.Currency),
                _wizard._p_PIT_O.P_29_Validate()
            ),
            new AnswerUpdate(
                "TermomodernizacjaMalzonek",
                _wizard.P_TermomodernizacjaMalzonek_Visible
            ),
            new AnswerUpdate(
                "TermomodernizacjaMalzonek:30",
                _wizard._p_Termomodernizacja_TermomodernizacjaMalzonek_30.ToString(FieldType.Currency),
                _wizard._p_PIT_O.P_30_Validate()
            ),
        ];
    }

    /// <summary>
    /// Gives back the normalised input text rather than the reformatted currency; unknown names
    /// throw FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
            case "Termomodernizacja:29":
                return _wizard._p_Termomodernizacja_Termomodernizacja_29_user;
            case "TermomodernizacjaMalzonek:30":
                return _wizard._p_Termomodernizacja_TermomodernizacjaMalzonek_30_user;
            default:
                throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// Builds a deduction sub-wizard and makes it current on _wizards; each wrapper's lambdas go
    /// through _wizard on every call, so edits land directly in _p_PIT_O.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        switch (field)
        {
            case "Termomodernizacja:29":
                // Field 29: an editable P_29_Odliczenie with user text and validator, read-only
                // P_29 with help, Rodzaj.Melsarel, the "TERMOMODERNIZACJA" label, then read-only
                // year, P_29_TermomodLimit and P_4_Strona.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
                    new NullableDecimalWrapper(
                        () => _wizard._p_PIT_O.P_29_Odliczenie,
                        value => _wizard._p_PIT_O.P_29_Odliczenie = value,
                        () => _wizard._p_PIT_O._p_29_Odliczenie_user,
                        value => _wizard._p_PIT_O._p_29_Odliczenie_user = value,
                        () => _wizard._p_PIT_O.P_29_Odliczenie_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_29,
                        () => _wizard._p_PIT_O.P_29_Validate(),
                        _wizard._p_PIT_O._field_p_29_Help
                    ),
                    Rodzaj.Melsarel,
                    "TERMOMODERNIZACJA",
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_3_Rok,
                        () => _wizard._p_PIT_O.P_3_Rok_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_29_TermomodLimit
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_4_Strona,
                        () => _wizard._p_PIT_O.P_4_Strona_Validate()
                    ),
                    _wizard._wizards
                ));
                break;
            case "TermomodernizacjaMalzonek:30":
                // Field 30 binds the _30 deduction and amount with Rodzaj.Malzonek and passes the
                // same year, P_29_TermomodLimit and P_4_Strona wrappers as field 29.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
                    new NullableDecimalWrapper(
                        () => _wizard._p_PIT_O.P_30_Odliczenie,
                        value => _wizard._p_PIT_O.P_30_Odliczenie = value,
                        () => _wizard._p_PIT_O._p_30_Odliczenie_user,
                        value => _wizard._p_PIT_O._p_30_Odliczenie_user = value,
                        () => _wizard._p_PIT_O.P_30_Odliczenie_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_30,
                        () => _wizard._p_PIT_O.P_30_Validate(),
                        _wizard._p_PIT_O._field_p_30_Help
                    ),
                    Rodzaj.Malzonek,
                    "TERMOMODERNIZACJA",
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_3_Rok,
                        () => _wizard._p_PIT_O.P_3_Rok_Validate()
                    ),
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_O.P_29_TermomodLimit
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

    public override string Name => "Termomodernizacja";

    /// <summary>
    /// The getter ANDs the stored flag with Visible: after Enabled = true, hiding both questions
    /// makes Enabled read false until one becomes visible again.
    /// </summary>
    public override bool Enabled {
        get => _enabled && Visible;
        set => _enabled = value;
    }

    /// <summary>
    /// True only when this exact instance is the navigator's current class model.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    public override Dictionary<string, string> Next(Common.Custom.Customization customization)
    {
        var result = new Dictionary<string, string>();

        // Only visible questions are validated; a hidden field 29 or 30 never blocks Next.
        if(_wizard.P_Termomodernizacja_Visible)
        {
            AddValidateResult(
                result,
                "Termomodernizacja:29",
                _wizard._p_PIT_O.P_29_Validate()
            );
        }

        if(_wizard.P_TermomodernizacjaMalzonek_Visible)
        {
            AddValidateResult(
                result,
                "TermomodernizacjaMalzonek:30",
                _wizard._p_PIT_O.P_30_Validate()
            );
        }

        // A non-empty result is returned as-is and the wizard stays on this form.
        if (result.Count > 0)
            return result;

        // Navigation happens only after all visible checks added nothing; the null return marks
        // success.
        _wizard._wizards.Next(customization);
        return null;
    }

    /// <summary>
    /// Back does no validation, so the user can leave with invalid amounts.
    /// </summary>
    public override void Back()
    {
        _wizard._wizards.Back();
    }

    /// <summary>
    /// Edit availability and EnableEdit are taken entirely from _wizards; this form adds no
    /// conditions of its own.
    /// </summary>
    public override bool EnableEditAvailable { get => _wizard._wizards.EnableEditAvailable; }

    public override void EnableEdit()
    {
        _wizard._wizards.EnableEdit();
    }
}
