using Maui.Abstraction;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;

namespace Maui.Platforms.Windows.Helpers;
using Controls = Microsoft.Maui.Controls;

/// <summary>
/// Asks the user what to do with unsaved changes when the application window's
/// X (or Alt+F4) would otherwise close it.
/// </summary>
/// <remarks>
/// <para>
/// The close is pre-empted on <c>AppWindow.Closing</c>, which runs before it
/// starts, by cancelling it and closing the window again once the question is
/// settled.
/// </para>
/// <para>
/// The question is asked through
/// <see cref="Abstraction.IWizardSaveFlowService.ConfirmUnsavedChangesAsync"/>.
/// </para>
/// </remarks>
internal static class WindowCloseGuard
{
    /// <summary>
    /// Shared across all attached windows; once set, every later close request passes straight
    /// through.
    /// </summary>
    private static bool closeConfirmed;
    /// <summary>
    /// Keeps a second X or Alt+F4 during an open question from starting another question.
    /// </summary>
    private static bool isPrompting;

    /// <summary>
    /// Watches for <paramref name="window"/>'s platform window to appear, then
    /// intercepts its close request until <see cref="Abstraction.IWizardSaveFlowService.ConfirmUnsavedChangesAsync"/> has been settled.
    /// </summary>
    public static void Attach(Controls.Window window)
    {
        window.HandlerChanged += OnHandlerChanged;
    }

    /// <summary>
    /// Hooks the platform window's close request as soon as the handler exposes
    /// it, then stops listening for handler changes.
    /// </summary>
    private static void OnHandlerChanged(object? sender, EventArgs e)
    {
        // Early handler changes may lack a platform window; listening continues until one appears.
        if (sender is not Controls.Window window || window.Handler?.PlatformView is not Microsoft.UI.Xaml.Window platformWindow)
        {
            return;
        }

        // Unhooked so a later handler change cannot add a second Closing subscription.
        window.HandlerChanged -= OnHandlerChanged;
        platformWindow.AppWindow.Closing += (_, args) => OnClosing(window, platformWindow, args);
    }

    private static void OnClosing(Controls.Window mauiWindow, Microsoft.UI.Xaml.Window platformWindow, Microsoft.UI.Windowing.AppWindowClosingEventArgs args)
    {
        if (closeConfirmed)
        {
            // Also reached on the programmatic Close(), already decided.
            return;
        }

        // Every close not yet decided is cancelled, including repeats while the question is open.
        args.Cancel = true;

        if (isPrompting)
        {
            return;
        }

        isPrompting = true;
        // Fire-and-forget; the Closing handler must return synchronously and the task handles its
        // own errors.
        _ = ConfirmAndCloseAsync(mauiWindow, platformWindow);
    }

    /// <summary>
    /// The <see cref="Abstraction.IWizardSaveFlowService.ConfirmUnsavedChangesAsync"/> ask; closes the window
    /// when the user agrees or when there is no service to ask.
    /// </summary>
    private static async Task ConfirmAndCloseAsync(Controls.Window mauiWindow, Microsoft.UI.Xaml.Window platformWindow)
    {
        try
        {
            // No service available (e.g. without a running MauiApp): close straight.
            var mauiApp = IPlatformApplication.Current;
            var confirm = mauiApp?.Services.GetService<IWizardSaveFlowService>();
            var proceed = confirm is null || await confirm.ConfirmUnsavedChangesAsync();
            // A refusal leaves the window open, and the flag reset in finally lets the next close
            // ask again.
            if (!proceed)
            {
                return;
            }

            await CloseWindowAsync(mauiWindow, platformWindow);
        }
        catch
        {
            // Fallback: close rather than trap the user in an unclosable window
            await CloseWindowAsync(mauiWindow, platformWindow);
        }
        finally
        {
            // Reset on every path, including after a close, so a failed close does not block later
            // questions.
            isPrompting = false;
        }
    }

    /// <summary>
    /// Lets the close through, popping any open modal pages before the window
    /// is closed.
    /// </summary>
    private static async Task CloseWindowAsync(Controls.Window mauiWindow, Microsoft.UI.Xaml.Window platformWindow)
    {
        // Set before the window is closed so the Closing event raised by Close() is let through.
        closeConfirmed = true;
        await DismissModalsAsync(mauiWindow);
        platformWindow.Close();
    }

    /// <summary>
    /// Pops every modal before the window closes, so the window is never torn
    /// down with a modal page still attached.
    /// </summary>
    private static async Task DismissModalsAsync(Controls.Window mauiWindow)
    {
        var navigation = mauiWindow.Page?.Navigation;
        if (navigation is null)
        {
            return;
        }

        try
        {
            // Re-reads the stack each time; an exception ends the loop and the remaining modals
            // are left.
            while (navigation.ModalStack.Count > 0)
            {
                await navigation.PopModalAsync(animated: false);
            }
        }
        catch
        {
            // Best-effort teardown; the window closes either way.
        }
    }
}
