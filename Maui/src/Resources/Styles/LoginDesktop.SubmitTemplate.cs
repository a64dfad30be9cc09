/*
 * Registers a control template under "LoginSubmitTemplate" that puts a styled submit button and a
 * spinner in one grid. The button takes its text and command from the templated control, and the
 * spinner runs while that control's command reports IsRunning.
 */
namespace Maui.Resources.Styles;

public partial class LoginDesktop
{
	/// <summary>
	/// The factory method is passed rather than called, so each use of the template builds a new
	/// grid.
	/// </summary>
	partial void AddLoginSubmitTemplate() => this["LoginSubmitTemplate"] = new global::Microsoft.Maui.Controls.ControlTemplate(CreateLoginSubmitTemplateContent);

	private global::Microsoft.Maui.Controls.Grid CreateLoginSubmitTemplateContent()
	{
		var grid = new global::Microsoft.Maui.Controls.Grid();

		var submitButton = new global::Microsoft.Maui.Controls.Button
		{
			// Both styles are looked up by key while content is built, so they must already be
			// registered.
			Style = (global::Microsoft.Maui.Controls.Style)this["LoginSubmitStyle"]
		};
		submitButton.SetBinding(global::Microsoft.Maui.Controls.Button.TextProperty, new global::Microsoft.Maui.Controls.Binding("Text", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
		submitButton.SetBinding(global::Microsoft.Maui.Controls.Button.CommandProperty, new global::Microsoft.Maui.Controls.Binding("Command", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
		submitButton.Behaviors.Add(new global::Maui.Behaviors.PointerCursorBehavior());
		grid.Children.Add(submitButton);

		var spinner = new global::Microsoft.Maui.Controls.ActivityIndicator
		{
			Style = (global::Microsoft.Maui.Controls.Style)this["LoginSubmitSpinnerStyle"]
		};
		// The same path drives IsVisible, so the spinner is hidden when idle.
		spinner.SetBinding(global::Microsoft.Maui.Controls.ActivityIndicator.IsRunningProperty, new global::Microsoft.Maui.Controls.Binding("Command.IsRunning", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
		spinner.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new global::Microsoft.Maui.Controls.Binding("Command.IsRunning", source: global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent));
		// With no rows or columns defined, both children share one cell, and the spinner, added
		// last, draws over the button.
		grid.Children.Add(spinner);

		return grid;
	}
}
