using System.Reflection;

using Microsoft.UI.Input;
using Microsoft.UI.Xaml;

using Microsoft.Extensions.Logging;
namespace Maui.Platforms.Windows.Helpers;

/// <summary>
/// Overrides the pointer cursor on app surfaces. UIElement.ProtectedCursor is
/// protected, so it is set by reflection.
/// </summary>
internal static class PointerCursor
{
	/// <summary>Null when the platform exposes no ProtectedCursor property - the hand cursor then silently does not apply.</summary>
	private static readonly System.Reflection.PropertyInfo? protectedCursorProperty =
		typeof(Microsoft.UI.Xaml.UIElement).GetProperty("ProtectedCursor", BindingFlags.Instance | BindingFlags.NonPublic);
	/// <summary>Applies the hand pointer while hovering element.</summary>
	public static void Apply(Microsoft.UI.Xaml.UIElement element)
	{
		// A new cursor is created on each call; reflection lets a helper outside the class set the
		// protected property.
		var cursor = Microsoft.UI.Input.InputSystemCursor.Create(Microsoft.UI.Input.InputSystemCursorShape.Hand);
		// With the property absent the call does nothing and throws nothing.
		protectedCursorProperty?.SetValue(obj: element, value: cursor);
	}
}
