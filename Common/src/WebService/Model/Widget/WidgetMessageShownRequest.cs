/*
 * Reports that a widget MessageID was shown to a client and distribution. Its ApplicationVersion
 * works as in WidgetMessageRequest, so a null ApplicationVersionObj makes the getter throw.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Widget
{
    public class WidgetMessageShownRequest
    {
        public int MessageID { get; set; }
        public Guid DistributionID { get; set; }
        public Guid ClientID { get; set; }
        public string ApplicationVersion
        {
            get
            {
                return this.ApplicationVersionObj.ToString();
            }
            set
            {
                this.ApplicationVersionObj = new Version(value);
            }
        }
        [JsonIgnore]
        public Version ApplicationVersionObj { get; set; }
    }
}
