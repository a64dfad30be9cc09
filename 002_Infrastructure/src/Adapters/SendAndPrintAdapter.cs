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

/// <summary>
/// Applies send and print choices: switching to send mode, the cloud file name and user-entered
/// income overrides.
/// </summary>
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
    /// An authorization counts only when not ignored and either taken from the current form or
    /// naming a form.
    /// </summary>
    private static bool IsUsable(FormAuthorization? authorization)
    {
        return authorization is not null && !authorization.Ignore && (authorization.Source == FormAuthorizationSource.Current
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
    /// Lists the payer's correction forms whose names the authorization requires; with no required
    /// list the result is empty.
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
    /// PESEL decides when both sides have one; otherwise NIP is compared ignoring case, and a payer
    /// without NIP never matches.
    /// </summary>
    private static bool IsPayerPit(SendListElement pit, TaxPayer payer)
    {
        if (string.IsNullOrEmpty(pit.PitReference.MelsarelPESEL) || string.IsNullOrEmpty(payer.PESEL))
        {
            return !string.IsNullOrEmpty(payer.NIP) && pit.PitReference.MelsarelNIP.Equals(payer.NIP, StringComparison.CurrentCultureIgnoreCase);
        }

        return pit.PitReference.MelsarelPESEL == payer.PESEL;
    }

    private static bool IsSameTaxPayer(TaxPayer validated, Common.TaxPayer payer)
    {
        if (string.IsNullOrEmpty(validated.PESEL) || string.IsNullOrEmpty(payer.PESEL))
        {
            return !string.IsNullOrEmpty(validated.NIP) && validated.NIP == payer.NIP;
        }

        return validated.PESEL == payer.PESEL;
    }

    public override StepApplyResult ApplyInput(ISendAndPrint element, SendAndPrintInput input)
    {
        // Switching to send mode ends processing, so other values in the same input are not
        // applied.
        if (input.IsSendModeRequested)
        {
            element.SwitchToSendMode();
            return StepApplyResult.Empty;
        }

        if (!string.IsNullOrEmpty(input.FormName))
        {
            element.CloudName = input.FormName;
        }

        if (input.OverridenPayerIncome is not null)
        {
            // An override differing from the authorization income, or made when that income is
            // missing, marks the authorization ignored before the income is replaced.
            if (IsOverriden(element.FormAuthorizationPayer, input.OverridenPayerIncome.Value))
            {
                element.FormAuthorizationPayer!.Ignore = true;
            }

            element.IncomePayer = (NullableDecimal)input.OverridenPayerIncome.Value;
        }

        if (input.OverridenPartnerIncome is not null)
        {
            if (IsOverriden(element.FormAuthorizationPartner, input.OverridenPartnerIncome.Value))
            {
                element.FormAuthorizationPartner!.Ignore = true;
            }

            element.IncomePartner = (NullableDecimal)input.OverridenPartnerIncome.Value;
        }

        return StepApplyResult.Empty;
    }

    /// <summary>
    /// For example an authorization income of 50000 with an entered 52000 is overridden, while an
    /// entered 50000 is not.
    /// </summary>
    private static bool IsOverriden(FormAuthorization? authorization, decimal income)
    {
        return authorization is not null && (!authorization.Income.hasValue || authorization.Income.value != income);
    }
}
