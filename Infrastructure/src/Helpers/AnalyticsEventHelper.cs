/*
 * Builds analytics strings (path-like event names, page titles and URL paths) for the current
 * wizard element or sub-wizard, keyed on its element or sub-wizard type and the settlement mode.
 * Path segments made from free text pass through ToPathSegment, which turns them into PascalCase
 * runs of ASCII letters and digits joined by '/'. Types without their own case get a fallback: an
 * empty string for step paths, the bare suffix for titles, and a mode-dependent fallback for URL
 * paths. Pattern guards that fail drop through to these same fallbacks.
 */
using Common;
using Common.Ending;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Domain.Wizard;
using System.Text.RegularExpressions;

namespace Infrastructure.Helpers;

internal static partial class AnalyticsEventHelper
{
    /// <summary>
    /// Returned by GenerateAnalyticsEvent for unlisted element types in WizardMobile mode;
    /// onlineFallback covers every other mode.
    /// </summary>
    private const string mobileFallback = "mobile";
    private const string onlineFallback = "/online/";

    /// <summary>
    /// Matches any single character outside ASCII letters and digits, so spaces, punctuation and
    /// accented letters are all replaced with a space before words are joined.
    /// </summary>
    [GeneratedRegex("[^a-zA-Z0-9]")]
    private static partial Regex NonAlphaNumeric();

    /// <summary>
    /// Matches a run of spaces plus the one character after it, so that character can be
    /// upper-cased and the spaces dropped.
    /// </summary>
    [GeneratedRegex("[ ]+.")]
    private static partial Regex WordBegins();

    /// <summary>
    /// Generates GTM event for Google Analytics
    /// </summary>
    /// <param name="subWizard">SubWizard instance</param>
    /// <returns>GTM event</returns>
    public static string GetSubWizardPath(ISubWizard subWizard, SettlementMode mode)
    {
        // Only a WizardSubWizard with at least one question form is named after that first form;
        // any other case, including a wizard with no forms, uses the enum name.
        var type = subWizard.GetSubWizardType();
        var step = type is SubWizardType.WizardSubWizard && subWizard is IWizardSubWizard wizard && wizard.QuestionForms.FirstOrDefault() is IQuestionForm form
                        ? form.Name.ToPathSegment()
                        : type.ToString();

        // For example, mode Wizard with a first form named "Income details" gives
        // "Wizard/SubWizard/IncomeDetails"; the mode is written by enum name without normalising.
        return $"{mode}/SubWizard/{step}";
    }

    /// <summary>
    /// Generates GTM event for Google Analytics
    /// </summary>
    /// <param name="element">IElement instance</param>
    /// <returns>GTM event</returns>
    public static string GetStepPath(IElement element, SettlementMode mode)
    {
        // The type picks the case below, and the when guards also require a matching interface; if
        // that check fails, the result is an empty string.
        var type = element.GetElementType();

        return type switch
        {
            ElementType.FormSelector
            or ElementType.TaxWay
            or ElementType.SubFormSelector
            or ElementType.FormValidate
            or ElementType.Opp
            or ElementType.ChooseWay
            or ElementType.SafetyScreen
            or ElementType.LogInScreen
            or ElementType.SendAndPrint
            or ElementType.UltimateEnd => ToPath(mode.ToString(), type.ToString()),
            ElementType.OcrPage
            or ElementType.Page when element is IPage page => ToPath(mode.ToString(), page.Parent.Name, page.Name),
            ElementType.Wizard
            or ElementType.WizardFormInput when element is IQuestionForm wizardQuestionForm => ToPath(mode.ToString(), wizardQuestionForm.WizardName, wizardQuestionForm.Name),
            ElementType.TaxPayerWizard when element is ITaxPayerWizard taxPayer => ToPath(mode.ToString(), type.ToString(), taxPayer.Rodzaj.KtoCo()),
            _ => string.Empty,
        };
    }

