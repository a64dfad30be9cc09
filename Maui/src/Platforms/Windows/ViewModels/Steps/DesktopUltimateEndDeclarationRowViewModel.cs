using CommunityToolkit.Mvvm.ComponentModel;
using Maui.Consts;
using SharedInterface.Models;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// One row of the declaration step. Rows carrying a transfer or a refund note
/// get a toggle for their body; every other row has no toggle at all.
/// </summary>
public sealed partial class DesktopUltimateEndDeclarationRowViewModel : ObservableObject
{
    public UltimateEndDeclarationRowItem Row { get; }

    /// <summary>The row's refund note with HTML tags stripped, or null when there is nothing to show.</summary>
    public string? RefundNote { get; }

    /// <summary>True where there is a transfer or a refund note to toggle.</summary>
    public bool IsToggleVisible { get; }

    [ObservableProperty]
    private bool isOpen;

    public DesktopUltimateEndDeclarationRowViewModel(UltimateEndDeclarationRowItem row, bool isOpen)
    {
        Row = row;
        // HTML tags are stripped once at construction. A note that is present but empty stays an
        // empty string, not null.
        RefundNote = row.RefundNote is null ? null : RegexPatterns.HtmlTagRegex().Replace(row.RefundNote, string.Empty);
        // The toggle depends on the raw note, so a note made only of tags still shows a toggle,
        // with an empty body.
        IsToggleVisible = row.Transfer is not null || row.RefundNote is not null;
        IsOpen = isOpen;
    }
}
