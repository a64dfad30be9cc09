using Domain.Wizard;
using ApplicationLogic.Enums;

namespace ApplicationLogic.Abstraction;

/// <summary>
/// Settlement mode and tax year library for the session.
/// </summary>
public interface IWizardContext
{
    void SetConfiguration(SettlementMode mode, TaxYearLibrary library);
    SettlementMode GetMode();
    TaxYearLibrary GetLibrary();
}
