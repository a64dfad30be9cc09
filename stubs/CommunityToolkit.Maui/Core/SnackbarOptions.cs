// Stand-in for CommunityToolkit.Maui (not served here): the look of a snackbar.
namespace CommunityToolkit.Maui.Core;

public class SnackbarOptions
{
	public Color BackgroundColor { get; set; } = Colors.LightGray;
	public Color TextColor { get; set; } = Colors.Black;
	public Color ActionButtonTextColor { get; set; } = Colors.Black;
	public Microsoft.Maui.Font Font { get; set; } = Microsoft.Maui.Font.Default;
	public Microsoft.Maui.Font ActionButtonFont { get; set; } = Microsoft.Maui.Font.Default;
	public CornerRadius CornerRadius { get; set; } = new CornerRadius(4);
	public double CharacterSpacing { get; set; }
}

public interface ISnackbar
{
	string Text { get; }
	TimeSpan Duration { get; }
	SnackbarOptions VisualOptions { get; }
	bool IsShown { get; }
	Task Show(CancellationToken token = default);
	Task Dismiss(CancellationToken token = default);
}
