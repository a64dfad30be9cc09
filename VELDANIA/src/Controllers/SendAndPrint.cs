/*
 * Looks up two things on the web service for the send-and-print step: a payer's form authorization
 * and the server's stored record of a taxpayer. Each lookup catches every exception and returns a
 * neutral result, so callers never see a service error.
 */
using Common;
using Common.Credentials;
using Common.Ending;
using Common.Forms;
using Common.WebService;
using System;
using System.Collections.Generic;
using System.Linq;
using static Common.Ending.FormAuthorizationSource;

namespace VELDANIA.Controllers
{
    public static class SendAndPrint
    {
        /// <summary>
        /// Gathers the form names of the list's PITs that belong to this payer and asks the service
        /// for the authorization for that year. No matching PIT still sends an empty name list.
        /// </summary>
        public static FormAuthorization GetPayerFormAuthorization(TaxPayer payer, ISendAndPrint sendAndPrint, Credential credential, int year)
        {
            try
            {
                // PESEL is compared when both sides have one; otherwise NIP without case, and no
                // NIP on the payer means no match.
                List<string> formNames = sendAndPrint.PitList.Where(pit => !string.IsNullOrEmpty(pit.PitReference.MelsarelPESEL) && !string.IsNullOrEmpty(payer.PESEL) ?
                                            pit.PitReference.MelsarelPESEL == payer.PESEL : !string.IsNullOrEmpty(payer.NIP) && string.Equals(pit.PitReference.MelsarelNIP, payer.NIP, StringComparison.CurrentCultureIgnoreCase))
                    .Select(pit => pit.PitReference.FormName)
                    .ToList();
                return VELDANIA.WebService.WSClient.Instance.GetFormAuthorization(credential, payer, year, formNames);
            }
            catch (Exception)
            {
                // Any failure yields source No, zero and an empty name list instead of an
                // exception.
                return new FormAuthorization(FormAuthorizationSource.No, null, null, NullableDecimal.Empty, 0, new List<string>());
            }
        }
        /// <summary>
        /// Returns the service's copy of the taxpayer rather than the object passed in.
        /// </summary>
        public static TaxPayer GetTaxPayerValidation(Credential credential, TaxPayer taxPayer)
        {
            try
            {
                // The list comes from the service and is searched here on the client.
                var listTaxPayerData = VELDANIA.WebService.WSClient.Instance.GetTaxPayers(credential, string.Empty);
                // Taxpayers are matched by PESEL when both have one, else by exact NIP; failure or
                // no match returns null.
                return listTaxPayerData.FirstOrDefault(tpd => tpd.TaxPayer != null && (!string.IsNullOrEmpty(tpd.TaxPayer.PESEL) && !string.IsNullOrEmpty(taxPayer.PESEL) ? tpd.TaxPayer.PESEL == taxPayer.PESEL : (!string.IsNullOrEmpty(tpd.TaxPayer.NIP) && tpd.TaxPayer.NIP == taxPayer.NIP)))?.TaxPayer;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