    /// <summary>
    /// Generates GTM event for Google Analytics
    /// </summary>
    /// <param name="element">IElement instance</param>
    /// <returns>GTM event</returns>
    public static string GetStepTitle(IElement element)
    {
        // Appended to every title, and returned alone for types with no case or whose guard fails.
        var suffix = "Taxdesk.example PIT pro 2025";

        return element.GetElementType() switch
        {
            ElementType.TaxWay => $"Wybierz sposób rozliczenia - {suffix}",
            ElementType.FormSelector => $"Wybierz formularze główne deklaracji podatkowej - {suffix}",
            ElementType.SubFormSelector => $"Wybierz załączniki deklaracji podatkowych - {suffix}",
            ElementType.Page when element is IPage subElement => $"Edytuj formularz {subElement.Parent.Name} - {subElement.Name} - {suffix}",
            ElementType.OcrPage when element is IPage subElement => $"Uzupełnij formularz {subElement.Name} - {suffix}",
            ElementType.Wizard when element is IQuestionForm wizard => $"Uzupełnij kreator {wizard.WizardName} - {wizard.Name} - {suffix}",
            ElementType.TaxPayerWizard when element is ITaxPayerWizard taxPayer => $"Uzupełnij dane osobowe {taxPayer.Rodzaj.KogoCzego()} - {suffix}",
            ElementType.FormValidate => $"Sprawdź poprawność uzupełnie swojej deklaracji podatkowej - {suffix}",
            ElementType.Opp => $"Sprawdź informacje o Organizacji Pożytku Publicznego (OPP) - {suffix}",
            ElementType.ChooseWay => $"Wybierz sposób złożenia deklaracji podatkowej - {suffix}",
            ElementType.SafetyScreen => $"Informacje o bezpieczeństwie danych - {suffix}",
            ElementType.LogInScreen => $"Zaloguj się na swoje konto albo utwórz darmowe konto - {suffix}",
            ElementType.SendAndPrint => $"Uzupełnij dane przed wysłaniem deklaracji elektronicznie lub drukiem - {suffix}",
            ElementType.UltimateEnd => $"Poczekaj na zakończenie i przejrzyj wynik wysyłki elektronicznej lub drukowania - {suffix}",
            ElementType.WizardFormInput when element is IWizardFormInput input => $"Dodaj przychody {input.Rodzaj.KogoCzego()} - {suffix}",
            _ => suffix,
        };
    }

    /// <summary>
    /// Every segment is normalised, including the mode name, unlike GetSubWizardPath.
    /// </summary>
    private static string ToPath(params string[] segments)
    {
        return string.Join('/', segments.Select(segment => segment.ToPathSegment()));
    }

    private static string ToPathSegment(this string value)
    {
        // Trace for "my form-name": the dash becomes a space, giving "my form name"; " f" and " n"
        // become "F" and "N", giving "myFormName".
        var segment = WordBegins().Replace(NonAlphaNumeric().Replace(value, " "), match => match.Value.Trim().ToUpperInvariant());

        // Upper-cases the first character, so "myFormName" becomes "MyFormName"; an empty input
        // stays empty and skips indexing.
        return segment.Length > 0
            ? char.ToUpperInvariant(segment[0]) + segment[1..]
            : segment;
    }

    /// <summary>
    /// Generates a base URL path based on the PIT settlement mode.
    /// </summary>
    public static string GetBasePath(SettlementMode mode) => mode switch
    {
        SettlementMode.Wizard => "/online/kreator/",
        SettlementMode.ActiveForm => "/online/druki/",
        SettlementMode.WizardMobile => "/mobile/pit11/",
        _ => "/online/pit11/",
    };

    /// <summary>
    /// Generates GTM event for Google Analytics
    /// </summary>
    /// <param name="currentElement">IElement instance</param>
    /// <returns>GTM event</returns>
    public static string GenerateAnalyticsEvent(IElement currentElement, SettlementMode mode)
    {
        var basePath = GetBasePath(mode);
        // Note the online fallback is a full path with slashes while the mobile one is a bare
        // word.
        var fallbackUrl = mode == SettlementMode.WizardMobile ? mobileFallback : onlineFallback;

        // Page and OcrPage need a non-null Parent or they take the fallback. Wizard,
        // WizardFormInput and SendAndPrint cast the element directly, so an element of another
        // kind throws InvalidCastException. For example, ActiveForm with SendMode true gives
        // "/online/druki/wysylka".
        return currentElement.GetElementType() switch
        {
            ElementType.TaxWay => $"{basePath}sposób",
            ElementType.FormSelector => $"{basePath}formularze",
            ElementType.SubFormSelector => $"{basePath}zalaczniki",
            ElementType.Page or ElementType.OcrPage when currentElement is IPage { Parent: not null } page => $"{basePath}podglad/{page.Parent.FormName}",
            ElementType.Wizard or ElementType.WizardFormInput => $"{basePath}wizard/{((IQuestionForm)currentElement).Name}",
            ElementType.FormValidate => $"{basePath}przeglad",
            ElementType.Opp => $"{basePath}procent",
            ElementType.ChooseWay => $"{basePath}zlozenie",
            ElementType.SafetyScreen => $"{basePath}bezpieczenstwopit",
            ElementType.LogInScreen => $"{basePath}logowanie",
            ElementType.SendAndPrint => ((ISendAndPrint)currentElement).SendMode ? $"{basePath}wysylka" : $"{basePath}zapis",
            ElementType.UltimateEnd => $"{basePath}stan_rozliczenia",
            _ => fallbackUrl,
        };
    }
}
