using Microsoft.Extensions.Logging;
namespace Maui.Platforms.Windows.Helpers;
using global::Windows.UI.ViewManagement;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

/// <summary>
/// Scrolls each focused field into view with extra space below it.
/// Keyboard focus reveals on got-focus; pointer focus defers to release, so
/// the click finishes before the scroll.
/// </summary>
internal static class FocusReveal
{
	/// <summary>Extra space below the field that is brought into view too.</summary>
	private const double revealSpace = 96.0;
	/// <summary>Animations follow the OS setting.</summary>
	private static readonly UISettings uiSettings = new();
	/// <summary>Pointer-focus handler, detached again once the pointer is released.</summary>
	private static readonly PointerEventHandler pointerReleasedHandler = OnPointerReleased;

	/// <summary>Registers the reveal on application focus changes.</summary>
	public static void Attach() => FocusManager.GotFocus += OnGotFocus;

	/// <summary>
	/// Reveals click- and tab-focused fields - pointer focus once the click has
	/// finished, so a selection during the click commits before the scroll.
	/// </summary>
	private static void OnGotFocus(object? sender, FocusManagerGotFocusEventArgs e)
	{
		// Programmatic focus is ignored, so code moving focus never scrolls the page.
		if (e.NewFocusedElement is not Control { FocusState: FocusState.Pointer or FocusState.Keyboard } element
			|| !IsField(element))
		{
			return;
		}
		if (element.FocusState == FocusState.Pointer)
		{
			// handledEventsToo is needed because text boxes and similar controls mark their
			// pointer release handled. One shared delegate instance lets RemoveHandler find it
			// again.
			element.AddHandler(UIElement.PointerReleasedEvent, pointerReleasedHandler, handledEventsToo: true);
			return;
		}
		Reveal(element);
	}

	/// <summary>True for the controls a user types or picks a value into.</summary>
	private static bool IsField(Control control) => control switch
	{
		TextBox or
		PasswordBox or
		ComboBox or
		CheckBox or
		RadioButton or
		CalendarDatePicker or
		DatePicker => true,
		_ => false,
	};

	/// <summary>Reveals a pointer-focused field once its click has finished.</summary>
	private static void OnPointerReleased(object sender, PointerRoutedEventArgs e)
	{
		if (sender is not FrameworkElement field)
		{
			return;
		}
		// Detached before revealing, so each pointer focus reveals once, not on every later click.
		field.RemoveHandler(UIElement.PointerReleasedEvent, pointerReleasedHandler);
		Reveal(field);
	}

	/// <summary>Brings the field, together with the extra space below it, into view.</summary>
	private static void Reveal(FrameworkElement field)
	{
		// An unloaded or zero-height field has no layout to bring into view.
		if (!field.IsLoaded || field.ActualHeight <= 0)
		{
			return;
		}
		// The rect extends 96 px below the field in its own coordinates, so the space under it
		// scrolls into view as well.
		field.StartBringIntoView(new BringIntoViewOptions
		{
			AnimationDesired = uiSettings.AnimationsEnabled,
			TargetRect = new global::Windows.Foundation.Rect(
				0,
				0,
				field.ActualWidth,
				field.ActualHeight + revealSpace),
		});
	}
}
