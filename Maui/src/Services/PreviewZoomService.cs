/*
 * Holds one shared zoom level for a preview, from 100% to 500% in 10% steps, and exposes it as a
 * percent, a scale factor and a label for binding. One owner at a time claims it with Activate,
 * which resets the zoom to 100%, and only that same owner can release it with Deactivate. The
 * generated zoom commands refresh their enabled state whenever Percent changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Maui.Services;

public sealed partial class PreviewZoomService : ObservableObject
{
    private const int minPercent = 100;
    private const int maxPercent = 500;
    private const int stepPercent = 10;

    /// <summary>
    /// Compared by reference, so Deactivate must be called with the exact object passed to
    /// Activate; IsActive depends on it.
    /// </summary>
    private object? _owner;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Scale), nameof(PercentText))]
    [NotifyCanExecuteChangedFor(nameof(ZoomInCommand), nameof(ZoomOutCommand))]
    private int _percent = minPercent;

    public bool IsActive => _owner is not null;

    public double Scale => Percent / 100.0;

    public string PercentText => $"{Percent}%";

    public bool CanZoomIn => Percent < maxPercent;

    public bool CanZoomOut => Percent > minPercent;

    public void Activate(object owner)
    {
        _owner = owner;
        // A new owner always starts unzoomed, e.g. 250% drops back to 100% and Scale to 1.0.
        Percent = minPercent;
        OnPropertyChanged(nameof(IsActive));
    }

    public void Deactivate(object owner)
    {
        // A stale owner's Deactivate is ignored, so it cannot undo a later Activate by another
        // owner.
        if (_owner != owner)
            return;

        _owner = null;
        OnPropertyChanged(nameof(IsActive));
    }

    [RelayCommand(CanExecute = nameof(CanZoomIn))]
    private void ZoomIn() => SetPercent(Percent + stepPercent);

    [RelayCommand(CanExecute = nameof(CanZoomOut))]
    private void ZoomOut() => SetPercent(Percent - stepPercent);

    [RelayCommand]
    private void Reset() => SetPercent(minPercent);

    private void SetPercent(int value)
    {
        // Keeps every change in range, e.g. a request for 90 becomes 100 and one for 510 becomes
        // 500.
        Percent = Math.Clamp(value, minPercent, maxPercent);
    }
}
