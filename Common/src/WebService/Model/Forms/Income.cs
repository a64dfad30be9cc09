/*
 * One income line: Description, Form, TaxYear and the Value kept as text.
 */
namespace Common.WebService.Model.Forms
{
    public class Income
    {
        public string Description { get; set; }
        public string Form { get; set; }
        public int TaxYear { get; set; }
        public string Value { get; set; }
    }
}
