namespace Maui.Views.Desktop;

/// <summary>
/// The strip at the bottom of the desktop pages that have no wizard navigation (home page): a
/// top border line over the bottom-bar colour, the same frame WizardNavView gives wizard pages.
/// </summary>
public class BottomBarView : Grid
{
	public BottomBarView()
	{
		RowDefinitions.Add(new RowDefinition(new GridLength(1)));
		RowDefinitions.Add(new RowDefinition(GridLength.Auto));
		SetDynamicResource(BackgroundColorProperty, "BottomBarBackgroundColor");

		var line = new BoxView();
		line.SetDynamicResource(BoxView.ColorProperty, "BorderStrongColor");
		this.Add(line, 0, 0);

		var space = new ContentView { HeightRequest = 24 };
		space.SetDynamicResource(PaddingProperty, "LargePadding");
		this.Add(space, 0, 1);
	}
}
