/*
 * Tax-data scrape request with Pesel, Nip, an optional Birthday, two decimal incomes and
 * TaxReturn. AppType and ClientID are nullable here, unlike in ScrapeStartRequest.
 */
using System;

namespace Common.WebService.Model.Ocr
{
    public class ScrapeEPitTaxDataScrapeRequest
    {
        public string Pesel { get; set; }
        public string Nip { get; set; }
        public DateTime? Birthday { get; set; }
        public decimal IncomePrevYear { get; set; }
        public decimal IncomeThisYear { get; set; }
        public int TaxReturn { get; set; }
        public AppTypeEnum? AppType { get; set; }
        public Guid? ClientID { get; set; }
    }
}
