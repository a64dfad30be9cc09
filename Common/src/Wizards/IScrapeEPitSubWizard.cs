/*
 * Sub-wizard that supplies a tax-data login request and accepts the scrape response.
 */
using Common.WebService.Model.Ocr;

namespace Common.Wizards
{
    public interface IScrapeEPitSubWizard : ISubWizard
    {
        ScrapeEPitTaxDataScrapeRequest GetTaxDataLogin();
        void SetScrapeEPitResponse(ScrapeEPitResponse response);
    }
}
