/*
 * Binds the view to a view model taken from the app's services, attaching it on load and detaching
 * it on unload.
 */
using System;
using Maui.Behaviors;
using Maui.ViewModels.Desktop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace Maui.Views.Desktop;

public partial class WizardSideNavView
{
    private readonly WizardSideNavViewModel viewModel;

    public WizardSideNavView()
    {
        InitializeComponent();
        // Null when no application or registration exists; the handlers below then do nothing.
        viewModel = IPlatformApplication.Current?.Services.GetService<WizardSideNavViewModel>();
        BindingContext = viewModel;

        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    private void OnLoaded(object sender, EventArgs e) => viewModel?.Attach();
    private void OnUnloaded(object sender, EventArgs e) => viewModel?.Detach();
}
