/*
 * Correction sub-wizard whose Commit returns a string array; RodzajKorekty is paired with a
 * read-only UseRodzajKorekty flag.
 */
using Common.Forms;

namespace Common.Wizards
{
    public interface IOrdZuSubWizard : ISubWizard
    {
        string[] Commit();

        CelZlozenia Correction { get; set; }
        bool UseRodzajKorekty { get; }
        RodzajKorekty RodzajKorekty { get; set; }
        string CorrectionReason { get; set; }
    }
}
