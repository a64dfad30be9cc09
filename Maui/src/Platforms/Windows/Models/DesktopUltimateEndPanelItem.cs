using System.Collections.Generic;
using ApplicationLogic.Enums;
using Maui.ViewModels.Wizard;
using Microsoft.Maui.Controls;
using SharedInterface.Models;

namespace Maui.Platforms.Windows.Models;

/// <summary>
/// Number is already display text; IsCurrent marks the step to highlight.
/// </summary>
public sealed record DesktopUltimateEndNextStepItem(
    string Number,
    string Text,
    bool IsCurrent);

public sealed record DesktopUltimateEndPanelItem
{
    /// <summary>
    /// Image sources and layouts are static so every panel instance shares one copy instead of
    /// loading the files again per record.
    /// </summary>
    private static readonly ImageSource downloadImage = ImageSource.FromFile("arrow_down_tray_white.png");
    private static readonly ImageSource chevronImage = ImageSource.FromFile("chevron_right_white.png");
    /// <summary>
    /// Both layouts keep 12 units between the image and the button text; only the image side
    /// differs.
    /// </summary>
    private static readonly Button.ButtonContentLayout imageLeftLayout = new(Button.ButtonContentLayout.ImagePosition.Left, 12);
    private static readonly Button.ButtonContentLayout imageRightLayout = new(Button.ButtonContentLayout.ImagePosition.Right, 12);

    public UltimateEndPanelItem Panel { get; }
    public IconType HeroIcon { get; }
    public bool IsTagsVisible { get; }
    public bool IsPrimaryVisible { get; }
    public ImageSource PrimaryImage { get; }
    public Button.ButtonContentLayout PrimaryContentLayout { get; }
    public bool IsAuthorizationInline { get; }
    public bool IsAuthorizationDetached { get; }
    public IReadOnlyList<DesktopUltimateEndNextStepItem> NextSteps { get; }

    /// <summary>
    /// The hero icon follows the tone (done, waiting, needs action). The primary button shows
    /// only with an action: downloading the UPO has the download image on its left, every other
    /// action a chevron on its right. An authorization with next steps (single declaration) is
    /// shown below the panel with them, the first step marked current; without them, inside it.
    /// </summary>
    public DesktopUltimateEndPanelItem(UltimateEndPanelItem panel)
    {
        Panel = panel;
        HeroIcon = panel.Tone switch
        {
            SharedInterface.Enums.UltimateEndPanelTone.Neutral => IconType.CheckmarkWhite,
            SharedInterface.Enums.UltimateEndPanelTone.Queued => IconType.ClockWhite,
            _ => IconType.ExclamationWhite,
        };
        IsTagsVisible = !string.IsNullOrEmpty(panel.Who) || !string.IsNullOrEmpty(panel.Pill) || !string.IsNullOrEmpty(panel.Code);
        IsPrimaryVisible = panel.PrimaryAction is not null;
        var isDownload = panel.PrimaryAction == SharedInterface.Enums.UltimateEndAction.DownloadUpo;
        PrimaryImage = isDownload ? downloadImage : chevronImage;
        PrimaryContentLayout = isDownload ? imageLeftLayout : imageRightLayout;
        NextSteps = panel.Authorization?.NextSteps
            .Select((text, index) => new DesktopUltimateEndNextStepItem((index + 1).ToString(), text, index == 0))
            .ToList() ?? [];
        IsAuthorizationInline = panel.Authorization is not null && NextSteps.Count == 0;
        IsAuthorizationDetached = panel.Authorization is not null && NextSteps.Count > 0;
    }
}
