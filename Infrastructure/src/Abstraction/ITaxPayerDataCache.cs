/*
 * Declares an ITaxPayer cache filled from a wizard or sub-wizard and emptied by Invalidate.
 */
using Common;
using Common.Wizards;

namespace Infrastructure.Abstraction;

internal interface ITaxPayerDataCache
{
    ITaxPayer GetOrCreate(ITaxPayerWizard element);
    ITaxPayer GetOrCreateFromSubWizard(ITaxPayerSubWizard element);
    void Invalidate();
}
