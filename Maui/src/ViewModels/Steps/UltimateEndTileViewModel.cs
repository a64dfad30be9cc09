/*
 * Turns one UltimateEndTile into bindable state for a status tile: icon, loading flag, background
 * colour, texts, and which of two buttons appears. The constructor stores two callbacks, wraps
 * them in async commands, then fills the properties through UpdateFromTile. UpdateFromTile can be
 * called again to refresh the same instance in place. The commands read the current property
 * values when they run, so they always reflect the latest update.
 */
using System.Windows.Input;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Resources.Translations;
using Color = Microsoft.Maui.Graphics.Color;

namespace Maui.ViewModels.Steps
{
    public sealed partial class UltimateEndTileViewModel : ObservableObject
    {
        /// <summary>
        /// Read once, when the type is first used, from application resources; Application.Current
        /// must exist and hold these keys with Color values, or the cast or lookup fails.
        /// </summary>
        private static readonly Color tileSuccessColor = (Color)Microsoft.Maui.Controls.Application.Current!.Resources["TileSuccessBackground"];
        private static readonly Color tileWarningColor = (Color)Microsoft.Maui.Controls.Application.Current!.Resources["TileWarningBackground"];
        private static readonly Color tileErrorColor   = (Color)Microsoft.Maui.Controls.Application.Current!.Resources["TileErrorBackground"];

        /// <summary>
        /// Called with the tile's HeaderName, ButtonUri and IsCorrection.
        /// </summary>
        private readonly Func<string?, Uri?, bool, Task> onButtonClicked;
        /// <summary>
        /// Called with the tile's Name and Comment.
        /// </summary>
        private readonly Func<string?, string?, Task> onShowDetails;

        [ObservableProperty] public partial IconType Icon { get; set; }
        [ObservableProperty] public partial bool IsLoading { get; set; }
        [ObservableProperty] public partial Color BackgroundColor { get; set; } = Colors.White;
        [ObservableProperty] public partial string HeaderName { get; set; } = string.Empty;
        [ObservableProperty] public partial string Name { get; set; } = string.Empty;
        [ObservableProperty] public partial string Comment { get; set; } = string.Empty;
        [ObservableProperty] public partial string AdditionalInfo { get; set; } = string.Empty;
        [ObservableProperty] public partial bool ButtonVisible { get; set; }
        [ObservableProperty] public partial string? ButtonText { get; set; }
        [ObservableProperty] public partial bool ShowDetailsButton { get; set; }
        [ObservableProperty] public partial Uri? ButtonUri { get; set; }
        [ObservableProperty] public partial string ShowDetailsText { get; set; } = CommonResources.ShowDetails.ToUpper();
        [ObservableProperty] public partial TaxSendIcons Status { get; set; }
        [ObservableProperty] public partial bool IsVisible { get; set; } = true;
        [ObservableProperty] public partial bool IsCorrection { get; set; }
        [ObservableProperty] public partial bool IsTransferTile { get; set; }

        public ICommand ButtonCommand { get; }
        public ICommand ShowDetailsCommand { get; }

        public UltimateEndTileViewModel(UltimateEndTile tile,
                                        Func<string?, Uri?, bool, Task> onButtonClicked,
                                        Func<string?, string?, Task> onShowDetails)
        {
            this.onButtonClicked = onButtonClicked;
            this.onShowDetails = onShowDetails;

            ButtonCommand = new AsyncRelayCommand(OnButtonClickedAsync);
            ShowDetailsCommand = new AsyncRelayCommand(ShowDetailsAsync);

            // The callbacks and commands are assigned first, so the tile is fully usable once the
            // properties are filled.
            UpdateFromTile(tile);
        }

        public void UpdateFromTile(UltimateEndTile tile)
        {
            // Reset on every update, so a tile that was hidden becomes visible again when it is
            // refreshed.
            IsVisible = true;
            Status = tile.Icon;

            // Failed and Warning get fixed icons. For Succeeded, HeaderIcon decides the icon, e.g.
            // HeaderIcon Correction gives InfoSuccess. Any other status is mapped directly.
            Icon = tile.Icon switch
            {
                TaxSendIcons.Failed => IconType.ExclamationCircle,
                TaxSendIcons.Warning => IconType.Warning,
                TaxSendIcons.Succeeded => ToIconType(tile.HeaderIcon),
                _ => ToIconType(tile.Icon)
            };

            // Every status except the three finished ones shows loading, e.g. Running or Sent
            // gives true.
            IsLoading = IsLoadingStatus(tile.Icon);
            BackgroundColor = GetBackgroundColor(tile.Icon);
            // Shown only for a failed tile that has no button of its own, so a failed tile offers
            // either its action button or the details button.
            ShowDetailsButton = tile.Icon == TaxSendIcons.Failed && !tile.ButtonVisible;

            HeaderName = tile.HeaderName;
            Name = tile.Name;
            Comment = tile.Comment;
            AdditionalInfo = tile.AdditionalInfo;
            ButtonVisible = tile.ButtonVisible;
            ButtonText = tile.ButtonText?.ToUpper();
            ButtonUri = tile.ButtonUri;
            IsCorrection = tile.IsCorrection;
            // Taken from HeaderIcon, independent of IsCorrection, which is copied straight from
            // the tile.
            IsTransferTile = tile.HeaderIcon == TaxSendIcons.Correction;
        }

        private static Color GetBackgroundColor(TaxSendIcons icon) => icon switch
        {
            TaxSendIcons.Succeeded => tileSuccessColor,
            TaxSendIcons.Warning => tileWarningColor,
            TaxSendIcons.Failed => tileErrorColor,
            _ => Colors.White
        };

        /// <summary>
        /// The default arm treats any unlisted status as still in progress.
        /// </summary>
        private static bool IsLoadingStatus(TaxSendIcons icon) => icon switch
        {
            TaxSendIcons.Succeeded => false,
            TaxSendIcons.Failed => false,
            TaxSendIcons.Warning => false,
            _ => true
        };

        private async Task OnButtonClickedAsync()
        {
            await onButtonClicked.Invoke(HeaderName, ButtonUri, IsCorrection);
        }

        private async Task ShowDetailsAsync()
        {
            await onShowDetails.Invoke(Name, Comment);
        }

        /// <summary>
        /// Values without an arm, including Failed, Warning and Succeeded, fall back to
        /// InfoWarning.
        /// </summary>
        private static IconType ToIconType(TaxSendIcons taxIcon) => taxIcon switch
        {
            TaxSendIcons.InfoSuccess => IconType.InfoSuccess,
            TaxSendIcons.Running => IconType.InfoSuccess,
            TaxSendIcons.InPostalOffice => IconType.InfoSuccess,
            TaxSendIcons.Sent => IconType.InfoSuccess,
            TaxSendIcons.InfoPending => IconType.InfoWarning,
            TaxSendIcons.NotSentYet => IconType.InfoWarning,
            TaxSendIcons.UserInteractionRequired => IconType.InfoWarning,
            TaxSendIcons.Correction => IconType.InfoSuccess,
            _ => IconType.InfoWarning
        };
    }
}
