/*
 * Request body naming a list of agreement Guids and the UserEmail string.
 */
using System;
using System.Collections.Generic;

namespace Common.WebService.Model.Account
{
    public class EpitAgreementAttachRequest
    {
        public List<Guid> AgreementId { get; set; }
        public string UserEmail { get; set; }
    }
}
