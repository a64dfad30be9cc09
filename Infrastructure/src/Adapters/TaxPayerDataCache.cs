using Common;
using Common.Wizards;
using Infrastructure.Abstraction;

namespace Infrastructure.Adapters;

/// <summary>
/// Caches the resolved <see cref="ITaxPayer"/> on an adapter, keyed on the
/// owning wizard / subwizard instance. The cache is rebuilt on demand when
/// the owner changes.
/// </summary>
internal sealed class TaxPayerDataCache : ITaxPayerDataCache
{
    private ITaxPayerWizard? wizardOwner;
    private ITaxPayerSubWizard? subWizardOwner;
    private ITaxPayer? data;

    /// <summary>
    /// The cache holds one owner at a time; a different wizard instance, compared by reference,
    /// reloads the data and drops any subwizard owner.
    /// </summary>
    public ITaxPayer GetOrCreate(ITaxPayerWizard element)
    {
        if (!ReferenceEquals(this.wizardOwner, element))
        {
            this.wizardOwner = element;
            this.subWizardOwner = null;
            this.data = element.GetTaxPayerData();
        }

        return this.data!;
    }

    /// <summary>
    /// Switching to a subwizard owner likewise clears the wizard owner, so alternating owners
    /// reloads the data every time.
    /// </summary>
    public ITaxPayer GetOrCreateFromSubWizard(ITaxPayerSubWizard element)
    {
        if (!ReferenceEquals(this.subWizardOwner, element))
        {
            this.subWizardOwner = element;
            this.wizardOwner = null;
            this.data = element.GetTaxPayerData();
        }

        return this.data!;
    }

    /// <summary>
    /// Clearing both owners forces the next call to reload, even for the same instance.
    /// </summary>
    public void Invalidate()
    {
        this.wizardOwner = null;
        this.subWizardOwner = null;
        this.data = null;
    }
}
