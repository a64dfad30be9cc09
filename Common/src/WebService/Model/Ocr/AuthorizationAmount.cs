/*
 * Holds a FormName and Field with its Income as text and a RequireCorrection list of strings.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Ocr
{
    public class AuthorizationAmount
    {
        public string FormName { get; set; }
        public string Field { get; set; }
        public string Income { get; set; }
        public List<string> RequireCorrection { get; set; }
    }
}
