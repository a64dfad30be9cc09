/*
 * Describes one wizard answer as a value type with fluent setters, and converts SubWizardType to
 * SubWizardTypeLegacy by number. The AnswerDefinition constructor overloads all end in the full
 * constructor. Optional settings are added afterwards by Set methods, each of which returns the
 * modified struct.
 */
using Common.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace Common.Wizards;

public static class SubWizardTypeLegacyExtension
{
    /// <summary>
    /// Casts by underlying value, so the two enums must keep matching numbers; a value with no
    /// counterpart yields an unnamed SubWizardTypeLegacy value rather than an error.
    /// </summary>
    public static SubWizardTypeLegacy ToLegacy(this SubWizardType subWizardType)
    {
        return (SubWizardTypeLegacy)subWizardType;
    }
}

public struct AnswerDefinition
{
    public string Name { get; }

    public string Value { get; internal set; }

    public string? DefaultValue { get; private set; }

    public string DisplayText { get; }

    public AnswerType AnswerType { get; }

    /// <summary>
    /// Drop-down answers are never clearable, even when editable.
    /// </summary>
    public readonly bool Clearable => Editable && AnswerType != AnswerType.DropDown;

    public string? Help { get; }

    public bool Visible { get; }

    public bool SubWizardField { get; }

    public bool Editable { get; }

    public IReadOnlyList<Option>? Options { get; }

    public int? MinInclusive { get; private set; }

    public int? MaxInclusive { get; private set; }

    public FieldType SelectFieldType { get; private set; }

    public string? FileFilter { get; private set; }

    /// <summary>
    /// Overloads without a visible parameter pass true for it.
    /// </summary>
    public AnswerDefinition(string name, string value,
        string displayText, AnswerType answerType, string? help, bool subWizardField, bool editable) :
        this(name, value, displayText, answerType, help, true, subWizardField, editable, null)
    {
    }

    public AnswerDefinition(string name, string value,
        string displayText, AnswerType answerType, string? help, bool subWizardField, bool editable,
        IReadOnlyList<Option>? options) :
        this(name, value, displayText, answerType, help, true, subWizardField, editable, options)
    {
    }

    public AnswerDefinition(string name, string value,
        string displayText, AnswerType answerType, string? help, bool visible,
        bool subWizardField, bool editable) :
        this(name, value, displayText, answerType, help, visible, subWizardField, editable, null)
    {
    }

    /// <summary>
    /// Optional settings start unset and SelectFieldType starts as SelectKraj until a Set method
    /// changes them.
    /// </summary>
    public AnswerDefinition(string name, string value,
        string displayText, AnswerType answerType, string? help = null, bool visible = true,
        bool subWizardField = false, bool editable = true, IReadOnlyList<Option>? options = null)
    {
        Name = name;
        Value = value;
        DefaultValue = null;
        DisplayText = displayText;
        AnswerType = answerType;
        Help = help;
        Visible = visible;
        SubWizardField = subWizardField;
        Editable = editable;
        Options = options;
        MinInclusive = null;
        MaxInclusive = null;
        SelectFieldType = FieldType.SelectKraj;
        FileFilter = null;
    }

    /// <summary>
    /// Because this is a struct, each Set method changes the instance it is called on and returns a
    /// copy of it; when chaining on a returned value, keep the final result, since earlier copies
    /// do not see later calls.
    /// </summary>
    public AnswerDefinition SetDefaultValue(object defaultValue)
    {
        DefaultValue = defaultValue.ToString();
        return this;
    }

    public AnswerDefinition SetMinInclusive(int? minInclusive)
    {
        MinInclusive = minInclusive;
        return this;
    }

    public AnswerDefinition SetMaxInclusive(int? maxInclusive)
    {
        MaxInclusive = maxInclusive;
        return this;
    }

    public AnswerDefinition SetSelectControlType(FieldType selectFieldType)
    {
        SelectFieldType = selectFieldType;
        return this;
    }

    public AnswerDefinition SetFileFilter(string fileFilter)
    {
        FileFilter = fileFilter;
        return this;
    }
}
