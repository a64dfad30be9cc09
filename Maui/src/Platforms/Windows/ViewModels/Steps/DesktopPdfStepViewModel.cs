/*
 * Drives a Windows wizard step where the user picks or drops a PDF, optionally enters a password,
 * and loads it. A chosen file is measured and, if within the size limit, read into memory. Its
 * size and whether its bytes contain "/Encrypt" are then written to the sub-wizard's file field,
 * and the step the flow returns is re-read by ApplyStep to find the file, button and password
 * fields. Loading sends the bytes and password to the PDF service and writes the extracted values
 * back as OCR input. On success it switches navigation to OCR mode and reloads the current step.
 * The visibility flags are derived in RefreshVisibility from IsBusy, IsFileSelected,
 * IsFileTooLarge and the fields found.
 */
using System.Windows.Input;

using ApplicationLogic.Enums;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;

using Maui.Abstraction;
using Maui.ViewModels.Steps;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// ViewModel para la pantalla preparada del paso que sustituye a los formularios para PDFs
/// </summary>
public sealed partial class DesktopPdfStepViewModel : ObservableObject, IWizardStepViewModel, ISelfCompletingStepViewModel, IDisposable
{
    #region Fields

    /// <summary>
    /// The same number builds FileTooLargeText, so the limit and the message it shows stay in step.
    /// </summary>
    private const int MaxPdfSizeMb = 20;
    /// <summary>
    /// MaxPdfSizeMb in bytes; the message shown to the user names the megabytes.
    /// </summary>
    private const long MaxPdfSizeBytes = MaxPdfSizeMb * 1024 * 1024;
    /// <summary>
    /// Holds the last selected file's contents; it stays empty for an oversized file, whose Load
    /// button is hidden.
    /// </summary>
    private byte[] pdfBytes = [];
    private readonly IWizardNavigationController navigation;
    private readonly IMetricsService metricsService;
    private readonly ISubWizardFlowService subWizardFlowService;
    private readonly IPdfService pdfService;
    private readonly IDialogService dialogService;
    /// <summary>
    /// These three are looked up again on every ApplyStep and are null when the current step has no
    /// matching editable field, which makes the commands using them return early.
    /// </summary>
    private WizardField? fileField;
    private WizardField? passwordField;
    private WizardField? loadField;
    /// <summary>
    /// Set by Dispose and checked after the PDF processing await so a step that was left meanwhile
    /// stops updating its state.
    /// </summary>
    private bool isDisposed;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    #endregion

    #region Properties

    [ObservableProperty]
    private string? questionTitle;

    [ObservableProperty]
    private bool isFileSelected;

    [ObservableProperty]
    private bool isFileTooLarge;

    public string FileTooLargeText { get; } = string.Format(PdfDialogResources.FileTooLarge, MaxPdfSizeMb);

    [ObservableProperty]
    private string? fileName;

    [ObservableProperty]
    private bool isPickerVisible;

    [ObservableProperty]
    private bool isErrorVisible;

    [ObservableProperty]
    private bool isFileVisible;

    [ObservableProperty]
    private bool isPasswordVisible;

    [ObservableProperty]
    private string? passwordLabel;

    [ObservableProperty]
    private bool hasPasswordHelp;

    [ObservableProperty]
    private string password = string.Empty;

    [ObservableProperty]
    private bool showPassword;

    [ObservableProperty]
    private bool isLoadVisible;

    [ObservableProperty]
    private string? loadLabel;

    [ObservableProperty]
    private bool isBusy;

    /// <summary>
    /// While the file bytes are being read, LoadCommand cannot execute.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(LoadCommand))]
    private bool isReading;

    [ObservableProperty]
    private string? errorMessage;

    /// <summary>
    /// Raised from OnIsBusyChanged with the new IsBusy value.
    /// </summary>
    public event EventHandler<bool>? BusyChanged;

    #endregion

    #region Constructor

