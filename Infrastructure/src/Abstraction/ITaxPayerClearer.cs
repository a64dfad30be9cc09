/*
 * Declares clearing of taxpayer data from a taxpayer wizard or a taxpayer sub-wizard.
 */
using Common.Wizards;

namespace Infrastructure.Abstraction;

internal interface ITaxPayerClearer
{
    void Clear(ITaxPayerWizard element);
    void ClearFromSubWizard(ITaxPayerSubWizard element);
}
