using System.Linq;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.ViewModels.Steps;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Windows view model of <see cref="ChooseWayStep"/>. The step offers a choice of action via <see cref="ApplicationLogic.Models.WizardsObjects.ChooseWayAction"/> (e.g. 'Send', 'Print'). This view model holds the title and action availability of the step and commits the selection through the shared value service.
/// </summary>
public sealed partial class ChooseWayStepViewModel : ObservableObject, IWizardStepViewModel, IOverlayStep
{
    /// <summary>
    /// These codes must match ChooseWayAction.Code exactly, because the availability checks compare
    /// them ordinally and case-sensitively.
    /// </summary>
    private const string sendActionCode = "Send";
    private const string printActionCode = "Print";

    private readonly IWizardNavigationController navigation;
    private readonly IWizardValueService wizardValueService;
    private readonly IDialogService dialogService;
    private readonly IMetricsService metricsService;

    private bool isSubWizard;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    [ObservableProperty]
    private string title = string.Empty;

    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(SendCommand))]
    private bool isSendEnabled;

    [ObservableProperty]
    private bool isPrintEnabled;

    [ObservableProperty]
    private bool isEditOverlayVisible;

    [ObservableProperty]
    private ICommand? onEditOverlayTappedCommand;

    /// <summary>
    /// Binding of the next command required by the <see cref="IWizardStepViewModel"/> interface. It commits the Send action.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(SendAsync);

    /// <summary>
    /// Binding of the back command required by the <see cref="IWizardStepViewModel"/> interface.
    /// </summary>
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    /// <summary>
    /// Initializes a new instance of the <see cref="ChooseWayStepViewModel"/> class.
    /// </summary>
    /// <param name="navigation">The navigation controller.</param>
    /// <param name="wizardValueService">The shared wizard value service.</param>
    /// <param name="dialogService">The dialog service used to surface submission errors.</param>
    /// <param name="metricsService">The metrics service.</param>
    public ChooseWayStepViewModel(IWizardNavigationController navigation, IWizardValueService wizardValueService, IDialogService dialogService, IMetricsService metricsService)
    {
        this.navigation = navigation;
        this.wizardValueService = wizardValueService;
        this.dialogService = dialogService;
        this.metricsService = metricsService;
    }

    /// <summary>
    /// Transfers the step data to the view model, sets the title and action availability.
    /// </summary>
    /// <param name="step">The step to display.</param>
    /// <param name="isSubWizard">Flag indicating that the step runs inside a sub wizard.</param>
    /// <returns>A completed task.</returns>
    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        // The cast throws InvalidCastException if the step is not a ChooseWayStep. Callers must
        // pass only that step type.
        var choiceStep = (ChooseWayStep)step;
        this.isSubWizard = isSubWizard;

        Title = choiceStep.Title;
        // Send is offered only when the step lists an action with code "Send". Because
        // SendCommand's CanExecute is tied to this flag, setting it here also re-evaluates the
        // Send button. The interface NextCommand is built separately and does not check the flag.
        IsSendEnabled = choiceStep.Actions.Any(a => a.Code == sendActionCode);
        // Print has no CanExecute guard, so this flag only drives visibility or enabled state
        // through binding. PrintCommand itself can still run when the flag is false.
        IsPrintEnabled = choiceStep.Actions.Any(a => a.Code == printActionCode);

        return Task.CompletedTask;
    }

    /// <summary>
    /// Commits the choice with the Send action.
    /// </summary>
    /// <returns>Task representing the asynchronous operation.</returns>
    [RelayCommand(CanExecute = nameof(IsSendEnabled))]
    private Task SendAsync() => ChooseAsync(sendActionCode);

    /// <summary>
    /// Commits the choice with the Print action.
    /// </summary>
    /// <returns>Task representing the asynchronous operation.</returns>
    [RelayCommand]
    private Task PrintAsync() => ChooseAsync(printActionCode);

    /// <summary>
    /// Commits the choice of the given action code via the shared value service. Shows the errors when the choice is rejected, otherwise reloads the current step.
    /// </summary>
    /// <param name="actionCode">The action code to save (the <see cref="ApplicationLogic.Models.WizardsObjects.ChooseWayAction.Code"/>).</param>
    /// <returns>Task representing the asynchronous operation.</returns>
    private async Task ChooseAsync(string actionCode)
    {
        var result = await wizardValueService.SetValueAsync(
            new ChooseWayInput(actionCode),
            isSubWizard);

        // A rejected choice leaves navigation untouched, so the user stays on this step with the
        // same options. All error messages are joined by newlines into one alert. For example, two
        // errors give a two-line message.
        if (result.Errors.Count > 0)
        {
            var errorMessage = string.Join("\n", result.Errors.Values);
            await dialogService.ShowAlertAsync(errorMessage, "OK", IconType.ExclamationCircle);
            return;
        }

        // On success the current step is reloaded instead of moving forward. The value service
        // decides which step follows the committed choice.
        await navigation.LoadCurrentStepAsync();
    }

    /// <summary>
    /// Navigates back to the previous step without saving anything.
    /// </summary>
    /// <returns>Task representing the asynchronous operation.</returns>
    private Task BackAsync() => navigation.BackAsync();
}
