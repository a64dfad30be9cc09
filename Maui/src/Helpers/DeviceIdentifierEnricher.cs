/*
 * Adds a DeviceIdentifier property to each Serilog event once the holder has a non-empty Guid.
 * Events logged before then carry none, and any property already on the event is kept.
 */
using Serilog.Core;
using Serilog.Events;

namespace Maui.Helpers;
    public sealed class DeviceIdentifierEnricher : ILogEventEnricher
    {
        private readonly IDeviceIdentifierHolder holder;
        public DeviceIdentifierEnricher(IDeviceIdentifierHolder holder) => this.holder = holder;

        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory factory)
        {
            if (holder.DeviceId != Guid.Empty)
            {
                logEvent.AddPropertyIfAbsent(factory.CreateProperty("DeviceIdentifier", holder.DeviceId, destructureObjects: false));
            }
        }
    }
