/*
 * Asks for a widget message for one client and distribution, sending ApplicationVersion as a
 * string over a JsonIgnore Version.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Widget
{
    public class WidgetMessageRequest
    {
        public Guid ClientID { get; set; }
        public Guid DistributionID { get; set; }
        /// <summary>
        /// The getter throws while ApplicationVersionObj is null, and the setter throws on null or
        /// malformed text.
        /// </summary>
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
