/*
 * Pairs a TaxPayer with its Description and TaxYear for listing.
 */
namespace Common.WebService.Model.Forms
{
    public class TaxPayerData
    {
        public string Description { get; set; }
        public int TaxYear { get; set; }
        public TaxPayer TaxPayer { get; set; }
    }
}
