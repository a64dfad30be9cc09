/*
 * Extends IncomeRequest with a list of Forms strings and an optional UserId.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class FormAuthorizationRequest : IncomeRequest
    {
        public List<string> Forms { get; set; }
        public int? UserId { get; set; }
    }
}
