/*
 * Sub-wizard that gets and sets taxpayer data, exposes a Rodzaj, and whose Commit returns a
 * read-only string-to-string map.
 */
using Common.Forms;
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface ITaxPayerSubWizard : ISubWizard
    {
        ITaxPayer GetTaxPayerData();

        void SetTaxPayer(ITaxPayer taxPayer);
        IReadOnlyDictionary<string, string> Commit();

        Rodzaj Rodzaj { get; }
    }
}
