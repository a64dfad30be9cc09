/*
 * Bindable state for a hint item: a constant span of 2, plus change-notifying visibility and
 * address flags.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class DesktopTaxPayerHintViewModel : ObservableObject
{
    
    public int Span => 2;

    /// <summary>
    /// Generates IsVisible with change notification; starts true.
    /// </summary>
    [ObservableProperty]
    private bool _isVisible = true;

    [ObservableProperty]
    private bool _isPolishAddress;
}
