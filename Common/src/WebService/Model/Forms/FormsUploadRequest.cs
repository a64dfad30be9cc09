/*
 * Upload body for forms of one TaxYear, with client and distribution Guids, the application
 * Version and AppTypeEnum, Md5, Description, Base64 Pd3 content, and TaxPayerDto entries for Payer
 * and Partner.
 */
using System;

namespace Common.WebService.Model.Forms
{
    public class FormsUploadRequest
    {
        public string Token { get; set; }
        public int TaxYear { get; set; }
        public string Forms { get; set; }
        public Guid ClientID { get; set; }
        public Guid DistributionID { get; set; }
        public Version ApplicationVersion { get; set; }
        public AppTypeEnum ApplicationType { get; set; }
        public string Md5 { get; set; }
        public string Description { get; set; }
        public string Pd3ContentBase64 { get; set; }
        public TaxPayerDto Payer { get; set; }
        public TaxPayerDto Partner { get; set; }
    }
}
