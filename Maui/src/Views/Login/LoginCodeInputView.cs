/*
 * Presents a six-digit login code as six single-character entries in bordered cells and keeps them
 * in sync with a two-way bindable Code string. Typing into a cell keeps only ASCII digits, moves
 * focus forward, and spreads multi-character input such as a paste across the following cells.
 * Each user edit rebuilds Code by joining all entries, and outside changes to Code are written
 * back into the cells. The isUpdating flag wraps every programmatic write so the text and Code
 * handlers do not re-enter each other. Focus and IsInvalid changes restyle every cell through a
 * shared helper.
 */
namespace Maui.Views.Login;

using Microsoft.Maui.Controls;

public sealed partial class LoginCodeInputView : HorizontalStackLayout
{
    public const int Length = 6;

    public static readonly BindableProperty CodeProperty = BindableProperty.Create(
        nameof(Code),
        typeof(string),
        typeof(LoginCodeInputView),
        string.Empty,
        BindingMode.TwoWay,
        propertyChanged: OnCodePropertyChanged);

    public static readonly BindableProperty IsInvalidProperty = BindableProperty.Create(
        nameof(IsInvalid),
        typeof(bool),
        typeof(LoginCodeInputView),
        false,
        BindingMode.OneWay,
        propertyChanged: OnIsInvalidChanged);

    public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create(
        nameof(ReturnCommand),
        typeof(System.Windows.Input.ICommand),
        typeof(LoginCodeInputView),
        default(System.Windows.Input.ICommand),
        BindingMode.OneWay);

    private readonly Border[] cells = new Border[Length];
    private readonly Entry[] entries = new Entry[Length];
    /// <summary>
    /// True only while this view writes an entry's Text or Code itself, so OnDigitTextChanged and
    /// OnCodePropertyChanged return early instead of looping.
    /// </summary>
    private bool isUpdating;

    public LoginCodeInputView()
    {
        SetDynamicResource(StackBase.SpacingProperty, "SmallSpacing");

        for (var index = 0; index < Length; index++)
        {
            // A per-iteration copy, because a C# for-loop variable is shared, and the lambdas
            // below would otherwise all see Length.
            var entryIndex = index;
            var entry = new Entry();
            entry.SetDynamicResource(StyleProperty, "LoginCodeDigitEntryStyle");
            // Every cell's return key runs this view's one ReturnCommand.
            entry.SetBinding(Entry.ReturnCommandProperty, new Binding(nameof(ReturnCommand), source: this));
            SemanticProperties.SetDescription(
                entry,
                string.Format(SharedInterface.Resources.Translations.Modals.LoginDialogResources.CodeDigitLabel, entryIndex + 1));
            entry.TextChanged += (_, e) => OnDigitTextChanged(entryIndex, e);
            entry.Focused += (_, _) => OnDigitFocused(entryIndex);
            entry.Unfocused += (_, _) => UpdateFocusStates();
            // Lets the platform partial attach key handling once the native control exists.
            entry.HandlerChanged += (_, _) => OnPlatformEntryHandlerChanged(entryIndex);

            var border = new Border
            {
                Content = entry
            };
            border.SetDynamicResource(StyleProperty, "LoginCodeDigitBorderStyle");
            border.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => entry.Focus())
            });

            entries[index] = entry;
            cells[index] = border;
            Children.Add(border);
        }
    }

    public string? Code
    {
        get => (string?)GetValue(CodeProperty);
        set => SetValue(CodeProperty, value);
    }

    public bool IsInvalid
    {
        get => (bool)GetValue(IsInvalidProperty);
        set => SetValue(IsInvalidProperty, value);
    }

    public System.Windows.Input.ICommand? ReturnCommand
    {
        get => (System.Windows.Input.ICommand?)GetValue(ReturnCommandProperty);
        set => SetValue(ReturnCommandProperty, value);
    }

    private static void OnIsInvalidChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is not LoginCodeInputView view)
            return;

        view.UpdateFocusStates();
    }

    private static void OnCodePropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is not LoginCodeInputView view || view.isUpdating)
            return;

        var code = DigitsOnly(newValue as string);
        view.SetDigits(code);

        // An emptied code puts focus back on the first cell, ready for fresh input.
        if (code.Length == 0)
            view.entries[0].Focus();
    }

    private void OnDigitTextChanged(int index, TextChangedEventArgs e)
    {
        if (isUpdating)
            return;

        var next = DigitsOnly(e.NewTextValue);
        var previous = DigitsOnly(e.OldTextValue);
        // Example: a cell holds "3" and the user types 7, giving "37" or "73"; removing the old
        // digit leaves "7", so typing into a filled cell replaces its digit instead of spreading.
        // Typing the same digit, "33", leaves "3".
        if (next.Length == 2 && previous.Length == 1)
        {
            var position = next.IndexOf(previous[0]);
            if (position >= 0)
                next = next.Remove(position, 1);
        }

        // Longer input, such as a pasted "123456", fills this cell and the ones after it.
        if (next.Length > 1)
        {
            Spread(next, index);
            return;
        }

        SetDigit(index, next);
        if (next.Length == 1 && index < Length - 1)
            entries[index + 1].Focus();

        NotifyCodeChanged();
    }

    private void Spread(string digits, int from)
    {
        // Example: pasting "123456" into cell 4 gives count = min(6, 2) = 2, so cells 4 and 5 get
        // "1" and "2" and focus goes to min(6, 5) = cell 5.
        var count = Math.Min(digits.Length, Length - from);
        var value = digits[..count];
        for (var index = 0; index < value.Length; index++)
            SetDigit(from + index, value[index].ToString());

        entries[Math.Min(from + value.Length, Length - 1)].Focus();
        NotifyCodeChanged();
    }

    private void OnDigitFocused(int index)
    {
        var entry = entries[index];
        // Selects the existing digit, so the next keystroke replaces it.
        entry.CursorPosition = 0;
        entry.SelectionLength = entry.Text?.Length ?? 0;
        UpdateFocusStates();
    }

    private void MoveBack(int index)
    {
        // Callers must pass an index above 0; this clears the previous cell and focuses it.
        SetDigit(index - 1, string.Empty);
        entries[index - 1].Focus();
        NotifyCodeChanged();
    }

    private void SetDigits(string code)
    {
        for (var index = 0; index < Length; index++)
            SetDigit(index, index < code.Length ? code[index].ToString() : string.Empty);
    }

    private void SetDigit(int index, string value)
    {
        // An unchanged value is skipped, so no TextChanged event is raised.
        if (entries[index].Text == value)
            return;

        isUpdating = true;
        entries[index].Text = value;
        isUpdating = false;
    }

    private void NotifyCodeChanged()
    {
        isUpdating = true;
        // Empty cells add nothing, so a gap in the middle shifts later digits left in Code.
        Code = string.Concat(entries.Select(entry => entry.Text));
        isUpdating = false;
    }

    private void UpdateFocusStates()
    {
        for (var index = 0; index < Length; index++)
            Maui.Helpers.InputFocusStates.Apply(cells[index], entries[index].IsFocused, IsInvalid);
    }

    /// <summary>
    /// Keeps only '0' to '9'. Null input gives an empty string.
    /// </summary>
    private static string DigitsOnly(string? text) => new string((text ?? string.Empty).Where(char.IsAsciiDigit).ToArray());
}
