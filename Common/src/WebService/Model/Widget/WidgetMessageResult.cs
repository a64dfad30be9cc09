/*
 * Widget message reply with DownloadUri, ActionUri, a MessageID and an optional DisplayLimit. The
 * limit is kept as a nullable TimeSpan and sent in its string form.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Widget
{
    public class WidgetMessageResult
    {
        public Uri DownloadUri { get; set; }
        public Uri ActionUri { get; set; }
        public int MessageID { get; set; }
        public string DisplayLimit
        {
            get
            {
                if (!this.DisplayLimitObj.HasValue)
                {
                    return null;
                }
                return this.DisplayLimitObj.Value.ToString();
            }
            set
            {
                // Null or empty text clears the limit. Otherwise TimeSpan.Parse needs text such as
                // "01:30:00", which the getter writes back unchanged, and it throws on bad input.
                this.DisplayLimitObj = !string.IsNullOrEmpty(value) ? TimeSpan.Parse(value) : null;
            }
        }
        [JsonIgnore]
        public TimeSpan? DisplayLimitObj { get; set; }
    }
}
