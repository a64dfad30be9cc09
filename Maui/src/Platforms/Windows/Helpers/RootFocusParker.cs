using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;

namespace Maui.Platforms.Windows.Helpers;
using Controls = Microsoft.Maui.Controls;

/// <summary>
/// Parks keyboard focus on the outermost WinUI <see cref="Control"/> before a screen
/// or overlay is dismissed.
/// </summary>
/// <remarks>
/// On Windows <see cref="Controls.Page"/> and <see cref="Controls.ContentView"/> map
/// to platform views that are not a <see cref="Control"/> and therefore decline
/// focus. A disposed page can therefore keep the last focus it took, so focus is
/// moved to an enclosing <see cref="Control"/> instead.
/// </remarks>
internal static class RootFocusParker
{
    /// <summary>
    /// Parks <paramref name="focused"/> keyboard focus on the outermost enclosing
    /// <see cref="Control"/> of its WinUI visual tree.
    /// </summary>
    /// <param name="focused">Element about to leave the screen (the page done editing).</param>
    public static void Park(Controls.VisualElement focused)
    {
        if (focused.Handler?.PlatformView is not DependencyObject platformView)
        {
            return;
        }

        // Walk all the way to the root and keep the outermost Control found.
        Control? holder = null;
        // The loop does not stop at the first Control; the last one kept is the one nearest the
        // root.
        for (var current = platformView; current is not null; current = VisualTreeHelper.GetParent(current))
        {
            if (current is Control control)
            {
                holder = control;
            }
        }

        if (holder is null)
        {
            return;
        }

        // Lift IsTabStop just for the programmatic focus and restore it once the
        // holder loses focus again.
        var wasTabStop = holder.IsTabStop;
        // A Control with IsTabStop false refuses Focus, so it is made a tab stop before the call.
        if (!wasTabStop)
        {
            holder.IsTabStop = true;
        }

        // If focus is refused the holder is put straight back, since LostFocus would never fire to
        // restore it.
        if (!holder.Focus(FocusState.Programmatic))
        {
            if (!wasTabStop)
            {
                holder.IsTabStop = false;
            }

            return;
        }

        if (!wasTabStop)
        {
            // Only hooked when IsTabStop was lifted here; a holder that was already a tab stop is
            // left as it is.
            holder.LostFocus += RestoreTabStopOnce;
        }
    }

    /// <summary>Puts a holder back out of the tab order once
    /// something else holds focus.</summary>
    private static void RestoreTabStopOnce(object sender, RoutedEventArgs e)
    {
        if (sender is not Control holder)
        {
            return;
        }

        // Unsubscribed first so the handler runs once per park and repeated parks do not stack
        // handlers.
        holder.LostFocus -= RestoreTabStopOnce;
        holder.IsTabStop = false;
    }
}
