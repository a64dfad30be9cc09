/*
 * Builds the view for each end panel item and opens the team page in the browser. Each item
 * supplies the visibility flags, image, layout, authorization mode and next steps, and its Panel
 * supplies the texts, tone and authorization content. The open command checks a feature flag, then
 * builds an absolute address from the configured main URL, a fixed path and a mode query. It
 * launches the address only when every check passes, and otherwise shows the error message in an
 * alert.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Extensions;
using Maui.Platforms.Windows.Models;
using Maui.Services;
using SharedInterface.Enums;
using SharedInterface.Models;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndPanelView : ContentView
{
    /// <summary>
    /// Read again on every command run, so the checks use whatever settings are current at that
    /// moment.
    /// </summary>
    [Service] private IAppSettingsService _appSettings { get; } = default!;

    /// <summary>
    /// The template calls CreatePanelItemView for each item, so no controls are shared between
    /// items.
    /// </summary>
    internal static DataTemplate PanelItemTemplate { get; } = new(CreatePanelItemView);


    private static View CreatePanelItemView()
    {
        Button primaryButton = new();
        primaryButton.SetBinding(Button.TextProperty, "Panel.PrimaryText");
        primaryButton.SetBinding(Button.ImageSourceProperty, "PrimaryImage");
        primaryButton.SetBinding(Button.ContentLayoutProperty, "PrimaryContentLayout");
        primaryButton.SetBinding(VisualElement.IsVisibleProperty, "IsPrimaryVisible");
        // The dot path passes the whole bound item, not just its Panel, as the command parameter.
        primaryButton.SetBinding(Button.CommandParameterProperty, ".");

        Button printButton = new();
        printButton.SetBinding(Button.TextProperty, "Panel.PrintText");
        printButton.SetBinding(VisualElement.IsVisibleProperty, "Panel.IsPrintVisible");
        printButton.SetBinding(Button.CommandParameterProperty, ".");

        Button coffeeButton = new();
        coffeeButton.SetBinding(VisualElement.IsVisibleProperty, "Panel.IsCoffeeVisible");
        coffeeButton.SetBinding(Button.CommandParameterProperty, ".");

        Label hintLabel = new();
        hintLabel.SetBinding(Label.TextProperty, "Panel.Hint");
        // The converter hides the label when Panel.Hint is null or empty, so no blank row is
        // shown.
        hintLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Panel.Hint", converter: new IsStringNotNullOrEmptyConverter()));

        ContentView inlineAuthorizationContent = new();
        // The inline and detached hosts both bind to Panel.Authorization, and only their own
        // visibility flags decide which one appears.
        inlineAuthorizationContent.SetBinding(BindingContextProperty, "Panel.Authorization");

        ContentView inlineAuthorization = new() { Content = inlineAuthorizationContent };
        inlineAuthorization.SetBinding(VisualElement.IsVisibleProperty, "IsAuthorizationInline");

        ContentView detachedAuthorizationContent = new();
        detachedAuthorizationContent.SetBinding(BindingContextProperty, "Panel.Authorization");

        ContentView detachedAuthorization = new() { Content = detachedAuthorizationContent };
        detachedAuthorization.SetBinding(VisualElement.IsVisibleProperty, "IsAuthorizationDetached");

        VerticalStackLayout nextSteps = new();
        nextSteps.SetBinding(BindableLayout.ItemsSourceProperty, "NextSteps");

        Border root = new()
        {
            Content = new VerticalStackLayout
            {
                Children =
                {
                    primaryButton,
                    printButton,
                    coffeeButton,
                    hintLabel,
                    inlineAuthorization,
                    detachedAuthorization,
                    nextSteps,
                },
            },
        };
        // ClassId carries Panel.Tone, so other code can tell the panels apart by their tone.
        root.SetBinding(Element.ClassIdProperty, "Panel.Tone");

        return root;
    }

    [RelayCommand]
    private void OpenUltimateEndModeUrl(object? parameter)
    {
        // When the flag is off the command returns silently and shows no alert.
        if (!_appSettings.CurrentSettings.FeatureFlags.IsEnabled(UltimateEndConstants.WebMyTeamToggleKey))
            return;

        if (!TryBuildModeUrl(parameter, out Uri modeUri, out string? errorMessage))
        {
            // An alert is shown only for a non-blank message, and it is not awaited.
            if (!string.IsNullOrWhiteSpace(errorMessage))
                _ = DisplayAlertAsync(UltimateEndConstants.OpenAppErrorTitle, errorMessage, UltimateEndConstants.DefaultOkButtonText);

            return;
        }

        // The launch is not awaited, so its result and any failure go unobserved here.
        _ = Launcher.OpenAsync(modeUri);
    }

    private bool TryBuildModeUrl(
        object? parameter,
        out Uri uri,
        out string? errorMessage)
    {
        errorMessage = null;
        uri = default!;

        if (_appSettings.CurrentSettings?.Main?.Url is not string rawBaseUrl || string.IsNullOrWhiteSpace(rawBaseUrl))
        {
            errorMessage = UltimateEndConstants.AccessDeniedMessage;
            return false;
        }

        string? normalizedBaseUrl = UltimateEndContactConfigurationResolver.Normalize(rawBaseUrl);
        // A null result from Normalize and a string that is not an absolute URI are both refused
        // with the same message.
        if (normalizedBaseUrl is null || !Uri.TryCreate(normalizedBaseUrl, UriKind.Absolute, out Uri? baseUri))
        {
            errorMessage = UltimateEndConstants.AccessDeniedMessage;
            return false;
        }

        // A null parameter, or text that does not match ModeMyTeam ignoring case, is refused.
        if (parameter?.ToString()?.Equals(UltimateEndConstants.ModeMyTeam, StringComparison.OrdinalIgnoreCase) != true)
        {
            errorMessage = UltimateEndConstants.AccessDeniedMessage;
            return false;
        }

        string relativePath = UltimateEndConstants.OpenAppMyTeamPath;

        string queryString = UltimateEndConstants.OpenAppModeQueryParameterName
            + "=" + Uri.EscapeDataString(UltimateEndConstants.ModeMyTeam);

        // Adds a leading slash when missing, so a path "x" becomes "/x".
        if (!relativePath.StartsWith('/'))
            relativePath = "/" + relativePath;

        // The builder keeps the scheme, host and port of the base but replaces its path and query,
        // so a base path such as /app is dropped rather than joined.
        UriBuilder builder = new(baseUri)
        {
            Path = relativePath,
            Query = queryString,
        };

        uri = builder.Uri;
        return true;
    }

    private async Task DisplayAlertAsync(
        string title,
        string message,
        string cancel)
    {
        // Uses the view's own window page first, then the app's first window; when neither exists,
        // no alert appears.
        if (Window?.Page is Page windowPage)
        {
            await windowPage.DisplayAlertAsync(title, message, cancel);
            return;
        }

        Page? fallbackPage = Application.Current?.Windows.FirstOrDefault()?.Page;
        if (fallbackPage is not null)
            await fallbackPage.DisplayAlertAsync(title, message, cancel);
    }
}
