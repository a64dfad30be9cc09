/*
 * Immutable description of one wizard field as positional data: key, label and group, data type,
 * stored and displayed value, visibility and validation flags, optional numeric bounds and
 * selectable options.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Models.WizardsObjects;

/// <summary>
/// Being a record, it compares by value, and changes are made by copying with a with-expression;
/// every parameter after IconType has a default, so callers may omit it.
/// </summary>
public record WizardField(
    string Key,
    string Label,
    string Group,
    FieldType DataType,
    FieldSubType SubType,
    string? Value,
    string? DisplayValue,
    bool Editable,
    bool Visible,
    bool Required,
    bool RequireSubwizard,
    string? Help,
    string? SubTitle,
    int? MinInclusive,
    int? MaxInclusive,
    IReadOnlyDictionary<string, string>? Options,
    IconType IconType,
    bool IsSearchEnabled = true,
    bool AllowFreeText = false,
    string? Validators = null,
    bool HasError = false,
    bool GreenField = false,
    bool IsPolishAddress = false,
    bool Locked = false,
    bool ReversedCheckField = false,
    string? ReversedCheckOwner = null,
    FieldWidth Width = FieldWidth.Default,
    string? UserValue = null,
    bool Clearable = false,
    IReadOnlyCollection<string>? PriorityOptions = null,
    PriorityHeader? PriorityHeader = null,
    bool IsSensitive = false
);
