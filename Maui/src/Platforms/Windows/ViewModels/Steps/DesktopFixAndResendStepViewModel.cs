/*
 * Builds one field view model per wizard field, subscribes to their save, hint and income events,
 * and routes every edit through OnFieldSaveRequested into ApplyValueAsync. ApplyValueAsync sends
 * the value to the wizard value service, shows the returned error, refreshes the income help and,
 * for name fields, refreshes name hints. Each started save is kept in pendingSaves until
 * WaitForPendingOperationsAsync awaits and clears them, which LoadIncomeAsync does before reading
 * the current step. Results that change bound properties after an await are marshalled to the main
 * thread.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using SharedInterface.Resources.Translations.Wizard;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Maui.Abstraction;
using Maui.Helpers;
using Maui.ViewModels.Steps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>Fix-and-resend step: editable fields with name hints and an authorization-income helper.</summary>
public sealed partial class DesktopFixAndResendStepViewModel: ObservableObject, IWizardStepViewModel, IStepWithFields, IHasPendingOperations
{
	private const string firstNameKey = "FirstName";
	private const string lastNameKey = "LastName";
	private const string formAuthorizationKey = "FormAuthorization";
	/// <summary>
	/// Used only for the loaded income, so "F2" yields two decimals with a comma separator, e.g.
	/// 1234.5 becomes "1234,50".
	/// </summary>
	private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");

	private readonly IWizardNavigationController navigation;
	private readonly IWizardValueService wizardValueService;
	private readonly IMetricsService metricsService;
	private readonly IVeldaniaService veldaniaService;
	private readonly IAsyncSubWizardFlowServiceDecorator subWizardFlowService;
	private readonly IAuthService authService;
	private readonly IDesktopModalNavigationService modalNavigationService;

	/// <summary>
	/// Saves are started without being awaited; this list is the only handle on them until
	/// WaitForPendingOperationsAsync drains it.
	/// </summary>
	private readonly List<Task> pendingSaves = [];
	/// <summary>
	/// Names as the model last reported them, from the step's initial values and from
	/// FieldStepUpdate results, not from the fields' typed Text.
	/// </summary>
	private string modelFirstName = string.Empty;
	private string modelLastName = string.Empty;
	private bool isSubWizard;
	private DesktopFixAndResendFieldViewModel? firstNameField;
	private DesktopFixAndResendFieldViewModel? lastNameField;
	/// <summary>
	/// Names of the last lookup that finished; compared case-insensitively to skip repeated queries
	/// for the same pair.
	/// </summary>
	private string? lastQueriedFirstName;
	private string? lastQueriedLastName;
	/// <summary>
	/// Incremented per lookup; a response whose captured version no longer matches is dropped, so a
	/// slow older response cannot overwrite newer hints.
	/// </summary>
	private int hintsRequestVersion;

	[ObservableProperty]
	public partial string TileName { get; set; } = string.Empty;

	[ObservableProperty]
	public partial string TileComment { get; set; } = string.Empty;

	[ObservableProperty] public partial IncomeHelpViewModel? IncomeHelp { get; set; }

	private global::System.Windows.Input.ICommand? nextCommand;

	/// <summary>
	/// Created on first access and cached for later reads.
	/// </summary>
	global::System.Windows.Input.ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(navigation.NextAsync);

	private global::System.Windows.Input.ICommand? backCommand;

	global::System.Windows.Input.ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(navigation.BackAsync);

	public ObservableCollection<DesktopFixAndResendFieldViewModel> Fields { get; } = new();

	public DesktopFixAndResendStepViewModel(
		IWizardNavigationController navigation,
		IWizardValueService wizardValueService,
		IMetricsService metricsService,
		IVeldaniaService veldaniaService,
		IAsyncSubWizardFlowServiceDecorator subWizardFlowService,
		IAuthService authService,
		IDesktopModalNavigationService modalNavigationService)
	{
		this.navigation = navigation;
		this.wizardValueService = wizardValueService;
		this.metricsService = metricsService;
		this.veldaniaService = veldaniaService;
		this.subWizardFlowService = subWizardFlowService;
		this.authService = authService;
		this.modalNavigationService = modalNavigationService;
	}

	/// <inheritdoc />
	public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
	{
		metricsService.RecordStepReached(step.UniqueId);
		var fixAndResendStep = (FixAndResendStep)step;
		this.isSubWizard = isSubWizard;
		TileName = fixAndResendStep.TileName;
		TileComment = fixAndResendStep.TileComment;

		// Clearing first makes a repeated call rebuild the list instead of appending to it.
		Fields.Clear();
		var incomeHint = fixAndResendStep.IsPartner
			? SendAndPrintViewResources.IncomeHintPartner
			: SendAndPrintViewResources.IncomeHintPayerJoint;
		var isUserActive = authService.IsUserActive();

		foreach (var wizardField in fixAndResendStep.Fields)
		{
			// Only the authorization field gets the income description, and its load-income button
			// shows only when the user is active.
			var isAuthorizationField = wizardField.Key == formAuthorizationKey;
			var fieldViewModel = new DesktopFixAndResendFieldViewModel(
				wizardField,
				isAuthorizationField ? incomeHint : null,
				isAuthorizationField && isUserActive);
			fieldViewModel.SaveRequested += OnFieldSaveRequested;
			fieldViewModel.HintApplied += OnHintApplied;
			fieldViewModel.LoadIncomeRequested += OnLoadIncomeRequested;
			Fields.Add(fieldViewModel);

			// The name fields are remembered so SetHints can later assign hints to them directly.
			if (wizardField.Key == firstNameKey)
			{
				firstNameField = fieldViewModel;
				modelFirstName = wizardField.Value ?? string.Empty;
			}
			else if (wizardField.Key == lastNameKey)
			{
				lastNameField = fieldViewModel;
				modelLastName = wizardField.Value ?? string.Empty;
			}
		}

		// Income help exists only when the step has an authorization field; RefreshIncomeHelpAsync
		// returns early while it is null.
		IncomeHelp = fixAndResendStep.Fields.Any(field => field.Key == formAuthorizationKey)
			? new IncomeHelpViewModel(
				2024,
				fixAndResendStep.IsPartner,
				NominativeReference(fixAndResendStep.IsPartner, modelFirstName),
				GenitiveReference(fixAndResendStep.IsPartner, modelFirstName),
				fixAndResendStep.IdentityNumber ?? string.Empty)
			: null;

		return Task.CompletedTask;
	}

	/// <summary>
	/// SavedValue is updated before the async save starts, so saving the same text again while the
	/// first call is in flight starts no second call; e.g. saving "Anna" twice issues one
	/// SetValueAsync.
	/// </summary>
	private void OnFieldSaveRequested(object? sender, EventArgs _)
	{
		var field = (DesktopFixAndResendFieldViewModel)sender!;
		var value = field.Text ?? string.Empty;
		if (value == field.SavedValue)
			return;

		field.SavedValue = value;
		pendingSaves.Add(ApplyValueAsync(field, value));
	}

	/// <summary>
	/// Order matters: the error is applied first, then the income help reads the updated step, and
	/// only name fields refresh the model names before querying hints.
	/// </summary>
	private async Task ApplyValueAsync(DesktopFixAndResendFieldViewModel field, string value)
	{
		var result = await wizardValueService.SetValueAsync(new FixAndResendInput(field.Key, value), isSubWizard);
		// A missing key yields null, which clears any previous error on this field.
		field.Error = result.Errors.GetValueOrDefault(field.Key);
		await RefreshIncomeHelpAsync();

		if (field.Key is firstNameKey or lastNameKey)
		{
			ApplyModelNames(result);
			await RefreshNameHintsAsync();
		}
	}

	private async Task RefreshIncomeHelpAsync()
	{
		// The current step is re-read so the person reference uses the first name and identity
		// number after the save, not the values from initialization.
		if (IncomeHelp is null || await subWizardFlowService.GetCurrentStepAsync() is not FixAndResendStep step)
			return;

		var firstName = step.Fields.FirstOrDefault(field => field.Key == firstNameKey)?.Value;
		var nominative = NominativeReference(step.IsPartner, firstName);
		var genitive = GenitiveReference(step.IsPartner, firstName);

		// This runs after awaits, so the bound IncomeHelp is updated on the main thread.
		await MainThread.InvokeOnMainThreadAsync(() => IncomeHelp?.UpdatePerson(nominative, genitive, step.IdentityNumber ?? string.Empty));
	}

	private static string NominativeReference(bool isPartner, string? firstName) =>
		SendAndPrintPersonViewModel.Reference(
			isPartner ? SendAndPrintViewResources.RolePartner : SendAndPrintViewResources.RolePayer,
			firstName);

	private static string GenitiveReference(bool isPartner, string? firstName) =>
		SendAndPrintPersonViewModel.Reference(
			isPartner ? SendAndPrintViewResources.RolePartnerGenitive : SendAndPrintViewResources.RolePayerGenitive,
			firstName);

	/// <summary>
	/// If the update is not a FieldStepUpdate, the loop runs zero times and the stored names stay
	/// unchanged.
	/// </summary>
	private void ApplyModelNames(StepApplyResult result)
	{
		foreach (var update in (result.Update as FieldStepUpdate)?.Updates ?? [])
		{
			if (update.Name == firstNameKey)
				modelFirstName = update.Value ?? string.Empty;
			else if (update.Name == lastNameKey)
				modelLastName = update.Value ?? string.Empty;
		}
	}

	private async Task RefreshNameHintsAsync()
	{
		// With both names blank, hints are cleared without querying the service.
		if (string.IsNullOrWhiteSpace(modelFirstName) && string.IsNullOrWhiteSpace(modelLastName))
		{
			await MainThread.InvokeOnMainThreadAsync(() => SetHints([], []));
			return;
		}

		// Case-insensitive, so changing "anna" to "Anna" keeps the current hints and sends no
		// query.
		if (string.Equals(modelFirstName, lastQueriedFirstName, StringComparison.OrdinalIgnoreCase)
			&& string.Equals(modelLastName, lastQueriedLastName, StringComparison.OrdinalIgnoreCase))
		{
			return;
		}

		// The names are copied before the await so the lookup and the filtering use the same pair
		// even if a later save changes the fields.
		var firstName = modelFirstName;
		var lastName = modelLastName;
		var version = ++hintsRequestVersion;
		var result = await veldaniaService.GetNameHintsAsync(firstName, lastName, CancellationToken.None);
		if (version != hintsRequestVersion)
			return;

		// Recorded even on failure, so the same pair is not queried again until one name changes.
		lastQueriedFirstName = firstName;
		lastQueriedLastName = lastName;
		if (result.IsFailure)
		{
			await MainThread.InvokeOnMainThreadAsync(() => SetHints([], []));
			return;
		}

		// Each list is filtered against its own name: a blank name or an exact match empties that
		// list.
		var firstNameHints = FilterHints(result.Value.Names, firstName);
		var lastNameHints = FilterHints(result.Value.Surnames, lastName);
		await MainThread.InvokeOnMainThreadAsync(() => SetHints(firstNameHints, lastNameHints));
	}

	private void SetHints(IReadOnlyCollection<string> firstNameHints, IReadOnlyCollection<string> lastNameHints)
	{
		if (firstNameField is not null)
			firstNameField.Hints = firstNameHints;
		if (lastNameField is not null)
			lastNameField.Hints = lastNameHints;
	}

	/// <remarks>An exact match drops the list, so accepting a hint does not immediately offer it back.</remarks>
	private static IReadOnlyCollection<string> FilterHints(IReadOnlyCollection<string> hints, string? current) =>
		string.IsNullOrWhiteSpace(current) || hints.Any(h => string.Equals(h, current, StringComparison.OrdinalIgnoreCase))
			? []
			: hints;

	private void OnLoadIncomeRequested(DesktopFixAndResendFieldViewModel field)
	{
		// The task is discarded; the event handler cannot await it.
		_ = LoadIncomeAsync(field);
	}

	private async Task LoadIncomeAsync(DesktopFixAndResendFieldViewModel field)
	{
		// Pending saves finish first so the step read next reflects the latest TIN and PESEL
		// values.
		await WaitForPendingOperationsAsync();
		if (await subWizardFlowService.GetCurrentStepAsync() is not FixAndResendStep step)
			return;

		var income = await modalNavigationService.OpenIncomeSelectionModalAsync(
			step.TIN ?? string.Empty,
			step.PESEL ?? string.Empty);
		// A null result means no income was chosen, and the field is left untouched.
		if (income is null)
			return;

		field.Text = income.Value.ToString("F2", polishCulture);
		// The loaded value goes through the normal save path, including the unchanged-value check.
		OnFieldSaveRequested(field, EventArgs.Empty);
	}

	private void OnHintApplied(object? sender, string hint)
	{
		var field = (DesktopFixAndResendFieldViewModel)sender!;
		// Hints are cleared before the text changes so the applied hint disappears at once, before
		// the save's lookup runs.
		field.Hints = [];
		field.Text = hint;
		OnFieldSaveRequested(field, EventArgs.Empty);
	}

	/// <inheritdoc />
	public async Task WaitForPendingOperationsAsync()
	{
		// Saves added while this await runs are not part of WhenAll, yet Clear removes them too.
		await Task.WhenAll(pendingSaves);
		pendingSaves.Clear();
	}

	/// <inheritdoc />
	public void SetErrors(IReadOnlyDictionary<string, string> errors)
	{
		// Every field is assigned, so fields absent from the dictionary get their error cleared.
		foreach (var field in Fields)
			field.Error = errors.GetValueOrDefault(field.Key);
	}

	/// <inheritdoc />
	public void ResetFieldError(string fieldKey)
	{
		// An unknown key leaves all errors unchanged.
		var field = Fields.FirstOrDefault(field => field.Key == fieldKey);
		if (field is not null)
			field.Error = null;
	}

	/// <inheritdoc />
	public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates) { }
}
