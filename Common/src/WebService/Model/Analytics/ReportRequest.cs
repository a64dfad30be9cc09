/*
 * Analytics request tying an ActionTypeEnum value to a conversion Guid and a distribution Guid.
 */
using System;

namespace Common.WebService.Model.Analytics
{
    public class ReportRequest
    {
        public Guid ConversionId { get; set; }
        public Guid DistributionId { get; set; }
        public ActionTypeEnum ActionType { get; set; }
    }
}
