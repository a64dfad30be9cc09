/*
 * Maps wizard fields to named input filters and turns those names into per-character predicates,
 * with a separate whole-string check for pasted amounts. InputFocusStates picks one of four visual
 * states for an input border from its focus and validity.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Consts;

namespace Maui.Helpers;

public static class InputFilters
{
    public const string Text = "text";
    public const string Name = "name";
    public const string Currency = "currency";
    public const string Amount = "amount";
    public const string Digits = "digits";
    public const string Nrb = "nrb";

    private const string textSymbols = "!@#$%^&*()_{}[]:;\"',.|?\\~+-*/<>= \r\n";
    /// <summary>
    /// Currency also allows arithmetic operators and parentheses, while the amount set allows only
    /// dot, comma and space besides digits.
    /// </summary>
    private const string currencySymbols = "+-*/()., \r\n";
    private const string amountSymbols = "., ";

    /// <summary>
    /// A Name subtype wins over the data type. Otherwise digit-only types get Digits, Nrb gets its
    /// own filter, numeric types get Currency, and everything else gets Text.
    /// </summary>
    public static string For(WizardField field)
    {
        if (field.SubType == FieldSubType.Name)
            return Name;

        return field.DataType switch
        {
            FieldType.StrictOgs or FieldType.Year or FieldType.Month or FieldType.OtherIncome => Digits,
            FieldType.Nrb => Nrb,
            FieldType.Decimal or FieldType.Int => Currency,
            _ => Text
        };
    }

    /// <summary>
    /// Null or unknown filter names yield null instead of a predicate.
    /// </summary>
    public static Func<char, bool>? Predicate(string? filter) => filter switch
    {
        Text => IsText,
        Name => IsName,
        Currency => IsCurrency,
        Amount => IsAmount,
        Digits => char.IsAsciiDigit,
        Nrb => IsNrb,
        _ => null
    };

    /// <summary>Runs the amount filter over pasted text, which arrives whole rather than keystroke by keystroke.</summary>
    public static bool FitsFormat(string? filter, string text)
        => filter != Amount || RegexPatterns.AmountRegex().IsMatch(text);

    private static bool IsText(char c) => char.IsAsciiDigit(c) || IsLetter(c) || textSymbols.Contains(c);

    private static bool IsName(char c) => IsLetter(c) || textSymbols.Contains(c);

    private static bool IsCurrency(char c) => char.IsAsciiDigit(c) || currencySymbols.Contains(c);

    private static bool IsAmount(char c) => char.IsAsciiDigit(c) || amountSymbols.Contains(c);

    private static bool IsNrb(char c) => char.IsAsciiDigit(c) || IsLetter(c) || c == ' ';

    /// <summary>
    /// Accepts ASCII letters plus the Latin-1 Supplement, Latin Extended-A, Latin Extended-B and
    /// Latin Extended Additional ranges.
    /// </summary>
    private static bool IsLetter(char c)
        => char.IsAsciiLetter(c)
           || c is >= '\u00C0' and <= '\u00FF' or >= '\u0100' and <= '\u017F' or >= '\u0180' and <= '\u024F' or >= '\u1E00' and <= '\u1EFF';
}

public static class InputFocusStates
{
    public static void Apply(VisualElement border, bool isFocused, bool isInvalid)
    {
        // Invalid outranks focus: an invalid, focused border goes to InvalidFocused, and an
        // invalid, unfocused one goes to Invalid.
        var state = isInvalid
            ? isFocused ? "InvalidFocused" : "Invalid"
            : isFocused ? "Focused" : "Unfocused";

        VisualStateManager.GoToState(border, state);
    }
}
