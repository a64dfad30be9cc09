using Microsoft.Extensions.Logging;
namespace Maui.Platforms.Windows.Helpers;

/// <summary>
/// Commits the pending text of the input or select view that holds the
/// currently focused element into its view model.
/// </summary>
internal static class FocusedFieldCommitter
{
	/// <summary>
	/// Walks up from the focused element to the nearest input or select view
	/// and commits its pending value.
	/// </summary>
	/// <param name="focused">The focused element.</param>
	public static void CommitInPlace(Microsoft.Maui.Controls.VisualElement focused)
	{
		// The first input or select view found wins; outer ones are left alone. A focused element
		// under neither commits nothing.
		for (var element = (Microsoft.Maui.Controls.Element)focused; element is not null; element = element.Parent)
		{
			switch (element)
			{
				case Maui.Views.InputView input:
					input.CommitPending();
					return;
				case Maui.Views.SelectView select:
					select.CommitPending();
					return;
			}
		}
	}
}
