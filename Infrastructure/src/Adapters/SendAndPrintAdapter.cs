/*
 * Builds the send-and-print step for the payer and partner and applies the user's choices on it.
 * MapToStep also writes to the element: it fills each person's income authorization for the year
 * before element.Year, and refreshes the name validation when a user is signed in. ApplyInput can
 * switch to send mode, set the cloud form name and store entered incomes. When an entered income
 * differs from a held authorization, that authorization is marked Ignore. On the next MapToStep
 * the authorization then counts as unusable and the income fallback appears.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Ending;
using Common.Forms;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using TaxPayer = Common.TaxPayer;

namespace Infrastructure.Adapters;

internal class SendAndPrintAdapter : WizardStepAdapterBase<ISendAndPrint, SendAndPrintInput, SendAndPrintStep>
{
    private readonly IVeldaniaAdapter veldaniaAdapter;
    private readonly IAuthService authService;
    public SendAndPrintAdapter(IVeldaniaAdapter veldaniaAdapter, IAuthService authService)
    {
        this.veldaniaAdapter = veldaniaAdapter;
        this.authService = authService;
    }

    protected override ElementType? SupportedElementType => ElementType.SendAndPrint;
    protected override SubWizardType? SupportedSubWizardType => null;

    /// <summary>
    /// Usable means present, not ignored, and either sourced from EPit or naming a form.
    /// </summary>
    private static bool IsUsable(FormAuthorization? authorization)
    {
        return authorization is not null && !authorization.Ignore && (authorization.Source == FormAuthorizationSource.EPit
            || !string.IsNullOrEmpty(authorization.FormName));
    }

    private static List<string> GetPayerForms(ISendAndPrint element, TaxPayer payer)
    {
        return element.PitList
            .Where(pit => IsPayerPit(pit, payer))
            .Select(pit => pit.PitReference.FormName)
            .ToList();
    }

    /// <summary>
    /// Null or empty RequireCorrection gives none. Otherwise only the payer's APit returns with
    /// purpose Korekta whose form name is listed are kept: with RequireCorrection ["X"] and payer
    /// corrections X and Y, the result is ["X"].
    /// </summary>
    private static List<string> GetAutomaticCorrections(ISendAndPrint element, TaxPayer payer, FormAuthorization? authorization)
    {
        var requireCorrection = authorization?.RequireCorrection;
        if (requireCorrection is null or { Count: <= 0 })
        {
            return [];
        }

        return element.PitList
            .Where(pit => pit.PitReference is APit a && a.CelZlozenia == CelZlozenia.Korekta && IsPayerPit(pit, payer))
            .Select(pit => pit.PitReference.FormName)
            .Where(requireCorrection.Contains)
            .ToList();
    }

    /// <summary>
    /// PESEL decides when both sides have one. Otherwise NIP is compared case-insensitively under
    /// the current culture, and an empty payer NIP never matches.
    /// </summary>
    private static bool IsPayerPit(SendListElement pit, TaxPayer payer)
    {
        if (string.IsNullOrEmpty(pit.PitReference.MelsarelPESEL) || string.IsNullOrEmpty(payer.PESEL))
        {
            return !string.IsNullOrEmpty(payer.NIP) && string.Equals(pit.PitReference.MelsarelNIP, payer.NIP, StringComparison.CurrentCultureIgnoreCase);
        }

        return pit.PitReference.MelsarelPESEL == payer.PESEL;
    }

    /// <summary>
    /// Same rule as IsPayerPit, but the NIP comparison here is exact and case-sensitive.
    /// </summary>
    private static bool IsSameTaxPayer(TaxPayer validated, Common.TaxPayer payer)
    {
        if (string.IsNullOrEmpty(validated.PESEL) || string.IsNullOrEmpty(payer.PESEL))
        {
            return !string.IsNullOrEmpty(validated.NIP) && validated.NIP == payer.NIP;
        }

        return validated.PESEL == payer.PESEL;
    }

    /// <summary>
    /// The payer and partner come with the income authorization of the year before the tax year:
    /// the one already held by the element, or, for a signed-in user, the one the account gives
    /// for the person's returns on the send list. The name registered for the payer's PESEL or NIP
    /// is read too, and a different name than the entered one is shown as a warning.
    /// </summary>
    public override SendAndPrintStep MapToStep(ISendAndPrint element, PitFormDraft draft)
    {
        var payer = element.GetTaxPayer(Rodzaj.Melsarel);
        var partner = element.GetTaxPayer(Rodzaj.Malzonek);
        var year = element.Year - 1;

        // ??= fetches only while the field is null, so a held authorization is kept even after it
        // is marked Ignore. A failed lookup leaves null and is retried on the next call.
        element.FormAuthorizationPayer ??= ReadAuthorization(element, payer, year);
        element.FormAuthorizationPartner ??= ReadAuthorization(element, partner, year);

        // A failed validation keeps the earlier TaxPayerValidation value.
        if (payer is not null && authService.HasCredentials
            && veldaniaAdapter.GetTaxPayerValidation(payer) is { IsSuccess: true } validation)
        {
            element.TaxPayerValidation = validation.Value;
        }

        var validated = element.TaxPayerValidation;
        // The warning shows only when the validated record is the same person and the first or
        // last name differs by exact comparison.
        var validationVisible = payer is not null && validated is not null && IsSameTaxPayer(validated, payer)
            && (validated.PierwszeImie != payer.PierwszeImie || validated.Nazwisko != payer.Nazwisko);

        var payerStep = MapPayer(element, payer, element.FormAuthorizationPayer, element.IncomePayer, year);
        var partnerStep = MapPayer(element, partner, element.FormAuthorizationPartner, element.IncomePartner, year);

        // An absent partner maps with the fallback off, so only a present person without a usable
        // authorization turns the overall fallback on.
        return new SendAndPrintStep(
            StepId: "SendAndPrint",
            UniqueId: "SendAndPrint",
            Title: "Wysyłka i wydruk",
            TaxPayerErrorVisible: payer is null,
            Payer: payerStep,
            Partner: partnerStep,
            TaxPayerValidationVisible: validationVisible,
            TaxPayerValidatedName: validated is null ? string.Empty : $"{validated.PierwszeImie} {validated.Nazwisko}",
            AuthorizationFallbackVisible: payerStep.AuthorizationFallbackVisible || partnerStep.AuthorizationFallbackVisible,
            CloudName: element.CloudName,
            SendMode: element.SendMode);
    }

    /// <summary>
    /// Null without a person, without a signed-in user or when the account has no authorization.
    /// </summary>
    private FormAuthorization? ReadAuthorization(ISendAndPrint element, TaxPayer? person, int year)
    {
        if (person is null || !authService.HasCredentials)
        {
            return null;
        }

        // The person's form names from the send list are passed along, and a failed result maps to
        // null.
        var result = veldaniaAdapter.GetPayerAuthorization(person, year, GetPayerForms(element, person));
        return result.IsSuccess ? result.Value : null;
    }

    /// <summary>
    /// An absent person maps to an empty one, which the screen hides. The income shown is the one
    /// entered, else the authorization's; without a usable authorization the income is typed in.
    /// </summary>
    private static SendAndPrintStepPayer MapPayer(ISendAndPrint element, TaxPayer? person, FormAuthorization? authorization, NullableDecimal income, int year)
    {
        if (person is null)
        {
            return new SendAndPrintStepPayer(string.Empty, string.Empty, string.Empty, string.Empty, false, year,
                string.Empty, string.Empty, string.Empty, false, [], false, default);
        }

        var usable = IsUsable(authorization);
        // Precedence is the entered income, then the authorization's, then the empty entered
        // value. With nothing entered and an authorization income of 1234.5, F2 formats "1234.50",
        // with the decimal separator of the current culture.
        var shownIncome = income.hasValue ? income : authorization?.Income ?? income;
        var corrections = GetAutomaticCorrections(element, person, authorization);

        return new SendAndPrintStepPayer(
            FirstName: person.PierwszeImie,
            LastName: person.Nazwisko,
            PESEL: person.PESEL,
            TIN: person.NIP,
            AuthorizationFormVisible: usable,
            TaxYear: authorization?.Year ?? year,
            FormattedIncome: shownIncome.hasValue ? shownIncome.value.ToString("F2") : string.Empty,
            FriendlyFormName: authorization?.CloudName ?? string.Empty,
            FormName: authorization?.FormName ?? string.Empty,
            CorrectionVisible: corrections.Count > 0,
            CorrectionForms: corrections,
            AuthorizationFallbackVisible: !usable,
            // The ApplicationLogic enum lists the sources in the order of the Common one.
            Source: (ApplicationLogic.Enums.FormAuthorizationSource)(authorization?.Source ?? default));
    }

    public override StepApplyResult ApplyInput(ISendAndPrint element, SendAndPrintInput input)
    {
        // A send-mode request returns at once, so any form name or incomes in the same input are
        // not applied.
        if (input.IsSendModeRequested)
        {
            element.SwitchToSendMode();
            return StepApplyResult.Empty;
        }

        // An empty form name keeps the current CloudName.
        if (!string.IsNullOrEmpty(input.FormName))
        {
            element.CloudName = input.FormName;
        }

        if (input.OverriddenPayerIncome is not null)
        {
            // IsOverridden is false for a null authorization, which makes the ! below hold.
            if (IsOverridden(element.FormAuthorizationPayer, input.OverriddenPayerIncome.Value))
            {
                element.FormAuthorizationPayer!.Ignore = true;
            }

            // The entered income is stored even when it equals the authorization's, and MapPayer
            // then shows it first.
            element.IncomePayer = (NullableDecimal)input.OverriddenPayerIncome.Value;
        }

        if (input.OverriddenPartnerIncome is not null)
        {
            // Same handling as for the payer, on the partner's authorization and income.
            if (IsOverridden(element.FormAuthorizationPartner, input.OverriddenPartnerIncome.Value))
            {
                element.FormAuthorizationPartner!.Ignore = true;
            }

            element.IncomePartner = (NullableDecimal)input.OverriddenPartnerIncome.Value;
        }

        return StepApplyResult.Empty;
    }

    /// <summary>
    /// True when an authorization exists and its income is missing or differs: with 1000 held,
    /// entering 1000 gives false and entering 1200 gives true.
    /// </summary>
    private static bool IsOverridden(FormAuthorization? authorization, decimal income)
    {
        return authorization is not null && (!authorization.Income.hasValue || authorization.Income.value != income);
    }
}
