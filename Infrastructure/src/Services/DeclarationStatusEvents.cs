/*
 * Relays the client channel's declaration events to its own subscribers, with itself as sender,
 * and opens or closes that channel on request. The listening flag turns repeated Start or Stop
 * calls into no-ops.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using Infrastructure.Abstraction;

namespace Infrastructure.Services;

internal sealed class DeclarationStatusEvents : IDeclarationStatusEvents
{
    private readonly IClientEventChannel channel;
    private bool listening;

    public DeclarationStatusEvents(IClientEventChannel channel)
    {
        this.channel = channel;
        // These handlers are attached once here and never removed, so relaying does not depend on
        // the listening flag.
        channel.Declarations.StatusChanged += OnStatusChanged;
        channel.Declarations.Resumed += OnResumed;
        channel.Declarations.Checked += OnChecked;
    }

    public event EventHandler<DeclarationStatusEventArgs>? Changed;

    public event EventHandler? Resumed;

    public event EventHandler? Checked;

    public async Task StartAsync(Guid clientId)
    {
        if (listening) return;

        await channel.OpenAsync(clientId);
        // This is set only after OpenAsync completes, so a failed open leaves the instance stopped
        // and a later StartAsync tries again.
        listening = true;
        channel.Declarations.Resume();
    }

    public async Task StopAsync()
    {
        if (!listening) return;

        // The flag is cleared before awaiting the close, so a second StopAsync made during the
        // close returns at once.
        listening = false;
        await channel.CloseAsync();
    }

    private void OnStatusChanged(object? sender, DeclarationStatusEventArgs e) => Changed?.Invoke(this, e);

    private void OnResumed(object? sender, EventArgs e) => Resumed?.Invoke(this, EventArgs.Empty);

    private void OnChecked(object? sender, EventArgs e) => Checked?.Invoke(this, EventArgs.Empty);
}
