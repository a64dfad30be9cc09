/*
 * Raises declaration status events and keeps the set of live TileStatusSignal instances that those
 * events wake. Track registers a signal and forwards its Checked event. Complete or Untrack
 * removes the signal again, and Complete also raises Checked. The signal list is guarded by gate,
 * so signals can be tracked and untracked from several threads.
 */
using VELDANIA.Controllers;
using ApplicationLogic.Models;

namespace Infrastructure.Services;

public sealed class DeclarationStatusNotifier
{
    public event EventHandler<DeclarationStatusEventArgs>? StatusChanged;

    public event EventHandler? Resumed;

    public event EventHandler? Checked;

    internal void Changed(string refId)
    {
        WakeSignals();
        StatusChanged?.Invoke(this, new DeclarationStatusEventArgs(refId));
    }

    internal void Resume()
    {
        WakeSignals();
        Resumed?.Invoke(this, EventArgs.Empty);
    }

    internal TileStatusSignal Track(TimeSpan interval)
    {
        var trackedSignal = new TileStatusSignal(interval);
        // The handler is attached before the signal joins the list and is detached in Untrack, so
        // a Checked raised by an untracked signal is no longer forwarded.
        trackedSignal.Checked += OnChecked;

        lock (gate)
        {
            signals.Add(trackedSignal);
        }

        return trackedSignal;
    }

    internal void Complete(TileStatusSignal trackedSignal)
    {
        Untrack(trackedSignal);
        Checked?.Invoke(this, EventArgs.Empty);
    }

    internal void Untrack(TileStatusSignal trackedSignal)
    {
        lock (gate)
        {signals.Remove(trackedSignal);
        }

        trackedSignal.Checked -= OnChecked;
    }

    private void WakeSignals()
    {
        TileStatusSignal[] trackedSignals;

        lock (gate)
        {
            // The list is copied under the lock and the signals are woken outside it, so Wake
            // never runs while gate is held and the list can change during waking.
            trackedSignals = [.. signals];
        }

        foreach (var trackedSignal in trackedSignals) trackedSignal.Wake();
    }

    private void OnChecked(object? sender, EventArgs e) => Checked?.Invoke(this, EventArgs.Empty);

    private readonly object gate = new();

    private readonly List<TileStatusSignal> signals = [];
}
