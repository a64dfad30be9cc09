using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Helpers;
using Maui.Resources.Translations.Status;
using Maui.Services;
using Maui.ViewModels.Steps;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SharedInterface.Helpers;
using SkiaSharp;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Interactive page preview. Fields are drawn over the page background as lightweight views
/// inside a zoomable, scrollable canvas.
/// </summary>
public sealed partial class DesktopPagePreviewStepViewModel :
    ObservableObject,
    IWizardStepViewModel,
    IRefreshableWizardStepViewModel,
    IStepWithFields,
    IStepWithErrorReveal,
    IOverlayStep,
    IHasPendingOperations,
    IDisposable
{
    /// <summary>
    /// The widest the canvas is drawn at fit-width, in dp, before zooming.
    /// </summary>
    private const double maxCanvasWidth = 900;

    private const float defaultPageWidth = 2480f;
    private const float defaultPageHeight = 3508f;

    private readonly IWizardNavigationController navigation;
    private readonly IMetricsService metricsService;
    private readonly IPendingOperationsService pendingOperations;
    private readonly IWizardValueService wizardValueService;
    private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
    private readonly IAsyncSubWizardFlowServiceDecorator subWizardFlowService;
    private readonly IDialogService dialogService;
    private readonly PreviewZoomService zoom;
    private readonly ILogger<DesktopPagePreviewStepViewModel> logger;

    private bool isSubWizard;
    private PagePreviewStep? step;
    private string? errorFieldKey;
    private string? pendingAutoFocusKey;
    private string? lastFocusedFieldKey;
    private byte[]? backgroundData;
    private float logicalWidth;
    private float logicalHeight;
    private double viewportWidth;

    /// <summary>The field currently being edited, if any.</summary>
    private DesktopPreviewFieldViewModel? editingField;

    /// <summary>The field framed as keyboard focus, if any.</summary>
    private DesktopPreviewFieldViewModel? focusedField;

    /// <summary>Keys of the edit overlay's option picker, index-aligned with its labels.</summary>
    private List<string> optionKeys = [];

    /// <summary>Filter for the edit overlay's input, rebuilt whenever a field starts editing.</summary>
    private Func<char, bool>? editFilter;

    /// <summary>True while the user has edited the overlay's value and not yet saved it. An
    /// unsaved edit is kept verbatim across data refreshes.</summary>
    private bool editDirty;

    /// <summary>True once the user has closed the income form info panel, so a refresh does not
    /// re-show it.</summary>
    private bool incomeFormInfoClosed;

    private ICommand? nextCommand;
    private ICommand? backCommand;

    [ObservableProperty]
    public partial ObservableCollection<DesktopPreviewFieldViewModel> Fields { get; set; } = [];

    [ObservableProperty]
    public partial ObservableCollection<DesktopPreviewFieldViewModel> IconFields { get; set; } = [];

    /// <summary>
    /// Raised when a field takes the focus, with what the view should bring into view and focus:
    /// the focus frame, the option picker or the text editor.
    /// </summary>
    public event EventHandler<PreviewFocusTarget>? FocusRequested;

    /// <summary>
    /// Raised with the first field holding an error once it has been scrolled to, so the view
    /// can trigger the field's shake/flash animation.
    /// </summary>
    public event EventHandler<DesktopPreviewFieldViewModel>? ErrorFlashRequested;

    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);

    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    [ObservableProperty]
    public partial ImageSource? BackgroundImage { get; set; }

    [ObservableProperty]
    public partial bool HasBackground { get; set; }

    [ObservableProperty]
    public partial double CanvasWidth { get; set; }

    [ObservableProperty]
    public partial double CanvasHeight { get; set; }

    [ObservableProperty]
    public partial bool IsEditOverlayVisible { get; set; }

    [ObservableProperty]
    public partial bool IsGeneratedFormsInfoVisible { get; set; }

    [ObservableProperty]
    public partial string GeneratedFormsTitle { get; set; } = string.Empty;

    [RelayCommand]
    private void CloseGeneratedFormsInfo()
    {
        IsGeneratedFormsInfoVisible = false;
        incomeFormInfoClosed = true;
    }

    [ObservableProperty]
    public partial string GeneratedFormsText { get; set; } = string.Empty;

    [ObservableProperty]
    public partial ICommand? OnEditOverlayTappedCommand { get; set; }

    [ObservableProperty]
    public partial bool IsTextEditing { get; set; }

    /// <summary>True while the overlay holds the option picker instead of the text editor.</summary>
    [ObservableProperty]
    public partial bool IsSelectEditing { get; set; }

    [ObservableProperty]
    public partial string EditValue { get; set; } = string.Empty;

    [ObservableProperty]
    public partial Rect EditBounds { get; set; }

    [ObservableProperty]
    public partial double EditFontSize { get; set; }

    [ObservableProperty]
    public partial TextAlignment EditHorizontalTextAlignment { get; set; } = TextAlignment.Center;

    [ObservableProperty]
    public partial TextAlignment EditVerticalTextAlignment { get; set; } = TextAlignment.Center;

    [ObservableProperty]
    public partial List<string> OptionLabels { get; set; } = [];

    [ObservableProperty]
    public partial int SelectedOptionIndex { get; set; } = -1;

    /// <summary>True while keyboard focus is shown around a field without being in edit mode.</summary>
    [ObservableProperty]
    public partial bool IsFocusFrameVisible { get; set; }

    [ObservableProperty]
    public partial Rect FocusBounds { get; set; }

    public DesktopPagePreviewStepViewModel(
        IWizardNavigationController navigation,
        IMetricsService metricsService,
        IPendingOperationsService pendingOperations,
        IWizardValueService wizardValueService,
        IAsyncWizardFlowServiceDecorator wizardFlowService,
        IAsyncSubWizardFlowServiceDecorator subWizardFlowService,
        IDialogService dialogService,
        PreviewZoomService zoom,
        ILogger<DesktopPagePreviewStepViewModel> logger)
    {
        this.navigation = navigation;
        this.metricsService = metricsService;
        this.pendingOperations = pendingOperations;
        this.wizardValueService = wizardValueService;
        this.wizardFlowService = wizardFlowService;
        this.subWizardFlowService = subWizardFlowService;
        this.dialogService = dialogService;
        this.zoom = zoom;
        this.logger = logger;

        zoom.PropertyChanged += OnZoomChanged;
    }

    public async Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        this.isSubWizard = isSubWizard;
        this.errorFieldKey = errorFieldKey;

        var preview = (PagePreviewStep)step;

        var sentDeclarationStatus = await wizardFlowService.GetSentDeclarationStatusAsync();
        var isReviewAfterSend = sentDeclarationStatus is not null;
        // Auto-focus applies only when no error field is to be revealed and the declaration has
        // not been sent; otherwise no field takes the focus on load.
        pendingAutoFocusKey = errorFieldKey is null && !isReviewAfterSend ? preview.AutoFocusFieldKey : null;

        zoom.Activate(this);
        IsGeneratedFormsInfoVisible = false;
        incomeFormInfoClosed = false;
        ShowGeneratedFormsInfo(preview.GeneratedForms);
        ShowIncomeFormInfo(preview);
        Load(preview);
    }

    /// <summary>
    /// Reloads the preview from updated step data. Any open editor is closed and the focus
    /// returns to the last focused field.
    /// </summary>
    public void Refresh(IWizardUiStep step)
    {
        if (step is not PagePreviewStep preview)
        {
            return;
        }

        errorFieldKey = null;
        // After a refresh the focus returns to the last focused field once layout has run.
        pendingAutoFocusKey = lastFocusedFieldKey;
        EndEdit();
        ClearFocusFrame();
        ShowGeneratedFormsInfo(preview.GeneratedForms);
        ShowIncomeFormInfo(preview);
        Load(preview);
    }

    private void ShowGeneratedFormsInfo(IReadOnlyList<string>? forms)
    {
        if(forms is null || forms.Count == 0)
        {
            return;
        }

        GeneratedFormsTitle = GeneratedFormsInfo.Title(forms);
        GeneratedFormsText = GeneratedFormsInfo.Text(forms);
        IsGeneratedFormsInfoVisible = true;
    }

    private void ShowIncomeFormInfo(PagePreviewStep preview)
    {
        // A generated-forms notice takes precedence; the income form panel also stays hidden once
        // the user has closed it.
        if(incomeFormInfoClosed || IsGeneratedFormsInfoVisible || preview.IncomeFormType is not { } type)
        {
            return;
        }

        GeneratedFormsTitle = IncomeFormInfo.Title(preview.FormName);
        GeneratedFormsText = IncomeFormInfo.Text(type, preview.FormName);
        IsGeneratedFormsInfoVisible = true;
    }

    /// <summary>
    /// Called when the scroll viewport width changes, so the canvas can be laid out to fit the
    /// screen.
    /// </summary>
    public void SetViewportWidth(double width)
    {
        // Zero or unchanged widths skip the relayout.
        if (width <= 0 || width == viewportWidth)
        {
            return;
        }

        viewportWidth = width;
        ApplyLayout();
    }

    private void Load(PagePreviewStep preview)
    {
        step = preview;
        LoadBackground(preview.BackgroundImageData);

        // DistinctBy keeps the first field per key, so ToDictionary does not throw on a duplicate
        // key.
        var fieldsByKey = preview.Fields.DistinctBy(f => f.Key).ToDictionary(f => f.Key, f => f);
        var renderFields = preview.RenderFields ?? [];

        // A value change almost always leaves the page layout untouched, so existing views are
        // updated in place rather than rebuilt - rebuilding caused flicker as every field
        // disappeared and came back whenever a value changed.
        if (SameFields(renderFields))
        {
            // SameFields has proved equal count, order and keys, so index i refers to the same
            // field in both lists.
            for (var i = 0; i < renderFields.Count; i++)
            {
                Fields[i].Update(renderFields[i], FieldFor(renderFields[i], fieldsByKey), errorFieldKey);
            }
        }
        else
        {
            // Detach the old views so replaced fields no longer route taps here.
            foreach (var field in Fields)
            {
                field.Tapped -= OnFieldTapped;
            }

            var fields = new List<DesktopPreviewFieldViewModel>(renderFields.Count);
            foreach (var renderField in renderFields)
            {
                var previewField = new DesktopPreviewFieldViewModel(
                    renderField,
                    FieldFor(renderField, fieldsByKey),
                    errorFieldKey,
                    dialogService);
                previewField.Tapped += OnFieldTapped;
                fields.Add(previewField);
            }

            Fields = new ObservableCollection<DesktopPreviewFieldViewModel>(fields);
        }

        // An open, unedited overlay picks up the freshly loaded value; an edited one is left
        // alone so nothing the user typed is lost.
        if (IsTextEditing && !editDirty && editingField is not null)
        {
            SetEditValue(editingField.Field is { } editedField ? EditableValue(editedField) : null);
        }

        RefreshIconFields();
        ApplyLayout();
    }

    private static WizardField? FieldFor(
        FieldRenderData renderField,
        IReadOnlyDictionary<string, WizardField> fieldsByKey)
        => renderField.FieldKey is null ? null : fieldsByKey.GetValueOrDefault(renderField.FieldKey);

    /// <summary>
    /// True when the given render fields match the ones already on screen, in the same order
    /// and position - so the views can be updated in place instead of rebuilt.
    /// </summary>
    private bool SameFields(IReadOnlyList<FieldRenderData> renderFields)
    {
        if (Fields.Count != renderFields.Count)
        {
            return false;
        }

        for (var i = 0; i < renderFields.Count; i++)
        {
            var current = Fields[i].RenderField;
            var incoming = renderFields[i];
            if (current.FieldKey != incoming.FieldKey ||
                current.X != incoming.X ||
                current.Y != incoming.Y)
            {
                return false;
            }
        }

        return true;
    }

    private void RefreshIconFields()
    {
        IconFields = new ObservableCollection<DesktopPreviewFieldViewModel>(
            Fields.Where(f => f.HasIcons));
    }

    private void LoadBackground(byte[]? data)
    {
        // Identical bytes skip the reload, so the image is not decoded again on every value
        // change. A null new value always falls through and clears the background.
        if (backgroundData is not null && data is not null && data.AsSpan().SequenceEqual(backgroundData))
        {
            return;
        }

        backgroundData = data;
        HasBackground = data is not null && data.Length > 0;
        // The factory makes a new MemoryStream on each call, so the image source can reread it.
        BackgroundImage = HasBackground ? ImageSource.FromStream(() => new MemoryStream(data!)) : null;

        // The logical page keeps the image's proportions, with its shorter side 800 units long.
        var size = ReadImageSize(data);
        // Example: an A4 portrait page of 2480 x 3508 gives a width of 800 and a height of 800 *
        // 3508 / 2480 ≈ 1131.6. The same page in landscape gives about 1131.6 x 800.
        if (size.Width >= size.Height)
        {
            logicalWidth = 800f * size.Width / size.Height;
            logicalHeight = 800f;
            return;
        }

        logicalWidth = 800f;
        logicalHeight = 800f * size.Height / size.Width;
    }

    /// <summary>
    /// Width and height of the page image, read from its bounds. Falls back to A4 proportions
    /// when there is no background image or it cannot be decoded.
    /// </summary>
    private static (float Width, float Height) ReadImageSize(byte[]? data)
    {
        if (data is not { Length: > 0 })
        {
            return (defaultPageWidth, defaultPageHeight);
        }

        // DecodeBounds reads only the image header. Zero sizes from undecodable data fall back to
        // A4.
        var info = SKBitmap.DecodeBounds(data);
        return info.Width > 0 && info.Height > 0
            ? (info.Width, info.Height)
            : (defaultPageWidth, defaultPageHeight);
    }

    private void ApplyLayout()
    {
        // Layout waits until both the viewport width and the page size are known; SetViewportWidth
        // runs it again later.
        if (viewportWidth <= 0 || logicalWidth <= 0)
        {
            return;
        }

        // Fit the viewport while zoomed out, then grow the canvas up to the cap while zoomed in.
        // The canvas is then no wider than the screen, so the rest of the viewport is scrollable.
        CanvasWidth = Math.Min(viewportWidth, maxCanvasWidth) * zoom.Scale;
        CanvasHeight = CanvasWidth * logicalHeight / logicalWidth;
        var scale = CanvasWidth / logicalWidth;

        foreach (var field in Fields)
        {
            field.SetLayout(scale, CanvasWidth);
        }

        // The overlay and focus frame are positioned at fixed pixel bounds, so they must be
        // repositioned whenever the canvas scale changes (e.g. zooming while editing).
        if (editingField is not null)
        {
            EditBounds = editingField.Bounds;
            EditFontSize = editingField.FontSize;
        }

        if (focusedField is not null)
        {
            FocusBounds = focusedField.Bounds;
        }

        // The pending auto-focus field gets the focus, once we know where the fields are.
        if (pendingAutoFocusKey is not null)
        {
            // The key is cleared before focusing, so auto-focus happens once; a key with no
            // matching field is dropped.
            var autoFocusField = Fields.FirstOrDefault(f => f.FieldKey == pendingAutoFocusKey);
            pendingAutoFocusKey = null;
            if (autoFocusField is not null)
            {
                // Focusing may save a pending edit asynchronously; layout does not wait for it.
                _ = FocusFieldAsync(autoFocusField);
            }
        }
    }

    private void OnZoomChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(PreviewZoomService.Scale))
        {
            ApplyLayout();
        }
    }

    private void OnFieldTapped(object? sender, EventArgs e)
    {
        if (sender is not DesktopPreviewFieldViewModel field)
        {
            return;
        }

        if (IsEditOverlayVisible)
        {
            // The first tap just dismisses an open editor, rather than also moving the focus.
            FinishEdit();
            ClearFocusFrame();
            return;
        }

        _ = TapFieldAsync(field);
    }

    private async Task TapFieldAsync(DesktopPreviewFieldViewModel field)
    {
        // Only editable fields ask for confirmation; declining leaves focus and editor unchanged.
        if (field.IsEditable && !await navigation.ConfirmEditAfterSendAsync())
        {
            return;
        }

        await FocusFieldAsync(field);

        // A field that focusing only frames is activated straight away, since a tap is always
        // intent.
        if (focusedField == field)
        {
            ActivateFocused();
        }
    }

    /// <summary>
    /// Moves the keyboard focus to the next editable field in the given direction. Radio and
    /// subwizard fields are only framed; a further Enter / Space press (handled by the view)
    /// activates them.
    /// </summary>
    public void MoveFocus(int direction)
    {
        var current = editingField ?? focusedField;
        // IndexOf gives -1 when the current field is not in Fields; null means nothing is focused.
        var currentIndex = current is null ? (int?)null : Fields.IndexOf(current);

        // With no step or no further editable field, the focus stays where it is.
        var nextIndex = step?.NextEditableIndex(currentIndex, direction);
        if (nextIndex is { } index)
        {
            _ = FocusFieldAsync(Fields[index]);
        }
    }

    private async Task FocusFieldAsync(DesktopPreviewFieldViewModel field)
    {
        // Commit any edit in progress before moving on, so nothing is lost.
        if (IsTextEditing && editDirty)
        {
            // editingField is set whenever IsTextEditing is true, because BeginEdit sets both and
            // EndEdit clears both.
            await CommitValueAsync(editingField!, EditValue);
        }

        if(!field.IsEditable)
        {
            EndEdit();
            ClearFocusFrame();
            return;
        }

        if(field.IsRadio || field.Field!.RequireSubwizard)
        {
            // Radio buttons and subwizard fields are only framed here; activating the framed
            // field toggles it or runs its subwizard.
            EndEdit();
            ShowFocusFrame(field);
            return;
        }

        ClearFocusFrame();

        // An open text editor is retargeted in place; a field with options gets a fresh editor.
        if (IsTextEditing && !field.HasOptions)
        {
            // Retargeting leaves IsTextEditing set so the editor stays open; only the old field's
            // highlight is cleared before BeginEdit takes over.
            editingField!.IsEditing = false;
        }
        else
        {
            EndEdit();
        }

        BeginEdit(field);
    }

    private void ShowFocusFrame(DesktopPreviewFieldViewModel field)
    {
        focusedField = field;
        lastFocusedFieldKey = field.FieldKey;
        FocusBounds = field.Bounds;
        IsFocusFrameVisible = true;
        FocusRequested?.Invoke(this, PreviewFocusTarget.Frame);
    }

    public void ClearFocusFrame()
    {
        focusedField = null;
        IsFocusFrameVisible = false;
    }

    /// <summary>Activates the focused field: runs its subwizard, or toggles its value.</summary>
    [RelayCommand]
    private void ActivateFocused()
    {
        if (focusedField is not { } field)
        {
            return;
        }

        if(field.Field!.RequireSubwizard)
        {
            ClearFocusFrame();
            _ = OpenSubWizardAsync(field.FieldKey);
            return;
        }

        // Any other framed field toggles its checked state.
        _ = CommitValueAsync(field, field.IsChecked ? "false" : "true");
    }

    private void BeginEdit(DesktopPreviewFieldViewModel field)
    {
        editingField = field;
        lastFocusedFieldKey = field.FieldKey;
        field.IsEditing = true;
        EditBounds = field.Bounds;
        EditFontSize = field.FontSize;
        EditHorizontalTextAlignment = field.HorizontalTextAlignment;
        EditVerticalTextAlignment = field.VerticalTextAlignment;

        if(field.HasOptions)
        {
            var options = field.Field!.Options!;
            optionKeys = [.. options.Keys];
            OptionLabels = [.. options.Values];
            // IndexOf gives -1 when the selected key is not among the options, which leaves the
            // picker with no selection.
            SelectedOptionIndex = optionKeys.IndexOf(SelectedKey(field.Field!));
            IsSelectEditing = true;
            FocusRequested?.Invoke(this, PreviewFocusTarget.Picker);
        }
        else
        {
            // The overlay's input is filtered according to this field's input type.
            editFilter = InputFilters.Predicate(InputFilters.For(field.Field!));
            SetEditValue(EditableValue(field.Field!));
            IsTextEditing = true;
            FocusRequested?.Invoke(this, PreviewFocusTarget.Editor);
        }
    }

    /// <summary>
    /// The value an overlay editor starts with. Green fields of these types open with the user's
    /// own value only, empty when there is none; all others fall back to the field's value.
    /// </summary>
    private static string EditableValue(WizardField field)
        => field.GreenField && field.DataType is FieldType.AdvancePayment or FieldType.TaxesCheck
            ? field.UserValue ?? string.Empty
            : field.UserValue ?? field.Value;

    private static string SelectedKey(WizardField field)
    {
        var value = field.Value;
        // The stored value is normally an option key. When it matches a label instead, the label's
        // key is used. When it matches neither, the raw value is returned.
        if(string.IsNullOrEmpty(value) || field.Options is null || field.Options.ContainsKey(value))
        {
            return value ?? string.Empty;
        }

        return field.Options.FirstOrDefault(o => o.Value == value).Key ?? value;
    }

    private void SetEditValue(string? value)
    {
        EditValue = value ?? string.Empty;
        editDirty = false;
    }

    partial void OnEditValueChanged(string value)
    {
        // Loading the editor sets the initial value too; SetEditValue clears the flag again.
        editDirty = true;

        if (editFilter is null)
        {
            return;
        }

        // Assigning the filtered text re-enters this handler once; the second pass filters
        // nothing, so it stops there.
        var filtered = new string([.. value.Where(editFilter)]);
        if (filtered != value)
        {
            EditValue = filtered;
        }
    }

    partial void OnSelectedOptionIndexChanged(int value)
    {
        // SelectedOptionIndex is set in BeginEdit before IsSelectEditing becomes true, so this
        // guard keeps opening the picker from committing the current value. -1 and out-of-range
        // indexes are ignored too.
        if (!IsSelectEditing || editingField is null || value < 0 || value >= optionKeys.Count)
        {
            return;
        }

        var field = editingField;
        var key = optionKeys[value];

        // The field is captured before EndEdit, because EndEdit clears editingField; the picker is
        // closed before the save starts.
        EndEdit();

        _ = CommitValueAsync(field, key);
    }

    [RelayCommand]
    private void CommitEdit()
    {
        if (!IsTextEditing || editingField is null)
        {
            return;
        }

        // Capture the field, value and dirty flag before EndEdit resets them.
        var field = editingField;
        var value = EditValue;
        var wasDirty = editDirty;

        EndEdit();

        // An unchanged value is not saved, so closing an untouched editor causes no reload.
        if (wasDirty)
        {
            _ = CommitValueAsync(field, value);
        }
    }

    [RelayCommand]
    private void CancelEdit() => EndEdit();

    /// <summary>Commits or discards the open editor - used when focus leaves a field.</summary>
    private void FinishEdit()
    {
        if (IsTextEditing)
        {
            CommitEdit();
        }
        else
        {
            EndEdit();
        }
    }

    private void EndEdit()
    {
        IsTextEditing = false;
        IsSelectEditing = false;
        editFilter = null;
        if (editingField is not null)
        {
            editingField.IsEditing = false;
            editingField = null;
        }
    }

    /// <summary>
    /// Applies an edited value to the field, then reloads the current step and shows any
    /// errors the value produced.
    /// </summary>
    private async Task CommitValueAsync(DesktopPreviewFieldViewModel field, string? value)
    {
        // Tracking by field key lets WaitForPendingOperationsAsync hold navigation until this save
        // has finished.
        await pendingOperations.TrackAsync(field.FieldKey, async () =>
        {
            try
            {
                var result = await wizardValueService.SetValueAsync(
                    new PageFieldInput(field.FieldKey, value ?? string.Empty),
                    isSubWizard);

                // Clear the error key before reloading, so rebuilt views do not mark the field
                // from the initial error reveal.
                errorFieldKey = null;

                if ((isSubWizard
                        ? await subWizardFlowService.GetCurrentStepAsync()
                        : await wizardFlowService.GetCurrentStepAsync()) is PagePreviewStep updated)
                {
                    Load(updated);
                }

                // Errors are applied after Load so they land on the views that are now on screen,
                // rebuilt or not.
                SetErrors(result.Errors);
            }
            catch (Exception exception)
            {
                // Failures are logged and shown as an alert; the preview keeps its previous state.
                logger.LogError(exception, "Failed to set page preview value");
                await dialogService.ShowAlertAsync(ErrorResources.SetValueError);
            }
        });
    }

    private async Task OpenSubWizardAsync(string fieldKey)
    {
        await wizardFlowService.PrepareSubWizardAsync(fieldKey);
        await navigation.RunSubWizardAsync();
    }

    private async Task NextAsync()
    {
        FinishEdit();
        await navigation.NextAsync();
    }

    private async Task BackAsync()
    {
        FinishEdit();
        await navigation.BackAsync();
    }

    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        // An empty result leaves existing errors in place; ResetFieldError clears them one field
        // at a time.
        if (errors.Count == 0)
        {
            return;
        }

        foreach (var field in Fields)
        {
            if (errors.TryGetValue(field.FieldKey, out var error))
            {
                field.SetError(error);
            }
        }

        // Error state changes which fields carry icons, so the icon layer is rebuilt.
        RefreshIconFields();
    }

    public async Task RevealFirstErrorAsync()
    {
        var field = Fields.FirstOrDefault(f => f.HasError);
        if (field is null)
        {
            return;
        }

        await navigation.ScrollToFieldAsync(field.FieldKey);
        ErrorFlashRequested?.Invoke(this, field);
    }

    public void ResetFieldError(string fieldKey)
    {
        foreach (var field in Fields.Where(f => f.FieldKey == fieldKey))
        {
            field.SetError(null);
        }

        RefreshIconFields();
    }

    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        foreach (var update in updates)
        {
            foreach (var field in Fields.Where(f => f.FieldKey == update.Name))
            {
                field.UpdateValue(update.Value);
            }
        }
    }

    public Task WaitForPendingOperationsAsync() => pendingOperations.WaitForPendingOperationsAsync();

    public void Dispose()
    {
        // Unsubscribe so a disposed preview no longer lays itself out on zoom changes.
        zoom.PropertyChanged -= OnZoomChanged;
        zoom.Deactivate(this);
    }
}