    public DesktopPdfStepViewModel(
        IWizardNavigationController navigation,
        IMetricsService metricsService,
        ISubWizardFlowService subWizardFlowService,
        IPdfService pdfService,
        IDialogService dialogService)
    {
        this.navigation = navigation;
        this.metricsService = metricsService;
        this.subWizardFlowService = subWizardFlowService;
        this.pdfService = pdfService;
        this.dialogService = dialogService;
    }

    #endregion

    #region IWizardStepViewModel Implementation

    /// <summary>
    /// Next does nothing here; this step advances itself when LoadAsync reloads the current step.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new RelayCommand(
        execute: () => { }
    );

    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(
        execute: navigation.BackAsync
    );

    #endregion

    #region IWizardStepViewModel methods

    public Task InitializeAsync(
        IWizardUiStep step,
        bool isSubWizard,
        string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        ApplyStep(step);
        return Task.CompletedTask;
    }

    #endregion

    #region Commands

    [RelayCommand]
    private async Task PickFileAsync()
    {
        // The filter limits the picker to .pdf files on WinUI.
        FilePickerFileType type = new(new Dictionary<DevicePlatform, IEnumerable<string>>
        {
            { DevicePlatform.WinUI, new List<string> { ".pdf" } }
        });

        FileResult? result = await FilePicker.Default.PickAsync(new PickOptions
        {
            FileTypes = type,
            PickerTitle = fileField?.Label
        });

        // A cancelled pick returns null and leaves the step unchanged.
        if (result == null) return;
        await SelectFileAsync(result.FullPath, result.FileName);
    }

    /// <summary>
    /// The display name comes from the path, e.g. "C:\docs\a.pdf" gives "a.pdf".
    /// </summary>
    [RelayCommand]
    private Task FileDroppedAsync(string path) => SelectFileAsync(path, Path.GetFileName(path));

    [RelayCommand]
    private void TogglePassword() => ShowPassword = !ShowPassword;

    [RelayCommand]
    private async Task PasswordUnfocusedAsync()
    {
        if (passwordField is null) return;
        ErrorMessage = null;
        // After saving the password, the step is re-applied so the field lookups follow whatever
        // step the flow now reports.
        await subWizardFlowService.SetValueAsync(new QuestionFormInput(passwordField.Key, Password));
        ApplyStep(subWizardFlowService.GetCurrentStep());
    }

    [RelayCommand]
    private Task ShowPasswordHelpAsync() => dialogService.ShowAlertAsync(
        passwordField?.Help ?? string.Empty, CommonResources.OK, IconType.Info);

    private bool CanLoad() => !IsReading;

    [RelayCommand(CanExecute = nameof(CanLoad))]
    private async Task LoadAsync()
    {
        // Ignores a second load while one is still processing.
        if (IsBusy) return;

        ErrorMessage = null;
        IsBusy = true;

        // An empty password is passed as null.
        var result = await pdfService.ProcessPdfAsync(pdfBytes, string.IsNullOrEmpty(Password) ? null :
            Password);

        // If disposed during processing, it returns with IsBusy still true and touches nothing
        // else.
        if (isDisposed) return;

        IsBusy = false;

        // A success with no values counts as a failure. Failures carrying the "ERR_7" code, and
        // empty successes, show ProcessFailed; any other failure shows the service's own error
        // text.
        if (result.IsFailure || result.Value.Count == 0)
        {
            ErrorMessage = result.IsFailure && result.Error != "ERR_7"
                ? result.Error
                : PdfDialogResources.ProcessFailed;
            return;
        }

        var applyResult = await subWizardFlowService.SetValueAsync(new OcrInput(result.Value));

        if (applyResult.Errors.Count > 0)
        {
            // Each validation error from the flow goes on its own line.
            ErrorMessage = string.Join(Environment.NewLine, applyResult.Errors.Values);
            return;
        }

        // The OCR mode is set before the reload so the next step is loaded in that mode.
        navigation.SetPitAdditionMode(PitAdditionMode.OCR);
        await navigation.LoadCurrentStepAsync();
    }

    #endregion

    #region Private methods

    private async Task SelectFileAsync(string path, string fileName)
    {
        // Selections are ignored while the step has no file field.
        if (fileField is null) return;

        var fileSize = new FileInfo(path).Length;

        FileName = fileName;
        ErrorMessage = null;
        IsFileSelected = true;
        IsFileTooLarge = fileSize > MaxPdfSizeBytes;
        IsReading = true;
        RefreshVisibility();

        try
        {
            pdfBytes = IsFileTooLarge ? [] : await File.ReadAllBytesAsync(path);
        }
        finally
        {
            // The finally block clears IsReading even if the read throws, so LoadCommand becomes
            // usable again.
            IsReading = false;
        }

        // The marker is searched anywhere in the raw bytes; an oversized file has no bytes, so it
        // is reported as not protected.
        var isPasswordProtected = pdfBytes.AsSpan().IndexOf("/Encrypt"u8) >= 0;

        // A new file discards any earlier password, both locally and in the flow.
        if (passwordField is not null && !string.IsNullOrEmpty(Password))
        {
            Password = string.Empty;
            await subWizardFlowService.SetValueAsync(new QuestionFormInput(passwordField.Key, string.Empty));
        }

        // The value is size and flag joined by a semicolon, e.g. 1048576 bytes with "/Encrypt"
        // present gives "1048576;True".
        await subWizardFlowService.SetValueAsync(
            new QuestionFormInput(fileField.Key, $"{fileSize};{isPasswordProtected}"));
        ApplyStep(subWizardFlowService.GetCurrentStep());
    }

    private void ApplyStep(IWizardUiStep step)
    {
        // Steps of any other type leave the current fields and labels as they were.
        if (step is not QuestionFormStep formStep) return;

        QuestionTitle = formStep.Questions.FirstOrDefault(q => q.Visible)?.Title;

        var editableFields = formStep.Questions
            .SelectMany(q => q.Fields)
            .Where(f => f.Editable)
            .ToList();

        fileField = editableFields
            .FirstOrDefault(f => f.DataType == ApplicationLogic.Enums.FieldType.FileDialog);
        loadField = editableFields
            .FirstOrDefault(f => f.DataType == ApplicationLogic.Enums.FieldType.Button);
        // The password field is the first visible editable field that is neither the file dialog
        // nor the button.
        passwordField = editableFields
            .FirstOrDefault(f => f.Visible
                && f.DataType != ApplicationLogic.Enums.FieldType.FileDialog
                && f.DataType != ApplicationLogic.Enums.FieldType.Button);

        PasswordLabel = passwordField?.Label;
        HasPasswordHelp = !string.IsNullOrWhiteSpace(passwordField?.Help);
        LoadLabel = loadField?.Label;
        RefreshVisibility();
    }

    private void RefreshVisibility()
    {
        // While busy, picker, error and file area are all hidden. The password and load controls
        // appear only with a selected file within the limit and their field present.
        IsPickerVisible = !IsBusy && !IsFileSelected && fileField is not null;
        IsErrorVisible = !IsBusy && IsFileTooLarge;
        IsFileVisible = !IsBusy && IsFileSelected && !IsFileTooLarge;
        IsPasswordVisible = IsFileVisible && passwordField is not null;
        IsLoadVisible = IsFileVisible && loadField is not null;
    }

    /// <summary>
    /// Generated hook for IsBusy: it notifies listeners and recomputes visibility, so processing
    /// hides the controls until it ends.
    /// </summary>
    partial void OnIsBusyChanged(bool value)
    {
        BusyChanged?.Invoke(this, value);
        RefreshVisibility();
    }

    #endregion

    /// <summary>
    /// Only sets the flag that LoadAsync checks after its pending processing.
    /// </summary>
    public void Dispose() => isDisposed = true;
}
