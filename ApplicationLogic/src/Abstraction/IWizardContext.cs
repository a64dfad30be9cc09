/*
 * Declares the wizard's mode and tax year library. Both are set in one call with defaults of
 * Wizard and Pit2025, and read back separately.
 */
using Domain.Wizard;
using ApplicationLogic.Enums;

namespace ApplicationLogic.Abstraction;

public interface IWizardContext
{
    void SetConfiguration(SettlementMode mode = SettlementMode.Wizard, TaxYearLibrary library = TaxYearLibrary.Pit2025);
    SettlementMode GetMode();
    TaxYearLibrary GetLibrary();
}
