/*
 * Navigable step holding the submission settings: TaxMethod, correction fields that match
 * IOrdZuSubWizard, search text, SelectedUS, and a read-only NullableDecimal limit.
 */
using Common.Forms;
using Common.Navigation;

namespace Common.Wizards
{
    public interface ITaxWay : INavigableElement
    {
        SposobZlozenia TaxMethod { get; set; }
        CelZlozenia Correction { get; set; }

        bool UseRodzajKorekty { get; }

        RodzajKorekty RodzajKorekty { get; set; }

        string CorrectionReason { get; set; }

        string SearchText { get; set; }

        string SelectedUS { get; set; }

        NullableDecimal LimitPrzychoduUtrzymanka { get; }
    }
}
