/*
 * Tax-data variant of ScrapeStartRequest, carrying Pesel, Nip, an optional Birthday, two decimal
 * income amounts and TaxReturn.
 */
using System;

namespace Common.WebService.Model.Scrape
{
    public class ScrapeTaxDataStartRequest : ScrapeStartRequest
    {
        public string Pesel { get; set; }
        public string Nip { get; set; }
        public DateTime? Birthday { get; set; }
        public decimal IncomePrevYear { get; set; }
        public decimal IncomeThisYear { get; set; }
        public int TaxReturn { get; set; }
    }
}
