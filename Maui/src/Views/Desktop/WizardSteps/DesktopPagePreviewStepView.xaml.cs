/*
 * Code-behind for a Windows wizard step that previews a page of fields, linking the bound preview
 * view model to native WinUI controls. The view model raises focus and error-flash events, and the
 * view answers with delayed focus moves or a fading red-style background on a field. Native key
 * handlers on the editor, picker and hidden focus anchor turn Tab, Shift+Tab, Enter and Escape
 * into view-model focus moves and edit commits or cancels. Viewport width is pushed to the view
 * model at bind time and again on every resize.
 */
using System;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Maui.Behaviors;
using Maui.Extensions;
using Maui.Helpers;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopPagePreviewStepView : BaseWizardFlowView
{
    /// <summary>
    /// Flash timing: with 3000 ms and a hold of 0.6, the colour stays at full alpha for the first
    /// 1800 ms, then fades over the last 1200 ms.
    /// </summary>
    const uint errorFlashLength = 3000;
    const double errorFlashHold = 0.6;
    const float errorFlashAlpha = 0.6f;

    private DesktopPagePreviewStepViewModel? viewModel;

    public DesktopPagePreviewStepView()
    {
        InitializeComponent();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Unhooking the previous view model stops it from driving this view after the context
        // changes. A context of another type leaves the field null, so every later call is
        // skipped.
        var previous = viewModel;
        viewModel = BindingContext as DesktopPagePreviewStepViewModel;
        if (previous != null)
        {
            previous.FocusRequested -= OnFocusRequested;
            previous.ErrorFlashRequested -= OnErrorFlashRequested;
        }
        if (viewModel != null)
        {
            viewModel.FocusRequested += OnFocusRequested;
            viewModel.ErrorFlashRequested += OnErrorFlashRequested;
            // Sends the current width right away, since a size change may already have fired
            // before binding.
            viewModel.SetViewportWidth(Viewport.Width);
        }
    }

    // Width is not stable at bind time, so the ViewModel needs the final value.
    private void OnViewportSizeChanged(object? sender, EventArgs e)
    {
        viewModel?.SetViewportWidth(Viewport.Width);
    }

    private void OnFieldLoaded(object? sender, EventArgs e)
    {
        if (sender is not View view || view.BindingContext is not DesktopPreviewFieldViewModel field)
            return;
        // The type check keeps a field that loads more than once from collecting duplicate cursor
        // behaviors.
        if (field.IsEditable && !view.Behaviors.OfType<PointerCursorBehavior>().Any())
            view.Behaviors.Add(new PointerCursorBehavior());
        if (field.IsErrorTarget)
            Dispatcher.DispatchDelayed(errorFlashDelay, () => FlashError(view));
    }

    private void OnErrorFlashRequested(object? sender, DesktopPreviewFieldViewModel field)
    {
        // Fields are matched by reference to their binding context among the layout's direct
        // children. If none match, no flash is shown.
        var view = FieldsLayout.Children.OfType<View>().FirstOrDefault(v => v.BindingContext == field);
        if (view != null) FlashError(view);
    }

    private static void FlashError(View field)
    {
        var flashColor = AppColors.PreviewErrorFlashColor;
        field.Animate("error-flash", progress =>
        {
            // t stays 0 until progress passes the hold, then rescales the rest to 0..1. For
            // example, progress 0.8 gives t = 0.5, CubicOut gives 0.875, and alpha is 0.6 × 0.125
            // = 0.075.
            var t = Math.Max(0, (progress - errorFlashHold) / (1 - errorFlashHold));
            var alpha = errorFlashAlpha * (1 - Easing.CubicOut.Ease(t));
            field.Background = new SolidColorBrush(flashColor.WithAlpha((float)alpha));
        }, length: errorFlashLength, easing: Easing.Linear,
        finished: (_, _) => field.Background = null);
    }

    private void OnFocusRequested(object? sender, PreviewFocusTarget target)
    {
        Dispatcher.DispatchDelayed(focusDelay, () => FocusTarget(target));
    }

    private void FocusTarget(PreviewFocusTarget target)
    {
        switch (target)
        {
            case PreviewFocusTarget.Editor:
                Editor.Focus();
                // Puts the caret after the last character. Null text counts as length 0.
                Editor.CursorPosition = Editor.Text?.Length ?? 0;
                break;
            case PreviewFocusTarget.Picker:
                OptionPicker.Focus();
                OptionPicker.OpenDropDown();
                break;
            case PreviewFocusTarget.Frame:
                FocusAnchor.Focus();
                break;
        }
    }

    private void OnEditorUnfocused(object? sender, FocusEventArgs e)
    {
        viewModel?.CommitEditCommand.Execute(null);
    }

    private void OnEditorHandlerChanged(object? sender, EventArgs e)
    {
        if (Editor.Handler?.PlatformView is global::Microsoft.UI.Xaml.Controls.TextBox textBox)
        {
            // Removing before adding keeps a single subscription when the handler event fires
            // again for the same native control.
            textBox.PreviewKeyDown -= OnEditorKeyDown;
            // PreviewKeyDown runs before the TextBox's own key handling, so marking keys handled
            // stops their default action.
            textBox.PreviewKeyDown += OnEditorKeyDown;
        }
    }

    private void OnEditorKeyDown(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key == global::Windows.System.VirtualKey.Escape)
        {
            e.Handled = true;
            viewModel?.CancelEditCommand.Execute(null);
        }
        else if (e.Key == global::Windows.System.VirtualKey.Tab)
        {
            MoveFocusByTab(e);
        }
        else if (e.Key == global::Windows.System.VirtualKey.Enter)
        {
            e.Handled = true;
            // Enter moves forward like Tab instead of reaching the text box.
            viewModel?.MoveFocus(1);
        }
    }

    private void OnPickerHandlerChanged(object? sender, EventArgs e)
    {
        if (OptionPicker.Handler?.PlatformView is global::Microsoft.UI.Xaml.Controls.ComboBox comboBox)
        {
            comboBox.DropDownClosed -= OnPickerDropDownClosed;
            comboBox.DropDownClosed += OnPickerDropDownClosed;
            comboBox.PreviewKeyDown -= OnPickerKeyDown;
            comboBox.PreviewKeyDown += OnPickerKeyDown;
        }
    }

    private void OnPickerDropDownClosed(object? sender, object e)
    {
        // Only an active select edit is cancelled. If the view model has already left that state,
        // closing does nothing.
        if (viewModel?.IsSelectEditing == true)
            viewModel.CancelEditCommand.Execute(null);
    }

    private void OnPickerKeyDown(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key == global::Windows.System.VirtualKey.Tab)
            MoveFocusByTab(e);
    }

    private void OnFocusAnchorHandlerChanged(object? sender, EventArgs e)
    {
        if (FocusAnchor.Handler?.PlatformView is global::Microsoft.UI.Xaml.Controls.Button button)
        {
            // The natively focusable host of a field: strip the default button sizing,
            // padding and focus visuals so it takes no space and shows no focus cue.
            button.MinWidth = 0;
            button.MinHeight = 0;
            button.Padding = new global::Microsoft.UI.Xaml.Thickness(0);
            // With focus visuals off, the focus cue must come from the view model's focus frame.
            button.UseSystemFocusVisuals = false;

            button.PreviewKeyDown -= OnFocusAnchorKeyDown;
            button.PreviewKeyDown += OnFocusAnchorKeyDown;
        }
    }

    private void OnFocusAnchorKeyDown(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key == global::Windows.System.VirtualKey.Tab)
        {
            MoveFocusByTab(e);
        }
        else if (e.Key == global::Windows.System.VirtualKey.Escape)
        {
            e.Handled = true;
            // Escape only clears the frame; focus itself is not moved.
            viewModel?.ClearFocusFrame();
        }
    }

    private void OnFocusAnchorUnfocused(object? sender, FocusEventArgs e)
    {
        viewModel?.ClearFocusFrame();
    }

    private void MoveFocusByTab(global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        // Marking the key handled keeps WinUI from also moving native focus, so the view model
        // alone picks the next target.
        e.Handled = true;
        viewModel?.MoveFocus(IsShiftDown() ? -1 : 1);
    }

    private static bool IsShiftDown()
    {
        var state = global::Microsoft.UI.Input.InputKeyboardSource.GetKeyStateForCurrentThread(global::Windows.System.VirtualKey.Shift);
        // Reads the live Shift state on the UI thread. Shift held means a step of -1 (backward);
        // otherwise the step is +1.
        return state.HasFlag(global::Windows.UI.Core.CoreVirtualKeyStates.Down);
    }
}
