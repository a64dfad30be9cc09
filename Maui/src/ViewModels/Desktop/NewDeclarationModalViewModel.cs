/*
 * Backs the modal that starts a new declaration. It builds one option per entry in
 * WizardConsts.Years and keeps the chosen year's library and a settlement mode. Next closes the
 * modal and then passes both values to the wizard navigation service to open a new draft. Choosing
 * a year before 2025 does not change the selection. Instead the user is sent to the previous-years
 * redirect.
 */
using Maui.Abstraction;
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Domain.Wizard;
using System.Collections.Generic;
using System.Linq;

namespace Maui.ViewModels.Desktop;

public partial class NewDeclarationModalViewModel : ObservableObject
{
    private readonly INavigationService navigationService;
    private readonly IWizardNavigationService wizardNavigationService;
    private readonly IPreviousYearsRedirectService previousYearsRedirectService;
    private TaxYearLibrary selectedLibrary;
    private SettlementMode selectedMode;

    public IReadOnlyList<YearOptionViewModel> Years { get; }

    [ObservableProperty]
    private bool isWizardFormSelected;

    [ObservableProperty]
    private bool isActiveFormSelected;

    public NewDeclarationModalViewModel(
        INavigationService navigationService,
        IWizardNavigationService wizardNavigationService,
        IPreviousYearsRedirectService previousYearsRedirectService)
    {
        Years = new List<YearOptionViewModel>(WizardConsts.Years.Select(year =>
            new YearOptionViewModel(year.Year, year.Library)));

        this.navigationService = navigationService;
        this.wizardNavigationService = wizardNavigationService;
        this.previousYearsRedirectService = previousYearsRedirectService;
        // Preselects the first year, which assumes WizardConsts.Years has at least one entry, so
        // that Next always has a library to pass.
        ApplyYear(Years[0]);
        SelectMode(SettlementMode.Wizard);
    }

    [RelayCommand]
    private async Task SelectYearAsync(YearOptionViewModel year)
    {
        // For example, 2026 is applied directly. For 2024 the current selection stays, and the
        // modal closes only if the redirect service returns true.
        if (year.Year >= 2025)
        {
            ApplyYear(year);
            return;
        }

        if (await previousYearsRedirectService.ConfirmAndOpenWebAsync())
        {
            await navigationService.PopModalAsync(true);
        }
    }

    private void ApplyYear(YearOptionViewModel year)
    {
        selectedLibrary = year.Library;
        foreach (var item in Years)
        {
            // Compares instances rather than values, so only the exact option object passed in is
            // marked selected.
            item.IsSelected = ReferenceEquals(item, year);
        }
    }

    [RelayCommand]
    private void SelectMode(SettlementMode mode)
    {
        selectedMode = mode;
        IsWizardFormSelected = mode == SettlementMode.Wizard;
        // For any other mode, both flags end up false.
        IsActiveFormSelected = mode == SettlementMode.ActiveForm;
    }

    [RelayCommand]
    private async Task NextAsync()
    {
        // Closes the modal before the draft navigation starts.
        await navigationService.PopModalAsync(true);
        await wizardNavigationService.NavigateToNewDraftAsync(selectedMode, selectedLibrary);
    }
}
