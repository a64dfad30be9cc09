/*
 * Shows a single icon image whose picture and square size follow two bindable properties. Setting
 * Icon or Size fires a static change callback, which finds the instance and reapplies the value to
 * the image element named in the XAML. GetIconPath turns each enum member into a base file name,
 * and UpdateIcon appends .png to that name and loads the result as a file image source.
 */
using ApplicationLogic.Enums;
using Microsoft.Maui.Controls;

namespace Maui.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IconView : ContentView
    {
        /// <summary>
        /// Registering OnIconChanged here is what makes a later binding or assignment swap the
        /// picture; without it, only the constructor's first render would happen.
        /// </summary>
        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(
                nameof(Icon),
                typeof(IconType),
                typeof(IconView),
                default(IconType),
                propertyChanged: OnIconChanged);

        public IconType Icon
        {
            get => (IconType)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        /// <summary>
        /// The default is 24.0 device-independent units, used for both width and height, and the
        /// callback resizes the image on every change.
        /// </summary>
        public static readonly BindableProperty SizeProperty =
            BindableProperty.Create(
                nameof(Size),
                typeof(double),
                typeof(IconView),
                24.0,
                propertyChanged: OnSizeChanged);

        public double Size
        {
            get => (double)GetValue(SizeProperty);
            set => SetValue(SizeProperty, value);
        }

        /// <summary>
        /// InitializeComponent must come first so that IconImage exists. The two update calls then
        /// push the current values, because properties left at their defaults never trigger
        /// OnIconChanged or OnSizeChanged.
        /// </summary>
        public IconView()
        {
            InitializeComponent();
            UpdateIcon();
            UpdateSize();
        }

        /// <summary>
        /// Bindable-property callbacks are static and receive the owning object. The type test
        /// skips anything that is not an IconView, and the old and new values go unused because
        /// UpdateIcon reads the current Icon itself.
        /// </summary>
        private static void OnIconChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IconView iconView)
            {
                iconView.UpdateIcon();
            }
        }

        /// <summary>
        /// This callback routes Size changes the same way OnIconChanged routes Icon changes, and
        /// UpdateSize reads the current Size directly.
        /// </summary>
        private static void OnSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IconView iconView)
            {
                iconView.UpdateSize();
            }
        }

        private void UpdateIcon()
        {
            // Nothing happens until the XAML has assigned IconImage, so an early change does not
            // throw; the constructor's call after InitializeComponent then applies whatever value
            // is set.
            if (IconImage != null)
            {
                string iconPath = GetIconPath(Icon);
                // For example, Icon = IconType.ArrowLeftGreen gives "arrow_left_green", so the
                // file becomes arrow_left_green.png. A new source object is created on every
                // change.
                IconImage.Source = new FileImageSource { File = iconPath + ".png" };
            }
        }

        private void UpdateSize()
        {
            if (IconImage != null)
            {
                // Width and height get the same value, so the icon is requested as a square; Size
                // 32 yields a 32 by 32 request, and the value is passed through unchanged.
                IconImage.WidthRequest = Size;
                IconImage.HeightRequest = Size;
            }
        }

        /// <summary>
        /// This method is public and static, so callers can resolve a file name without an IconView
        /// instance. The arms map members to lower-case underscore names, for example
        /// ChevronRightWhite to chevron_right_white and BINFiles to bin_files. Any value with no
        /// arm, including an integer cast to IconType that matches no member, falls back to "edit",
        /// so it displays the same picture as IconType.Edit.
        /// </summary>
        public static string GetIconPath(IconType iconType) => iconType switch
        {
            IconType.Edit => "edit",
            IconType.Plus => "plus",
            IconType.PlusWhite => "plus_white",
            IconType.Minus => "minus",
            IconType.ArrowRightWhite => "arrow_right_white",
            IconType.ArrowLeftWhite => "arrow_left_white",
            IconType.ArrowLeftGreen => "arrow_left_green",
            IconType.Eye => "eye",
            IconType.EyeOff => "eye_off",
            IconType.FilePlus => "file_plus",
            IconType.FilePlusBlue => "file_plus_blue",
            IconType.UserPlus => "user_plus",
            IconType.Unlock => "unlock",
            IconType.QuestionCircle => "question_circle",
            IconType.QrCode => "qr_code",
            IconType.QuestionCircleWeb => "question_circle_web",
            IconType.ExclamationCircle => "exclamation_circle",
            IconType.ExclamationCircleBlue => "exclamation_circle_blue",
            IconType.QuestionMark => "question_mark",
            IconType.Info => "info",
            IconType.Mail => "mail",
            IconType.MailWhite => "mail_white",
            IconType.X => "x",
            IconType.XWhite => "x_white",
            IconType.XMark => "x_mark",
            IconType.Save => "save",
            IconType.Key => "key",
            IconType.EnvelopeOpen => "envelope_open",
            IconType.BadgeFreeGray => "badge_free_gray",
            IconType.ShieldPrimary => "shield_primary",
            IconType.HomePrimary => "home_primary",
            IconType.PrinterPrimary => "printer_primary",
            IconType.InfoWhite => "info_white",
            IconType.PaperPlaneWhite => "paper_plane_white",
            IconType.PaperPlanePrimary => "paper_plane_primary",
            IconType.Printer => "printer",
            IconType.Cloud => "cloud",
            IconType.Menu => "menu",
            IconType.UploadCloud => "upload_cloud",
            IconType.MessageCircle => "message_circle",
            IconType.Warning => "warning",
            IconType.Camera => "camera",
            IconType.Upload => "upload",
            IconType.CloudDownload => "cloud_download",
            IconType.ChevronRight => "chevron_right",
            IconType.ChevronRightWhite => "chevron_right_white",
            IconType.ChevronLeftGray => "chevron_left_gray",
            IconType.Calculator => "calculator",
            IconType.SearchWhite => "search_white",
            IconType.SearchGray => "search_gray",
            IconType.MailGray => "mail_gray",
            IconType.Pencil => "pencil",
            IconType.ArrowRightCircle => "arrow_right_circle",
            IconType.XCircle => "x_circle",
            IconType.ExclamationTriangle => "exclamation_triangle",
            IconType.Checkmark => "checkmark",
            IconType.QuestionMarkTutorial => "question_mark_tutorial",
            IconType.XCircleTutorial => "x_circle_tutorial",
            IconType.FileContinue => "file_continue",
            IconType.FileOutline => "file_outline",
            IconType.Trash => "trash",
            IconType.Bookmark => "bookmark",
            IconType.ChevronRightWide => "chevron_right_wide",
            IconType.AdjustmentsHorizontal => "adjustments_horizontal",
            IconType.ArrowDownTray => "arrow_down_tray",
            IconType.ArrowDownTrayWhite => "arrow_down_tray_white",
            IconType.ClipboardDocumentList => "clipboard_document_list",
            IconType.QuestionMarkCircle => "question_mark_circle",
            IconType.UserCircle => "user_circle",
            IconType.FileCheck => "file_check",
            IconType.FileSteps => "file_steps",
            IconType.FileCursor => "file_cursor",
            IconType.CloudCheck => "cloud_check",
            IconType.ShieldCheck => "shield_check",
            IconType.BadgeFree => "badge_free",
            IconType.Badge365 => "badge_365",
            IconType.HomeTileAutomatic => "home_tile_automatic",
            IconType.HomeTileSteps => "home_tile_steps",
            IconType.HomeTileForms => "home_tile_forms",
            IconType.HomeBarLogo => "home_bar_logo",
            IconType.BadgeSecurity => "badge_security",
            IconType.BadgeAccess => "badge_access",
            IconType.Wallet => "wallet",
            IconType.BINFiles => "bin_files",
            IconType.UploadPrimary => "upload_primary",
            IconType.DocumentChartBar => "document_chart_bar",
            IconType.EditSmall => "edit_small",
            IconType.TrashSmall => "trash_small",
            IconType.ChevronRightPrimary => "chevron_right_primary",
            IconType.ChevronDown => "chevron_down",
            IconType.LockGray => "lock_gray",
            IconType.CheckmarkWhite => "checkmark_white",
            IconType.InfoMarkWhite => "info_mark_white",
            IconType.ExclamationWhite => "exclamation_white",
            IconType.XMarkWhite => "x_mark_white",
            IconType.Google => "google",
            IconType.UserBlue => "user_blue",
            IconType.MailBlue => "mail_blue",
            IconType.KeyBlue => "key_blue",
            IconType.ArrowLeftGray => "arrow_left_gray",
            IconType.ClockGray => "clock_gray",
            IconType.RefreshBlue => "refresh_blue",
            IconType.ShieldCheckGray => "shield_check_gray",
            IconType.CheckCircleGreen => "check_circle_green",
            IconType.CopyPrimary => "copy_primary",
            IconType.Coffee => "coffee",
            IconType.ClockWhite => "clock_white",
            IconType.UserGray => "user_gray",
            IconType.MapPinTeal => "map_pin_teal",
            IconType.CheckTeal => "check_teal",
            _ => "edit"
        };
    }
}
