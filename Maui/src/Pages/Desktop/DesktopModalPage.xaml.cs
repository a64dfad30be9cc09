/*
 * Shows caller-supplied content in a box of the given width, with an optional close icon and an
 * optional tap-to-close backdrop. OnCloseClicked runs the supplied command when it can execute,
 * and otherwise pops the top modal from the current Shell. OnBackgroundTapped removes focus from
 * the first focused element in the page's visual tree.
 */
using Maui.Platforms.Windows.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System;
using System.Windows.Input;

namespace Maui.Pages.Desktop;

public partial class DesktopModalPage : ContentPage
{
    private readonly ICommand? closeCommand;

    public DesktopModalPage(
        View content,
        double width,
        ICommand? closeCommand = null,
        string? closeIconSource = null,
        bool closeOnBackdropTap = false)
    {
        InitializeComponent();
        ModalContent.Content = content;
        ModalBox.WidthRequest = width;
        this.closeCommand = closeCommand;

        if (closeIconSource is not null)
        {
            CloseButton.Source = closeIconSource;
        }

        // The recognizer is added only on request, so by default a backdrop tap doesn't reach
        // OnCloseClicked through this code.
        if (closeOnBackdropTap)
        {
            TapGestureRecognizer backdropTap = new();
            backdropTap.Tapped += OnCloseClicked;
            Backdrop.GestureRecognizers.Add(backdropTap);
        }
    }

    private void OnBackgroundTapped(object sender, TappedEventArgs e)
    {
        UnfocusCurrentControl();
    }

    public void UnfocusCurrentControl()
    {
        foreach (var child in this.GetVisualTreeDescendants())
        {
            if (child is VisualElement element && element.IsFocused)
            {
                UnfocusPlatformControl(element);
                // Stops at the first focused element found, so only one control is unfocused per
                // call.
                return;
            }
        }
    }

    private void UnfocusPlatformControl(VisualElement element)
    {
        FocusedFieldCommitter.CommitInPlace(element);
        RootFocusParker.Park(element);
    }

    private async void OnCloseClicked(object? sender, EventArgs e)
    {
        // A command that exists but can't execute is treated the same as no command: the modal is
        // popped instead.
        if (closeCommand?.CanExecute(null) == true)
        {
            closeCommand.Execute(null);
            return;
        }

        await Shell.Current.Navigation.PopModalAsync();
    }
}
