/*
 * One page of FormDto items with the TotalItems count and a TaxYears list.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class FormsListResponse
    {
        public int TotalItems { get; set; }
        public List<int> TaxYears { get; set; }
        public List<FormDto> Forms { get; set; }
    }
}
