/*
 * Holds view-model data for choosing forms and sub-forms, each with a payer column and a partner
 * column. Subclasses of FormSelectorData fill in the sub-form list and refresh it. Each
 * SubFormSelectorData names a sub-form and owns two SubFormPayerSelectorData objects holding check
 * state, enabled state and a count, which notify listeners through callbacks. CheckBoxStruct is an
 * immutable triple of value, visibility and enabled state.
 */
using System;
using System.Collections.Generic;

namespace Common.Wizards;

public readonly struct CheckBoxStruct
{
    public bool Val { get; }

    public bool Visible { get; }

    public bool Enabled { get; }

    public CheckBoxStruct(bool Val, bool Visible, bool Enabled)
    {
        this.Val = Val;
        this.Visible = Visible;
        this.Enabled = Enabled;
    }
}

public abstract class FormSelectorData
{
    /// <summary>
    /// Stays null until a subclass assigns it, and SubForms exposes the same list read-only.
    /// </summary>
    protected List<SubFormSelectorData>? _subForms;

    public abstract string SerializableName { get; }

    public string DisplayText { get; protected set; }

    public bool PayerVisible { get; set; }

    public bool PartnerVisible { get; set; }

    /// <summary>
    /// A form is shown when either column is; e.g. PayerVisible false and PartnerVisible true gives
    /// true.
    /// </summary>
    public bool Visible => PayerVisible || PartnerVisible;

    public IReadOnlyList<SubFormSelectorData>? SubForms => _subForms;

    protected FormSelectorData()
    {
    }

    public abstract void Refresh();

    public abstract void CopyTo(FormSelectorData pit);
}

public class SubFormPayerSelectorData
{
    private bool _checked;

    private bool _enabled;

    public bool Checked
    {
        get => _checked;
        // Every set fires both callbacks, even when the value does not change: first
        // CheckedChangedAction with the new value, then PropertyChanged with "Checked".
        set
        {
            _checked = value;
            CheckedChangedAction?.Invoke(_checked);
            PropertyChanged?.Invoke(this, nameof(Checked));
        }
    }

    public bool Enabled
    {
        get => _enabled;
        // Only PropertyChanged is notified for this property.
        set
        {
            _enabled = value;
            PropertyChanged?.Invoke(this, nameof(Enabled));
        }
    }

    public Action<bool>? CheckedChangedAction { get; set; }

    public Action<SubFormPayerSelectorData, string>? PropertyChanged { get; set; }

    /// <summary>
    /// Connects a selection control to Number: the getter returns the count as text, and the setter
    /// needs a string holding an integer, e.g. "3" sets Number to 3; a value that is not a string
    /// becomes null and int.Parse throws.
    /// </summary>
    public object SelectedValue
    {
        get => Number.ToString();
        set => Number = int.Parse(value as string);
    }

    public int Number { get; set; } = 1;

    public int NumberLimit { get; private set; } = 1;

    /// <summary>
    /// PropertyChanged is still null when Enabled is set here, so no notification is raised;
    /// constructors without numberLimit leave NumberLimit at 1.
    /// </summary>
    public SubFormPayerSelectorData(bool enabled)
    {
        Enabled = enabled;
    }

    public SubFormPayerSelectorData(bool enabled, Action<bool>? checkedChangedAction)
    {
        Enabled = enabled;
        CheckedChangedAction = checkedChangedAction;
    }

    public SubFormPayerSelectorData(bool enabled, int numberLimit)
    {
        Enabled = enabled;
        NumberLimit = numberLimit;
    }

    public SubFormPayerSelectorData(bool enabled, int numberLimit, Action<bool>? checkedChangedAction)
    {
        Enabled = enabled;
        NumberLimit = numberLimit;
        CheckedChangedAction = checkedChangedAction;
    }
}

public class SubFormSelectorData
{
    public string DisplayText { get; }

    public bool Visible { get; set; } = true;

    public string AttachmentName { get; }

    public string SerializablePayerName { get; }

    public string? SerializablePartnerName { get; }

    public SubFormPayerSelectorData Payer { get; }

    public SubFormPayerSelectorData Partner { get; }

    /// <summary>
    /// Constructors without payer or partner arguments create disabled selectors for those columns,
    /// and SerializablePartnerName stays null unless it is passed.
    /// </summary>
    public SubFormSelectorData(string displayText, string attachmentName, string serializablePayerName)
    {
        DisplayText = displayText;
        AttachmentName = attachmentName;
        SerializablePayerName = serializablePayerName;
        Payer = new SubFormPayerSelectorData(false);
        Partner = new SubFormPayerSelectorData(false);
    }

    public SubFormSelectorData(string displayText, string attachmentName, string serializablePayerName, string serializablePartnerName)
    {
        DisplayText = displayText;
        AttachmentName = attachmentName;
        SerializablePayerName = serializablePayerName;
        SerializablePartnerName = serializablePartnerName;
        Payer = new SubFormPayerSelectorData(false);
        Partner = new SubFormPayerSelectorData(false);
    }

    public SubFormSelectorData(string displayText, string attachmentName, string serializablePayerName, SubFormPayerSelectorData payer)
    {
        DisplayText = displayText;
        AttachmentName = attachmentName;
        SerializablePayerName = serializablePayerName;
        Payer = payer;
        Partner = new SubFormPayerSelectorData(false);
    }

    public SubFormSelectorData(string displayText, string attachmentName, string serializablePayerName, SubFormPayerSelectorData payer, SubFormPayerSelectorData partner)
    {
        DisplayText = displayText;
        AttachmentName = attachmentName;
        SerializablePayerName = serializablePayerName;
        Payer = payer;
        Partner = partner;
    }

    public SubFormSelectorData(string displayText, string attachmentName, string serializablePayerName, string serializablePartnerName, SubFormPayerSelectorData payer, SubFormPayerSelectorData partner)
    {
        DisplayText = displayText;
        AttachmentName = attachmentName;
        SerializablePayerName = serializablePayerName;
        SerializablePartnerName = serializablePartnerName;
        Payer = payer;
        Partner = partner;
    }
}
