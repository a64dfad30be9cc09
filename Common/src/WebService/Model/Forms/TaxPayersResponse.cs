/*
 * Reply listing TaxPayerData entries, each a taxpayer with a description and a year.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class TaxPayersResponse
    {
        public List<TaxPayerData> TaxPayersData { get; set; }
    }
}
