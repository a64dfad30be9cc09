using System.Windows.Input;

namespace Maui.Views.Desktop.Modals;

/// <summary>
/// A simple informational modal.
/// </summary>
public partial class InfoModalView
{
    public InfoModalView(string? title, string message, ICommand closeCommand)
    {
        // Must run first, since the named labels and button are null until the XAML is loaded.
        InitializeComponent();

        // Title label
        TitleLabel.Text = title;
        // Only null hides the heading; an empty string keeps the title row visible, including its
        // bottom margin.
        TitleLabel.IsVisible = title != null;

        // Message label
        MessageLabel.Text = message;

        // Ok button
        OkButton.Command = closeCommand;
    }
}
