/*
 * Supplies the home page with fixed texts and two commands. The texts come from translation
 * resources and are computed once. One command starts a new draft for a chosen settlement mode
 * with TaxYearLibrary.Pit2025 through the wizard navigation service. The other hands off to the
 * cloud declarations service to open a saved declaration.
 */
using System.Collections.Generic;
using ApplicationLogic.Enums;
using Maui.Abstraction;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Domain.Wizard;
using SharedInterface.Resources.Translations.Pages;

namespace Maui.ViewModels.Desktop;

public partial class HomePageViewModel : ObservableObject
{
    private readonly IWizardNavigationService wizardNavigationService;
    private readonly ICloudDeclarationsService cloudDeclarationsService;

    /// <summary>
    /// The tax year 2025 is fixed here and again in StartSettlementAsync through
    /// TaxYearLibrary.Pit2025, so both must change together.
    /// </summary>
    public string HeaderTitle { get; } = string.Format(HomePageResources.HeaderTitle, 2025);

    /// <summary>
    /// Titles are upper-cased with the current culture when the view model is built, so a later
    /// culture change doesn't update them.
    /// </summary>
    public string Tile1Title { get; } = HomePageResources.Tile1Title.ToUpper();
    public string Tile2Title { get; } = HomePageResources.Tile2Title.ToUpper();
    public string Tile3Title { get; } = HomePageResources.Tile3Title.ToUpper();
    public string BadgeAccessLabel { get; } = HomePageResources.BadgeAccessLabel;

    /// <summary>
    /// Each tile's description is a fixed list of resource strings: two items for the first tile
    /// and one for each of the others.
    /// </summary>
    public IReadOnlyList<string> Tile1DescriptionItems { get; } =
    [
        HomePageResources.Tile1DescItem1,
        HomePageResources.Tile1DescItem2,
    ];

    public IReadOnlyList<string> Tile2DescriptionItems { get; } =
    [
        HomePageResources.Tile2DescItem1,
    ];

    public IReadOnlyList<string> Tile3DescriptionItems { get; } =
    [
        HomePageResources.Tile3DescItem1,
    ];

    public HomePageViewModel(IWizardNavigationService wizardNavigationService,
        ICloudDeclarationsService cloudDeclarationsService)
    {
        this.wizardNavigationService = wizardNavigationService;
        this.cloudDeclarationsService = cloudDeclarationsService;
    }

    /// <summary>
    /// The toolkit turns this into an async StartSettlementCommand with a SettlementMode parameter;
    /// by default it can't start again until the returned navigation task finishes.
    /// </summary>
    [RelayCommand]
    private Task StartSettlementAsync(SettlementMode mode) =>
        wizardNavigationService.NavigateToNewDraftAsync(mode, TaxYearLibrary.Pit2025);

    [RelayCommand]
    private Task OpenSavedDeclarationAsync() => cloudDeclarationsService.OpenSavedDeclarationAsync();
}
