// Stand-in for CommunityToolkit.Maui (not served here): how a popup is shown.
using Microsoft.Maui.Controls.Shapes;

namespace CommunityToolkit.Maui;

public class PopupOptions
{
	/// <summary>Whether a tap on the overlay around the popup closes it.</summary>
	public bool CanBeDismissedByTappingOutsideOfPopup { get; set; } = true;

	/// <summary>Colour laid over the page behind the popup.</summary>
	public Color PageOverlayColor { get; set; } = Color.FromRgba(0, 0, 0, 0.3);

	/// <summary>Outline of the popup's frame; null leaves the popup's own content to define it.</summary>
	public Shape? Shape { get; set; } = new RoundRectangle { CornerRadius = 15 };

	/// <summary>Shadow of the popup's frame; null for none.</summary>
	public Shadow? Shadow { get; set; } = new Shadow { Brush = Colors.Black, Opacity = 0.4f, Radius = 10, Offset = new Point(0, 5) };

	/// <summary>Runs when the overlay is tapped (whether or not that closes the popup).</summary>
	public Action? OnTappingOutsideOfPopup { get; set; }
}
