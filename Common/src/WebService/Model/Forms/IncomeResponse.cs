/*
 * Reply holding a list of Income entries and nothing else.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class IncomeResponse
    {
        public List<Income> Incomes { get; set; }
    }
}
