/*
 * Sub-wizard exposing a MelsarelCheck and a taxpayer, a settable form authorization with a
 * RequireFormAuthorization flag, name and surname suggestion lists, and Comit.
 */
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface IFixAndResendSubWizard : ISubWizard
    {
        Common.Forms.MelsarelCheck MelsarelCheck { get; }
        TaxPayer TaxPayer { get; }

        Common.Forms.NullableDecimal FormAuthorization { get; set; }
        bool RequireFormAuthorization { get; }

        List<string> SuggestedNames { get; }
        List<string> SuggestedSurnames { get; }

        void Comit();
    }
}
