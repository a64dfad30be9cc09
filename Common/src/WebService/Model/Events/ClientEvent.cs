using System;

namespace Common.WebService.Model.Events
{
    /// <summary>
    /// One thing that happened to a client, as it is kept in Redis for that client to read
    /// back later.
    /// </summary>
    public class ClientEvent
    {
        /// <summary>
        /// Topic and Type classify the event; the other fields are set only when the event has
        /// them.
        /// </summary>
        public string Topic { get; set; }
        public Guid? CorrelationId { get; set; }
        public string Type { get; set; }
        public string Code { get; set; }
        public string Reason { get; set; }
        public string RefId { get; set; }
    }
}
