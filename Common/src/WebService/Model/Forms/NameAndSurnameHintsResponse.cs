/*
 * Reply with two lists, NearestNames and NearestSurnames, shaped as in EDeclarationStatusResponse.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class NameAndSurnameHintsResponse
    {
        public List<string> NearestNames { get; set; }
        public List<string> NearestSurnames { get; set; }
    }
}
