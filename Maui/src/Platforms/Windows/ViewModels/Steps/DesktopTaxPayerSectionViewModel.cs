using System.Collections.ObjectModel;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Pairs a title with an observable list of untyped items, which can change though the list itself
/// stays fixed.
/// </summary>
public sealed class DesktopTaxPayerSectionViewModel(string title, ObservableCollection<object> items)
{
    public string Title { get; } = title;

    public ObservableCollection<object> Items { get; } = items;
}
