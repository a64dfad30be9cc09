/*
 * Shows a full-screen popup that starts with a running spinner and an optional status pill. When
 * ShowQrCode is called, it switches to a QR image with formatted instructions and a close button,
 * and HideQrCode brings the spinner back. Every UI change goes through the main thread, so callers
 * may report progress from background work. Tapping the close button does not close the popup; it
 * raises CloseRequested and leaves the decision to the owner. When the popup closes, the image
 * source and decoded bytes are released.
 */
using CommunityToolkit.Maui.Views;
using Maui.Resources.Translations;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;

namespace Maui.Views;

/// <summary>
/// Popup showing data scraping progress with QR code for authentication
/// </summary>
public class ScrappingLoadingPopup : Popup
{
    private readonly Label statusLabel;
    private readonly Label instructionsLabel;
    private readonly Border statusContainer;
    private readonly Border instructionsContainer;
    private readonly Border closeButton;
    private readonly ActivityIndicator spinner;
    private readonly Image qrImage;
    /// <summary>
    /// Decoded QR bytes. The image's stream factory reads this field each time it opens a stream,
    /// so after the field is cleared any later read gets an empty stream.
    /// </summary>
    private byte[]? qrBytes;

    /// <summary>
    /// Shared popup options that block outside-tap dismissal, dim the page with a 40% black overlay
    /// and null out the shape and shadow.
    /// </summary>
    public static readonly PopupOptions Options = new()
    {
        CanBeDismissedByTappingOutsideOfPopup = false,
        PageOverlayColor = Color.FromRgba(0, 0, 0, 0.4),
        Shape = null,
        Shadow = null
    };

    /// <summary>
    /// Event raised when user clicks close button
    /// </summary>
    public event EventHandler? CloseRequested;

