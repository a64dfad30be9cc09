/*
 * Navigable counterpart of the taxpayer sub-wizard: it gets and sets taxpayer data and exposes
 * Rodzaj, but has no Commit or Rollback.
 */
using Common.Forms;
using Common.Navigation;

namespace Common.Wizards
{
    public interface ITaxPayerWizard : INavigableElement
    {
        ITaxPayer GetTaxPayerData();

        void SetTaxPayer(ITaxPayer taxPayer);

        Rodzaj Rodzaj { get; }
    }
}
