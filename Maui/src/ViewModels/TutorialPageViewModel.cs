/*
 * Runs a fixed six-page tutorial carousel before the camera screen. The constructor builds the
 * pages and one page indicator per page, and shows the first page. Whenever the carousel position
 * changes, the current item, the indicator highlights, the first/last flags and the swipe hint are
 * all updated from that one position. The complete and skip commands differ only in the metric
 * they record. Both then store a completion flag in preferences, remove this page and navigate to
 * the camera route.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ApplicationLogic.Enums;
using Maui.Helpers;
using Maui.Models;
using Maui.Resources.Translations.Pages;
using System.Collections.ObjectModel;

namespace Maui.ViewModels;

public partial class TutorialPageViewModel : ObservableObject
{
    /// <summary>
    /// Preference key that NextPageAsync sets to true on both completion and skip.
    /// </summary>
    private const string tutorialCompletedKey = "tutorial_completed";

    [ObservableProperty]
    private int currentPosition;

    [ObservableProperty]
    private CarouselItem currentItem;

    [ObservableProperty]
    private ObservableCollection<CarouselItem> items;

    [ObservableProperty]
    private ObservableCollection<PageIndicator> pageIndicators = [];

    [ObservableProperty]
    private string swipeText;

    public bool IsFirstPage => CurrentPosition == 0;

    public bool IsNotFirstPage => !IsFirstPage;

    /// <summary>
    /// Reads Items, so Items must be assigned before anything asks for this value. With the six
    /// pages built below, the last position is 6 - 1 = 5.
    /// </summary>
    public bool IsLastPage => CurrentPosition == (Items.Count - 1);

    public bool IsNotLastPage => !IsLastPage;

    public TutorialPageViewModel()
    {
        // Set directly because CurrentPosition starts at its default of 0, and the change handler
        // that normally picks this text does not run until the position actually changes.
        SwipeText = TutorialPageResources.SwipeFirstPageText;
        Items =
        [
            new CarouselItem
            {
                PageIndex = 0,
                Title = TutorialPageResources.PhotoWillBeTakenAutomaticallyText,
                Text = TutorialPageResources.FollowInstructionsText
            },
            new CarouselItem
            {
                PageIndex = 1,
                Title = TutorialPageResources.PitTaxTutorialText,
                Text = TutorialPageResources.ProcessControlInfoText,
                Tiles =
                [
                    new TutorialTile { Title = TutorialPageResources.StepOneText, Text = TutorialPageResources.PrepareTaxDocumentsInstruction },
                    new TutorialTile { Title = TutorialPageResources.StepTwoText, Text = TutorialPageResources.TakeDeclarationPhotoText },
                    new TutorialTile
                    {
                        Title = TutorialPageResources.StepThreeText, Text = TutorialPageResources.FillAdditionalInfoText
                    }
                ]
            },
            new CarouselItem
            {
                PageIndex = 2,
                Image = "tutorial_1.png",
                Title = TutorialPageResources.GoodPhotoGuideText,
                IconItems =
                [
                    new IconTextItem { Icon = IconType.Checkmark, Text = TutorialPageResources.ClearDataText },
                    new IconTextItem { Icon = IconType.Checkmark, Text = TutorialPageResources.EvenLightingDocumentText },
                    new IconTextItem { Icon = IconType.Checkmark, Text = TutorialPageResources.FrameCoversEntireDocumentText }
                ]
            },
            new CarouselItem
            {
                PageIndex = 3,
                Image = "tutorial_4.png",
                Title = TutorialPageResources.ShowAllCornersInstructionText,
                IsWrong = true,
                IconItems =
                [
                    new IconTextItem { Icon = IconType.XMark, Text = TutorialPageResources.ClearDataText },
                    new IconTextItem { Icon = IconType.Checkmark, Text = TutorialPageResources.EvenLightingDocumentText },
                    new IconTextItem { Icon = IconType.Clop, Text = TutorialPageResources.FrameCoversEntireDocumentText }
                ]
            },
            new CarouselItem
            {
                PageIndex = 4,
                Image = "tutorial_2.png",
                Title = TutorialPageResources.KeepPhoneStillInstructionText,
                IsWrong = true,
                IconItems =
                [
                    new IconTextItem { Icon = IconType.Clop, Text = TutorialPageResources.ClearDataText },
                    new IconTextItem { Icon = IconType.Checkmark, Text = TutorialPageResources.EvenLightingDocumentText },
                    new IconTextItem { Icon = IconType.Checkmark, Text = TutorialPageResources.FrameCoversEntireDocumentText }
                ]
            },
            new CarouselItem
            {
                PageIndex = 5,
                Image = "tutorial_3.png",
                Title = TutorialPageResources.EnableLightInstructionText,
                IsWrong = true,
                IconItems =
                [
                    new IconTextItem { Icon = IconType.XMark, Text = TutorialPageResources.ClearDataText },
                    new IconTextItem { Icon = IconType.Clop, Text = TutorialPageResources.EvenLightingDocumentText },
                    new IconTextItem { Icon = IconType.Checkmark, Text = TutorialPageResources.FrameCoversEntireDocumentText }
                ]
            }
        ];

        // Must run after Items is assigned, because it sizes the indicator list from Items.Count.
        InitializePageIndicators();

        // Set explicitly for the same reason as SwipeText: the initial position 0 never triggers
        // OnCurrentPositionChanged.
        CurrentItem = Items.FirstOrDefault();
    }

    /// <summary>
    /// Builds one indicator per item, numbered 0..Count-1, and marks only the one matching the
    /// current position as active. At construction that is index 0.
    /// </summary>
    private void InitializePageIndicators()
    {
        var indicators = new List<PageIndicator>(Items.Count);
        for (int i = 0; i < Items.Count; i++)
        {
            var indicator = new PageIndicator
            {
                Index = i,
                IsActive = i == CurrentPosition
            };

            indicators.Add(indicator);
        }

        // Replaces the whole collection through the generated setter, so bindings receive one
        // change notification instead of one per added item.
        PageIndicators = new ObservableCollection<PageIndicator>(indicators);
    }

    [RelayCommand]
    private static async Task CompleteAsync()
    {
        // The argument separates the two paths: true for complete, false for skip.
        AppMetrics.RecordTutorialClick(true);
        await NextPageAsync();
    }

    [RelayCommand]
    private static async Task SkipAsync()
    {
        AppMetrics.RecordTutorialClick(false);
        await NextPageAsync();
    }

    private static async Task NextPageAsync()
    {
        // The flag is written before navigating, so it is stored even if navigation throws.
        Preferences.Set(tutorialCompletedKey, true);
        // The pop is not animated, so the tutorial is gone before routing to the camera page.
        await Shell.Current.Navigation.PopAsync(false);
        await Shell.Current.GoToAsync("CameraPage");
    }

    partial void OnCurrentPositionChanged(int value)
    {
        // Out-of-range positions leave CurrentItem unchanged. The indicator loop still runs; no
        // index matches, so every indicator ends up inactive.
        if (value >= 0 && value < Items.Count)
        {
            CurrentItem = Items[value];
        }

        foreach (var indicator in PageIndicators)
        {
            indicator.IsActive = indicator.Index == CurrentPosition;
        }

        // These four are computed properties with no backing field, so a position change must
        // announce them by hand.
        OnPropertyChanged(nameof(IsFirstPage));
        OnPropertyChanged(nameof(IsNotFirstPage));
        OnPropertyChanged(nameof(IsLastPage));
        OnPropertyChanged(nameof(IsNotLastPage));

        // IsFirstPage is tested first. Positions 1–4 get the continue hint and 5 gets the go-back
        // hint. With a single item, position 0 would be both first and last, and the first-page
        // text wins.
        SwipeText = IsFirstPage ? TutorialPageResources.SwipeFirstPageText
            : IsLastPage ? TutorialPageResources.SwipeToGoBackText : TutorialPageResources.SwipeToContinueText;
    }
}
