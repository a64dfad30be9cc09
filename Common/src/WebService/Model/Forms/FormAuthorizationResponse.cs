/*
 * Reply for one form: Description, Form, Income as text, TaxYear and the RequireCorrection list of
 * strings.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class FormAuthorizationResponse
    {
        public string Description { get; set; }
        public string Form { get; set; }
        public string Income { get; set; }
        public int TaxYear { get; set; }
        public List<string> RequireCorrection { get; set; }
    }
}
