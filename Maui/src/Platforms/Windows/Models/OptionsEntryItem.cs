/*
 * Immutable display row for one income entry: its texts, whether an amount exists, and its
 * validation messages.
 */
using System.Collections.Generic;

namespace Maui.Platforms.Windows.Models;

public sealed record OptionsEntryItem(
    int Id,
    string IncomeType,
    string Payer,
    string AmountText,
    bool HasAmount,
    IReadOnlyList<string> ValidationMessages,
    bool HasValidationMessages);
