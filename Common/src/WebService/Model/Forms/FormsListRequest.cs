/*
 * Paged search over forms for a TaxYear: Search text, Page and PerPage, with an optional UserId.
 */
using Newtonsoft.Json;

namespace Common.WebService.Model.Forms
{
    public class FormsListRequest
    {
        public int TaxYear { get; set; }
        public string Search { get; set; }
        public int Page { get; set; }
        public int PerPage { get; set; }
        public int? UserId { get; set; }
    }
}
