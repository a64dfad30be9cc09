using ApplicationLogic.Models.WizardsStepsUpdates;


namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Reprezentuje krok do wysyłki i druku formularza
/// </summary>
public sealed record SendAndPrintStep(
    string StepId,
    string UniqueId,
    string Title,
    bool TaxPayerErrorVisible,
    SendAndPrintStepPayer Payer,
    SendAndPrintStepPayer? Partner,
    bool TaxPayerValidationVisible,
    string TaxPayerValidatedName,
    bool AuthorizationFallbackVisible,
    string CloudName,
    bool SendMode
) : IWizardUiStep, ILogoutVisibilityStep
{
    /// <summary>
    /// Przycisk wylogowania nie jest widoczny w tym kroku
    /// </summary>
    public bool IsLogoutButtonVisible => false;
}

/// <summary>
/// Reprezentuje płatnika w kroku do wysyłki i druku formularza
/// </summary>
public sealed record SendAndPrintStepPayer(
    string FirstName,
    string LastName,
    string PESEL,
    string TIN,
    bool AuthorizationFormVisible,
    int TaxYear,
    string FormattedIncome,
    string FriendlyFormName,
    string FormName,
    bool CorrectionVisible,
    IReadOnlyCollection<string> CorrectionForms,
    bool AuthorizationFallbackVisible,
    Enums.FormAuthorizationSource Source);
