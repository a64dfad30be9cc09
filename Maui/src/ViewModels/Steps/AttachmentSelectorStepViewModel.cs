/*
 * Builds the attachment selection screen from an AttachmentSelectorStep. Each group becomes an
 * AttachmentGroupViewModel whose items report payer and spouse changes to
 * OnAttachmentChangedAsync. Each change is written through the wizard value service as a one-entry
 * AttachmentSelectorInput, and the navigation controller then refreshes the fields. Refresh
 * rebuilds every group from the step it is given. Next and Back pass straight to the navigation
 * controller.
 */
#nullable enable
using System.Collections.ObjectModel;
using System.Windows.Input;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using SharedInterface.Resources.Translations;

namespace Maui.ViewModels.Steps;

public sealed partial class AttachmentSelectorStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IOverlayStep
{
    [ObservableProperty]
    private string title = string.Empty;

    [ObservableProperty]
    private ObservableCollection<AttachmentGroupViewModel> groups = new();

    private readonly IWizardNavigationController navigation;
    private readonly IWizardValueService wizardValueService;
    private bool isSubWizard;

    [ObservableProperty]
    private bool isEditOverlayVisible;

    [ObservableProperty]
    private ICommand? onEditOverlayTappedCommand;

    private ICommand? nextCommand;
    private ICommand? backCommand;

    /// <summary>
    /// Each command is created on first read and reused afterwards.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    public AttachmentSelectorStepViewModel(IWizardNavigationController navigation, IWizardValueService wizardValueService)
    {
        this.navigation = navigation;
        this.wizardValueService = wizardValueService;
    }

    public Task InitializeAsync(ApplicationLogic.Models.WizardsSteps.IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        // Kept so that every later change is written to the sub-wizard or the main wizard, as
        // chosen at initialization.
        this.isSubWizard = isSubWizard;
        LoadGroups((AttachmentSelectorStep)step);
        return Task.CompletedTask;
    }

    public void Refresh(ApplicationLogic.Models.WizardsSteps.IWizardUiStep step)
        => LoadGroups((AttachmentSelectorStep)step);

    private void LoadGroups(AttachmentSelectorStep step)
    {
        Title = step.Title;

        var groupVms = new List<AttachmentGroupViewModel>();
        foreach (var group in step.Groups)
        {
            var items = new List<AttachmentItemViewModel>();
            foreach (var item in group.Items)
            {
                var itemVm = new AttachmentItemViewModel(group.FormName, item);
                // Both sides report to the same handler, which forwards whatever change object it
                // receives without inspecting it.
                itemVm.Payer.Changed += OnAttachmentChangedAsync;
                itemVm.Spouse.Changed += OnAttachmentChangedAsync;
                items.Add(itemVm);
            }

            // A side the group doesn't offer gets an empty header.
            var payerHeader = group.IsPayerAvailable ? CommonResources.Taxpayer : string.Empty;
            var spouseHeader = group.IsSpouseAvailable ? CommonResources.Spouse : string.Empty;
            groupVms.Add(new AttachmentGroupViewModel(group.FormName, payerHeader, spouseHeader, items));
        }

        // Assigning a new collection rather than editing the old one raises a single property
        // change for Groups.
        Groups = new ObservableCollection<AttachmentGroupViewModel>(groupVms);
    }

    private async Task OnAttachmentChangedAsync(AttachmentChange change)
    {
        // The value is saved before the fields are refreshed, so the refresh sees the new
        // selection; if SetValueAsync throws, the refresh is skipped.
        await wizardValueService.SetValueAsync(new AttachmentSelectorInput([change]), isSubWizard);
        await navigation.RefreshFieldsAsync();
    }

    private Task NextAsync() => navigation.NextAsync();

    private Task BackAsync() => navigation.BackAsync();
}
