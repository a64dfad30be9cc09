using Common.Forms;
using Common.Navigation;
using System.Collections.Generic;

namespace Common.Ending
{
    /// <summary>
    /// Step listing the forms to send or print and the authorization data of payer and partner.
    /// </summary>
    public interface ISendAndPrint : INavigableElement, IAcElement
    {
        /// <summary>
        /// If true - take data from fillable fields (intended to send), false - normal, take data from editable fields (intended to print).
        /// </summary>
        bool SendMode { get; }

        /// <summary>
        /// Tax year of the forms listed.
        /// </summary>
        int Year { get; }

        /// <summary>
        /// After this call SendMode is true and fillable fields are used.
        /// </summary>
        void SwitchToSendMode();

        /// <summary>
        /// PIT do wypełnienia
        /// </summary>
        IReadOnlyList<SendListElement> PitList { get; }

        /// <summary>
        /// Previous-year income of payer and partner, used to authorize sending.
        /// </summary>
        NullableDecimal IncomePayer { get; set; }
        NullableDecimal IncomePartner { get; set; }

        FormAuthorization FormAuthorizationPayer { get; set; }
        FormAuthorization FormAuthorizationPartner { get; set; }

        TaxPayer TaxPayerValidation { get; set; }

        string CloudName { get; set; }

        /// <summary>
        /// Returns the payer or partner data depending on rodzaj.
        /// </summary>
        TaxPayer GetTaxPayer(Rodzaj rodzaj);

        void CheckForm(IPit pitRef);
    }
}
