/*
 * Holds one wizard field's display state, filled from a WizardField by Initialize, and passes
 * checkbox toggles to an optional callback. The isInitializing flag stays true until Initialize
 * ends and is set again inside UpdateValue, so only checkbox changes made outside those methods
 * reach the callback.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;

namespace Maui.ViewModels.Wizard;

public partial class DataFieldViewModel : ObservableObject
{
    [ObservableProperty]
    private string itemNumber = string.Empty;
    
    [ObservableProperty]
    private string title = string.Empty;
    
    [ObservableProperty]
    private string value = string.Empty;
    
    [ObservableProperty]
    private bool showEditIcon;
    
    [ObservableProperty]
    private FieldType dataType;
    
    [ObservableProperty]
    private FieldSubType subType;
    
    [ObservableProperty]
    private bool isFieldChecked;
    
    [ObservableProperty]
    private bool isEditable;
    
    [ObservableProperty]
    private bool isLastField;
    
    [ObservableProperty]
    private bool isGreenField;

    private Action<bool>? onCheckboxChangedAction;
    /// <summary>
    /// Starts true so that no change made before Initialize runs fires the callback.
    /// </summary>
    private bool isInitializing = true;

    public bool IsCheckbox => DataType == FieldType.Checkbox;

    public void Initialize(WizardField wizardField, bool isLastField, Action<bool>? onCheckboxChanged = null)
    {
        ItemNumber = wizardField.Key;
        Title = wizardField.Label;
        Value = wizardField.DisplayValue ?? string.Empty;
        // A checkbox gets an edit icon only when it opens a subwizard, while any other editable
        // field always shows one.
        ShowEditIcon = wizardField.Editable && (wizardField.DataType != FieldType.Checkbox || wizardField.RequireSubwizard);
        IsEditable = wizardField.Editable;
        DataType = wizardField.DataType;
        SubType = wizardField.SubType;
        // Any Value other than a case-insensitive "true", null included, leaves the box unchecked.
        IsFieldChecked = wizardField.Value?.Equals("true", StringComparison.OrdinalIgnoreCase) ?? false;
        IsLastField = isLastField;
        IsGreenField = wizardField.GreenField;
        this.onCheckboxChangedAction = onCheckboxChanged;
        isInitializing = false;
    }

    public void UpdateValue(string newValue)
    {
        // Suppresses the callback so this update is not reported back as a user toggle.
        isInitializing = true;
        Value = newValue ?? string.Empty;
        if (IsCheckbox)
        {
            IsFieldChecked = newValue?.Equals("true", StringComparison.OrdinalIgnoreCase) ?? false;
        }
        isInitializing = false;
    }

    partial void OnIsFieldCheckedChanged(bool value)
    {
        if (isInitializing) return;
        onCheckboxChangedAction?.Invoke(value);
    }
}
