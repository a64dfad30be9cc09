/*
 * Request body holding one agreement Guid with a DateTime and a System.Net IPAddress.
 */
using System;
using System.Net;

namespace Common.WebService.Model.Account
{
    public class EpitAgreementSetRequest
    {
        public Guid AgreementId { get; set; }
        public DateTime AgreementDate { get; set; }
        public IPAddress IpAddress { get; set; }
    }
}