    public ScrappingLoadingPopup()
    {
        // The instance setting repeats the Options value, so outside taps cannot dismiss the popup
        // even if it is shown without those options.
        CanBeDismissedByTappingOutsideOfPopup = false;
        Margin = new(0);
        Padding = new(0);
        HorizontalOptions = LayoutOptions.Fill;
        VerticalOptions = LayoutOptions.Fill;
        BackgroundColor = Colors.Transparent;

        // Spinner
        spinner = new ActivityIndicator
        {
            IsRunning = true,
            Color = (Color)Application.Current.Resources["LoadingSpinnerColor"],
            WidthRequest = 60,
            HeightRequest = 60,
            Scale = DeviceInfo.Platform == DevicePlatform.iOS ? 2 : 1,
            Background = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center,
        };

        // QR Image
        qrImage = new Image
        {
            WidthRequest = 240,
            HeightRequest = 240,
            HorizontalOptions = LayoutOptions.Center,
            Aspect = Aspect.AspectFit,
            IsVisible = false
        };

        // Status label with background
        statusLabel = new()
        {
            TextColor = Colors.White,
            FontSize = 14,
            FontFamily = "NunitoSemiBold",
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
        };
        // Stays hidden until UpdateStatus receives text that is not blank.
        statusContainer = new()
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.6),
            Padding = new(20, 10),
            Content = statusLabel,
            StrokeShape = new RoundRectangle { CornerRadius = 12 },
            Stroke = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center,
            IsVisible = false
        };

        // Instructions label with background
        instructionsLabel = new()
        {
            TextColor = Colors.White,
            FontSize = 15,
            HorizontalTextAlignment = TextAlignment.Start,
        };
        // Only ShowQrCode makes this visible, and HideQrCode hides it again.
        instructionsContainer = new()
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.6),
            Padding = new(20, 10),
            Content = instructionsLabel,
            StrokeShape = new RoundRectangle { CornerRadius = 12 },
            Stroke = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center,
            IsVisible = false
        };

        // Close button (X) with rounded border
        closeButton = new Border
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.6),
            Stroke = Colors.Transparent,
            StrokeShape = new Ellipse(),
            WidthRequest = 44,
            HeightRequest = 44,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Start,
            Margin = new Thickness(0, 60, 16, 0),
            IsVisible = false,
            Content = new IconView
            {
                Icon = ApplicationLogic.Enums.IconType.Wzor_wiadomosci,
                Size = 24,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            }
        };
        // The tap only raises CloseRequested through OnCloseTapped, so whoever subscribes must
        // close the popup or cancel the work.
        var tapGestureRecognizer = new TapGestureRecognizer();
        tapGestureRecognizer.Tapped += OnCloseTapped;
        closeButton.GestureRecognizers.Add(tapGestureRecognizer);

        // Content stack - centered vertically and horizontally
        VerticalStackLayout verticalStackLayout = new()
        {
            Spacing = 16,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Fill,
            Padding = new(20, 0),
            Children =
            {
                spinner,
                qrImage,
                statusContainer,
                instructionsContainer
            }
        };

        // Get current display info for size
        DisplayInfo displayInfo = DeviceDisplay.Current.MainDisplayInfo;
        // The grid is sized to the main display in device-independent units (pixels divided by
        // density). For example, 1080×2400 pixels at density 3 gives 360×800. Both children share
        // one cell, so the close button floats over the top-right of the centered stack, 60 units
        // from the top.
        Grid grid = new()
        {
            BackgroundColor = Colors.Transparent,
            WidthRequest = displayInfo.Width / displayInfo.Density,
            HeightRequest = displayInfo.Height / displayInfo.Density,
            Children =
            {
                verticalStackLayout,
                closeButton
            }
        };
        Content = grid;

        // Subscribe to Closed event for cleanup
        Closed += OnClosed;
    }

    /// <summary>
    /// Handler for close button tap
    /// </summary>
    private void OnCloseTapped(object? sender, EventArgs e)
    {
        // With no subscriber the tap does nothing and the popup stays open.
        CloseRequested?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Cleanup handler when popup is closed - releases QR image resources
    /// </summary>
    private void OnClosed(object? sender, EventArgs e)
    {
        // Unsubscribing makes the cleanup run once and drops the popup's reference to its own
        // handler.
        Closed -= OnClosed;

        // Release QR image source and byte array to prevent memory leaks
        qrImage.Source = null;
        // Once this is null, the stream factory set in ShowQrCode returns Stream.Null if it is
        // evaluated again.
        qrBytes = null;
    }

    /// <summary>
    /// Updates the status text
    /// </summary>
    public void UpdateStatus(string status)
    {
        // Marshalling to the main thread lets progress callbacks from worker threads update the
        // label safely.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            statusLabel.Text = status;
            // A null, empty or whitespace status hides the dark pill, so no empty rounded box is
            // shown.
            statusContainer.IsVisible = !string.IsNullOrWhiteSpace(status);
        });
    }

    /// <summary>
    /// Shows QR code for authentication and hides spinner
    /// </summary>
    public void ShowQrCode(string base64, bool isForSpouse)
    {
        // Strips a data-URI prefix, so "data:image/png;base64,AAAA" becomes "AAAA". The prefix is
        // removed only when the text starts with "data:" and contains a comma; otherwise the whole
        // string is decoded.
        string clean = base64;
        int commaIndex = clean.IndexOf(',');
        if (commaIndex >= 0 && clean.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
        {
            clean = clean[(commaIndex + 1)..];
        }
        // Decoding runs on the calling thread before anything is dispatched, so malformed base64
        // throws FormatException to the caller and the UI stays unchanged.
        qrBytes = Convert.FromBase64String(clean);

        MainThread.BeginInvokeOnMainThread(() =>
        {
            BuildInstructions(isForSpouse);
            // Each time the image loads, the factory wraps the current array in a new read-only
            // MemoryStream instead of reusing a stream that may already be consumed.
            qrImage.Source = ImageSource.FromStream(() =>
                qrBytes is null ? Stream.Null : new MemoryStream(qrBytes, writable: false));
            qrImage.IsVisible = true;
            instructionsContainer.IsVisible = true;
            closeButton.IsVisible = true;
            // The spinner is stopped as well as hidden, and the status is cleared, so only the QR
            // image, the instructions and the close button remain.
            spinner.IsRunning = false;
            spinner.IsVisible = false;
            statusLabel.Text = string.Empty;
            statusContainer.IsVisible = false;
        });
    }

    /// <summary>
    /// Builds formatted instructions based on whether it's for spouse or taxpayer
    /// </summary>
    private void BuildInstructions(bool isForSpouse)
    {
        Color redColor = (Color)Application.Current.Resources["PoorRedColor"];
        FormattedString formattedString = new();

        // Only this span depends on isForSpouse, and it is rendered red and semibold to stand out.
        string roleText = isForSpouse
            ? MObywatelResources.QrInstructionsIntroSpouse
            : MObywatelResources.QrInstructionsIntroTaxPayer;

        // The spans form one paragraph in this order. Regular text alternates with NunitoBlack
        // spans for the button labels, so reordering them changes the sentence.
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsIntro, FontFamily = "NunitoRegular" });
        formattedString.Spans.Add(new Span { Text = roleText, TextColor = redColor, FontFamily = "NunitoSemiBold" });
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsSteps1To2, FontFamily = "NunitoRegular" });
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsQrCodeButton, FontFamily = "NunitoBlack" });
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsStep3Start, FontFamily = "NunitoRegular" });
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsScanQrCodeButton, FontFamily = "NunitoBlack" });
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsSteps4To5Start, FontFamily = "NunitoRegular" });
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsShareDataButton, FontFamily = "NunitoBlack" });
        formattedString.Spans.Add(new Span { Text = MObywatelResources.QrInstructionsOutro, FontFamily = "NunitoRegular" });

        instructionsLabel.FormattedText = formattedString;
    }

    /// <summary>
    /// Hides QR code and instructions, shows spinner again
    /// </summary>
    public void HideQrCode()
    {
        // The status pill and qrBytes are left as they are, so status text appears again only
        // after the next non-blank UpdateStatus, and a later ShowQrCode replaces the bytes.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            qrImage.IsVisible = false;
            qrImage.Source = null; // Clear image memory
            instructionsContainer.IsVisible = false;
            closeButton.IsVisible = false;
            spinner.IsVisible = true;
            spinner.IsRunning = true;
        });
    }
}
