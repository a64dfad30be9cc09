/*
 * Holds one selectable option whose method, title, description and badge flag are fixed at
 * construction, while selection and enabled state stay mutable and notify bound views when
 * changed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SharedInterface.Enums;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class DesktopTwojEpitMethodViewModel : ObservableObject
{
    public DesktopTwojEpitMethodViewModel(
        TwojEpitMethod method,
        string title,
        string description,
        bool hasBadge)
    {
        Method = method;
        Title = title;
        Description = description;
        HasBadge = hasBadge;
    }

    public TwojEpitMethod Method { get; }

    public string Title { get; }

    public string Description { get; }

    public bool HasBadge { get; }

    /// <summary>
    /// Both flags start false; the toolkit-generated setter raises PropertyChanged only when the
    /// value actually changes.
    /// </summary>
    [ObservableProperty]
    public partial bool IsSelected { get; set; }

    [ObservableProperty]
    public partial bool IsEnabled { get; set; }
}
