/*
 * A text input control built around an Entry (MainEntry) that adds a title, icon, password
 * masking, validation and input filtering, all exposed as bindable properties. Each edit passes
 * through OnEntryTextChanged, which rewrites the entry text by the first matching rule:
 * DigitsOnly, then Filter, then AllowFloatingPoint. When the entry loses focus, CommitPending runs
 * the text converter, then the validation rules, then UnfocusedCommand, in that order.
 * ErrorMessage drives ValidationState through its change callback, and Validate sets both. On
 * Windows the native TextBox is hooked once its handler exists, so that IsTabStop follows
 * IsReadOnly and the caret moves to the end on focus.
 */
#nullable disable
using System.Globalization;
using System.Windows.Input;
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.Helpers;
using Maui.Models;
using Maui.Validation;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Behaviors;
using TextBox = Microsoft.UI.Xaml.Controls.TextBox;
using Microsoft.UI.Input;

namespace Maui.Views;

public partial class InputView : ContentView
{
    /// <summary>
    /// The native TextBox currently behind MainEntry. It is kept so its focus handlers can be
    /// detached when the handler swaps in a different platform view.
    /// </summary>
    TextBox? platformTextBox;
    /// <summary>
    /// Set when an IsReadOnly change arrives while the TextBox has focus. The LostFocus handler
    /// then applies the deferred IsTabStop value and clears the flag.
    /// </summary>
    bool tabStopUpdatePending;

    /// <summary>
    /// Applies a deferred tab-stop change once focus leaves. For example, if IsReadOnly becomes
    /// true while the user is typing, the box stays a tab stop until it loses focus, and only then
    /// gets IsTabStop = false.
    /// </summary>
    void OnPlatformTextBoxLostFocus(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        if (tabStopUpdatePending && sender is TextBox textBox)
        {
            tabStopUpdatePending = false;
            textBox.IsTabStop = !IsReadOnly;
        }
    }

    /// <summary>
    /// The caret move is queued on the dispatcher, so it runs after the current focus event has
    /// finished. It only fires when the caret sits at position 0 with nothing selected, so a user's
    /// selection or a caret placed elsewhere is kept. For example, with text "123" and caret 0,
    /// SelectionStart becomes 3.
    /// </summary>
    static void OnPlatformTextBoxGotFocus(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        if (sender is not TextBox textBox)
        {
            return;
        }
        
        textBox.DispatcherQueue.TryEnqueue(() =>
        {
            if (!string.IsNullOrEmpty(textBox.Text) && textBox.SelectionStart == 0 && textBox.SelectionLength == 0)
            {
                textBox.SelectionStart = textBox.Text.Length;
            }
        });
    }
    
    /// <summary>
    /// Re-entrancy guard for ApplyConverter. Writing MainEntry.Text and Text inside it can raise
    /// further change notifications, and the guard stops a nested call from converting again.
    /// </summary>
    bool isUpdatingFromConverter;

    /// <summary>
    /// Backing bindable properties. Text and ValidationState are TwoWay, so changes made here flow
    /// back to the bound source. Only IsPassword, ErrorMessage, IsReadOnly, Stretch and
    /// ShowErrorIcon have change callbacks.
    /// </summary>
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(InputView), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(IconType), typeof(InputView), default(IconType), BindingMode.OneWay);
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(InputView), string.Empty, BindingMode.TwoWay);
    public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(InputView), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(InputView), Keyboard.Default, BindingMode.OneWay);
    public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(InputView), false, BindingMode.OneWay, propertyChanged: OnIsPasswordChanged);
    public static readonly BindableProperty IsPasswordMaskedProperty = BindableProperty.Create(nameof(IsPasswordMasked), typeof(bool), typeof(InputView), false, BindingMode.OneWay);
    public static readonly BindableProperty PasswordToggleIconProperty = BindableProperty.Create(nameof(PasswordToggleIcon), typeof(IconType), typeof(InputView), IconType.EyeOff, BindingMode.OneWay);
    public static readonly BindableProperty CurrencyProperty = BindableProperty.Create(nameof(Currency), typeof(string), typeof(InputView), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty TextConverterProperty = BindableProperty.Create(nameof(TextConverter), typeof(IValueConverter), typeof(InputView), default(IValueConverter), BindingMode.OneWay);
    public static readonly BindableProperty TextConverterParameterProperty = BindableProperty.Create(nameof(TextConverterParameter), typeof(object), typeof(InputView), default(object), BindingMode.OneWay);
    public static readonly BindableProperty ValidationStateProperty = BindableProperty.Create(nameof(ValidationState), typeof(ValidationState), typeof(InputView), ValidationState.Valid, BindingMode.TwoWay);
    /// <summary>
    /// Its change callback derives ValidationState from whether the message is blank.
    /// </summary>
    public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(nameof(ErrorMessage), typeof(string), typeof(InputView), string.Empty, BindingMode.OneWay, propertyChanged: OnErrorMessageChanged);
    public static readonly BindableProperty IconCommandProperty = BindableProperty.Create(nameof(IconCommand), typeof(ICommand), typeof(InputView), default(ICommand), BindingMode.OneWay);
    /// <summary>
    /// Evaluated in order by Validate. The first rule that fails supplies the error message.
    /// </summary>
    public static readonly BindableProperty ValidationRulesProperty = BindableProperty.Create(nameof(ValidationRules), typeof(IEnumerable<IValidationRule<string>>), typeof(InputView), default(IEnumerable<IValidationRule<string>>), BindingMode.OneWay);
    public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int?), typeof(InputView), default(int?), BindingMode.OneWay);
    public static readonly BindableProperty MaskProperty = BindableProperty.Create(nameof(Mask), typeof(string), typeof(InputView), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(InputView), false, BindingMode.OneWay, propertyChanged: OnIsReadOnlyChanged);
    public static readonly BindableProperty UnfocusedCommandProperty = BindableProperty.Create(nameof(UnfocusedCommand), typeof(ICommand), typeof(InputView), default(ICommand), BindingMode.OneWay);
    public static readonly BindableProperty FocusedCommandProperty = BindableProperty.Create(nameof(FocusedCommand), typeof(ICommand), typeof(InputView), default(ICommand), BindingMode.OneWay);
    public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(nameof(HasError), typeof(bool), typeof(InputView), false, BindingMode.OneWay);
    /// <summary>
    /// Defaults to true, which leaves text untouched. Only false makes OnEntryTextChanged strip
    /// everything but digits and '-'.
    /// </summary>
    public static readonly BindableProperty AllowFloatingPointProperty = BindableProperty.Create(nameof(AllowFloatingPoint), typeof(bool), typeof(InputView), true, BindingMode.OneWay);
    public static readonly BindableProperty HasHelpProperty = BindableProperty.Create(nameof(HasHelp), typeof(bool), typeof(InputView), false, BindingMode.OneWay);
    public static readonly BindableProperty ShowHelpCommandProperty = BindableProperty.Create(nameof(ShowHelpCommand), typeof(ICommand), typeof(InputView), default(ICommand), BindingMode.OneWay);
    public static readonly BindableProperty ShowErrorCommandProperty = BindableProperty.Create(nameof(ShowErrorCommand), typeof(ICommand), typeof(InputView), default(ICommand), BindingMode.OneWay);
    public static readonly BindableProperty StretchProperty = BindableProperty.Create(nameof(Stretch), typeof(bool), typeof(InputView), false, BindingMode.OneWay, propertyChanged: OnStretchChanged);
    public static readonly BindableProperty DigitsOnlyProperty = BindableProperty.Create(nameof(DigitsOnly), typeof(bool), typeof(InputView), false, BindingMode.OneWay);
    /// <summary>
    /// A key handed to InputFilters. It only affects input when InputFilters.Predicate returns a
    /// predicate for it.
    /// </summary>
    public static readonly BindableProperty FilterProperty = BindableProperty.Create(nameof(Filter), typeof(string), typeof(InputView), default(string), BindingMode.OneWay);
    public static readonly BindableProperty ShowErrorIconProperty = BindableProperty.Create(nameof(ShowErrorIcon), typeof(bool), typeof(InputView), true, BindingMode.OneWay, propertyChanged: OnShowErrorIconChanged);

    /// <summary>
    /// The native TextBox only exists once MainEntry gets a handler, so tab-stop setup is hooked to
    /// HandlerChanged rather than done here.
    /// </summary>
    public InputView()
    {
        InitializeComponent();
        MainEntry.HandlerChanged += OnMainEntryHandlerChanged;
    }

    public string? Title
    {
        get => (string?)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string? Text
    {
        get => (string?)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public IconType Icon
    {
        get => (IconType)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    public string? Placeholder
    {
        get => (string?)GetValue(PlaceholderProperty);
        set => SetValue(PlaceholderProperty, value);
    }

    public Keyboard Keyboard
    {
        get => (Keyboard)GetValue(KeyboardProperty);
        set => SetValue(KeyboardProperty, value);
    }

    public bool IsPassword
    {
        get => (bool)GetValue(IsPasswordProperty);
        set => SetValue(IsPasswordProperty, value);
    }

    public bool IsPasswordMasked
    {
        get => (bool)GetValue(IsPasswordMaskedProperty);
        set => SetValue(IsPasswordMaskedProperty, value);
    }

    public IconType PasswordToggleIcon
    {
        get => (IconType)GetValue(PasswordToggleIconProperty);
        set => SetValue(PasswordToggleIconProperty, value);
    }

    public string? Currency
    {
        get => (string?)GetValue(CurrencyProperty);
        set => SetValue(CurrencyProperty, value);
    }

    public IValueConverter? TextConverter
    {
        get => (IValueConverter?)GetValue(TextConverterProperty);
        set => SetValue(TextConverterProperty, value);
    }

    public object? TextConverterParameter
    {
        get => GetValue(TextConverterParameterProperty);
        set => SetValue(TextConverterParameterProperty, value);
    }

    public ValidationState ValidationState
    {
        get => (ValidationState)GetValue(ValidationStateProperty);
        set => SetValue(ValidationStateProperty, value);
    }
    
    public string? ErrorMessage
    {
        get => (string?)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public ICommand? IconCommand
    {
        get => (ICommand?)GetValue(IconCommandProperty);
        set => SetValue(IconCommandProperty, value);
    }

    public IEnumerable<IValidationRule<string>>? ValidationRules
    {
        get => (IEnumerable<IValidationRule<string>>?)GetValue(ValidationRulesProperty);
        set => SetValue(ValidationRulesProperty, value);
    }

    public int? MaxLength
    {
        get => (int?)GetValue(MaxLengthProperty);
        set => SetValue(MaxLengthProperty, value);
    }

    public string? Mask
    {
        get => (string?)GetValue(MaskProperty);
        set => SetValue(MaskProperty, value);
    }

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    public ICommand? UnfocusedCommand
    {
        get => (ICommand?)GetValue(UnfocusedCommandProperty);
        set => SetValue(UnfocusedCommandProperty, value);
    }

    public ICommand? FocusedCommand
    {
        get => (ICommand?)GetValue(FocusedCommandProperty);
        set => SetValue(FocusedCommandProperty, value);
    }

    public bool HasError
    {
        get => (bool)GetValue(HasErrorProperty);
        set => SetValue(HasErrorProperty, value);
    }

    public bool AllowFloatingPoint
    {
        get => (bool)GetValue(AllowFloatingPointProperty);
        set => SetValue(AllowFloatingPointProperty, value);
    }

    public bool HasHelp
    {
        get => (bool)GetValue(HasHelpProperty);
        set => SetValue(HasHelpProperty, value);
    }

    public ICommand? ShowHelpCommand
    {
        get => (ICommand?)GetValue(ShowHelpCommandProperty);
        set => SetValue(ShowHelpCommandProperty, value);
    }

    public ICommand? ShowErrorCommand
    {
        get => (ICommand?)GetValue(ShowErrorCommandProperty);
        set => SetValue(ShowErrorCommandProperty, value);
    }

    public bool Stretch
    {
        get => (bool)GetValue(StretchProperty);
        set => SetValue(StretchProperty, value);
    }

    public bool DigitsOnly
    {
        get => (bool)GetValue(DigitsOnlyProperty);
        set => SetValue(DigitsOnlyProperty, value);
    }

    public string? Filter
    {
        get => (string?)GetValue(FilterProperty);
        set => SetValue(FilterProperty, value);
    }

    public bool ShowErrorIcon
    {
        get => (bool)GetValue(ShowErrorIconProperty);
        set => SetValue(ShowErrorIconProperty, value);
    }

    /// <summary>
    /// Only hides the icon when the value turns false. Setting it back to true does not show it
    /// again here.
    /// </summary>
    static void OnShowErrorIconChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is InputView view && !view.ShowErrorIcon)
        {
            view.ErrorIcon.IsVisible = false;
        }
    }

    /// <summary>
    /// Only acts when the value turns true. Setting it to false does not restore the earlier layout
    /// options or width. A WidthRequest of -1 clears any fixed width.
    /// </summary>
    static void OnStretchChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is InputView view && view.Stretch)
        {
            view.InputRow.HorizontalOptions = LayoutOptions.Fill;
            view.InputBorder.HorizontalOptions = LayoutOptions.Fill;
            view.InputBorder.WidthRequest = -1;
        }
    }

    /// <summary>
    /// Turning password mode on starts it masked, with the EyeOff icon. Turning it off leaves
    /// IsPasswordMasked as it was.
    /// </summary>
    static void OnIsPasswordChanged(BindableObject bindable, object oldValue, object newValue)
    {
        InputView inputView = (InputView)bindable;
        if ((bool)newValue)
        {
            inputView.IsPasswordMasked = true;
            inputView.PasswordToggleIcon = IconType.EyeOff;
        }
    }

    /// <summary>
    /// The tab-stop update may be deferred if the box has focus; see ApplyPlatformTabStop.
    /// </summary>
    static void OnIsReadOnlyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        InputView inputView = (InputView)bindable;

        inputView.ApplyPlatformTabStop();
    }

    void OnMainEntryHandlerChanged(object? sender, EventArgs e)
    {
        ApplyPlatformTabStop();
    }

    /// <summary>
    /// Returns without effect until the handler's platform view is a TextBox. The
    /// OnMainEntryHandlerChanged call covers that case once the handler appears. When the platform
    /// view changes, the old box's focus handlers are removed before the new one is subscribed, so
    /// each box has at most one subscription from this view.
    /// </summary>
    void ApplyPlatformTabStop()
    {
        if (MainEntry.Handler?.PlatformView is not TextBox platformView)
        {
            return;
        }

        if (!ReferenceEquals(platformTextBox, platformView))
        {
            if (platformTextBox is not null)
            {
                platformTextBox.GotFocus -= OnPlatformTextBoxGotFocus;
                platformTextBox.LostFocus -= OnPlatformTextBoxLostFocus;
            }

            platformTextBox = platformView;
            platformTextBox.GotFocus += OnPlatformTextBoxGotFocus;
            platformTextBox.LostFocus += OnPlatformTextBoxLostFocus;
        }

        // If the TextBox currently holds focus, the change is not applied now. It is only flagged,
        // and OnPlatformTextBoxLostFocus applies it later.
        var xamlRoot = platformView.XamlRoot;

        if (xamlRoot is not null
            && Microsoft.UI.Xaml.Input.FocusManager.GetFocusedElement(xamlRoot) is Microsoft.UI.Xaml.DependencyObject focusedElement
            && ReferenceEquals(focusedElement, platformView))
        {
            tabStopUpdatePending = true;
            return;
        }

        platformView.IsTabStop = !IsReadOnly;
    }
    
    /// <summary>
    /// Whitespace-only counts as no error. For example, "  " sets Valid, while "Required" sets
    /// Invalid.
    /// </summary>
    static void OnErrorMessageChanged(BindableObject bindable, object oldValue, object newValue)
    {
        InputView inputView = (InputView)bindable;

        if (!string.IsNullOrWhiteSpace(newValue as string))
        {
            inputView.ValidationState = ValidationState.Invalid;
            return;
        }

        inputView.ValidationState = ValidationState.Valid;
    }

    /// <summary>
    /// Ignored unless IsPassword is on. The icon shows EyeOff while the text is masked and Eye
    /// while it is visible.
    /// </summary>
    void OnPasswordToggleTapped(object sender, EventArgs e)
    {
        if (!IsPassword)
        {
            return;
        }

        IsPasswordMasked = !IsPasswordMasked;
        PasswordToggleIcon =
            IsPasswordMasked
                ? IconType.EyeOff
                : IconType.Eye;
    }

    /// <summary>
    /// A null command or a CanExecute of false does nothing.
    /// </summary>
    void OnIconTapped(object sender, EventArgs e)
    {
        if (IconCommand?.CanExecute(null) ?? false)
        {
            IconCommand.Execute(null);
        }
    }

    void OnEntryAreaTapped(object sender, EventArgs e)
    {
        OnPlatformEntryAreaTapped();
    }

    void OnPlatformEntryAreaTapped()
    {
    }

    void OnEntryFocused(object sender, FocusEventArgs e)
    {
        if (FocusedCommand?.CanExecute(null) ?? false)
        {
            FocusedCommand.Execute(null);
        }
    }

    /// <summary>
    /// The explicit Unfocus runs before the commit. CommitPending then converts, validates and
    /// fires UnfocusedCommand.
    /// </summary>
    void OnEntryUnfocused(object sender, EventArgs e)
    {
        MainEntry.Unfocus();
        CommitPending();
    }

    /// <summary>
    /// The converter runs first because Validate reads Text, which ApplyConverter updates when the
    /// converted value differs. Callers can also invoke this directly to commit without a focus
    /// change.
    /// </summary>
    public void CommitPending()
    {
        ApplyConverter();
        Validate();
        if (UnfocusedCommand?.CanExecute(null) ?? false)
        {
            UnfocusedCommand.Execute(null);
        }
    }

    /// <summary>
    /// Converts the current entry text using the current culture. Nothing is written if the
    /// converter returns null or the same string. For example, if "5" converts to "5.00", both the
    /// entry and Text become "5.00". Without a converter, Text stays as typed.
    /// </summary>
    void ApplyConverter()
    {
        if (TextConverter is null || isUpdatingFromConverter)
        {
            return;
        }

        isUpdatingFromConverter = true;

        var text = MainEntry.Text ?? string.Empty;
        var converted = TextConverter.Convert(text, typeof(string), TextConverterParameter, CultureInfo.CurrentCulture)?.ToString();

        if (converted is not null && converted != text)
        {
            MainEntry.Text = converted;
            Text = converted;
        }

        isUpdatingFromConverter = false;
    }

    /// <summary>
    /// Returns true without touching state when no rules are set. Otherwise the first failing rule
    /// sets Invalid plus its message, and any later rules are skipped. If every rule passes, or the
    /// collection is empty, the state becomes Valid and the message is cleared. Setting
    /// ErrorMessage also re-runs OnErrorMessageChanged, which leaves ValidationState consistent
    /// with it.
    /// </summary>
    public bool Validate()
    {
        if (ValidationRules is null)
        {
            return true;
        }

        foreach (IValidationRule<string> rule in ValidationRules)
        {
            if (!rule.Validate(Text))
            {
                ValidationState = ValidationState.Invalid;
                ErrorMessage = rule.ValidationMessage;
                return false;
            }
        }

        ValidationState = ValidationState.Valid;
        ErrorMessage = string.Empty;
        return true;
    }

    /// <summary>
    /// After focusing, the caret is moved to the end of any existing text. Empty text leaves the
    /// caret alone.
    /// </summary>
    public void Focus()
    {
        MainEntry.Focus();
        if (!string.IsNullOrEmpty(MainEntry.Text))
        {
            MainEntry.CursorPosition = MainEntry.Text.Length;
        }
    }

    /// <summary>
    /// Empty text is never filtered. Each branch returns, so only the first applicable rule runs.
    /// Writing entry.Text raises this handler again with the corrected text, and that second pass
    /// passes through unchanged.
    /// </summary>
    void OnEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        if (string.IsNullOrEmpty(e.NewTextValue))
        {
            return;
        }

        // For example, "12a3" becomes "123".
        if (DigitsOnly)
        {
            if (e.NewTextValue.All(char.IsDigit))
            {
                return;
            }

            if (sender is Entry digitEntry)
            {
                digitEntry.Text = new string([.. e.NewTextValue.Where(char.IsDigit)]);
            }

            return;
        }

        // Characters the predicate rejects are dropped. If the text grew or kept its length and
        // the result does not fit the filter's format, the edit is reverted to the old text.
        // Deletions skip the format check, so the user can always shorten the text.
        if (InputFilters.Predicate(Filter) is { } predicate)
        {
            string filtered = new([.. e.NewTextValue.Where(predicate)]);

            if (e.NewTextValue.Length >= (e.OldTextValue?.Length ?? 0) && !InputFilters.FitsFormat(Filter, filtered))
            {
                filtered = e.OldTextValue ?? string.Empty;
            }

            if (filtered != e.NewTextValue && sender is Entry entry)
            {
                entry.Text = filtered;
            }

            return;
        }

        if (AllowFloatingPoint)
        {
            return;
        }

        // Keeps digits and '-' anywhere in the string. For example, "-1.5" becomes "-15" and "1-2"
        // stays "1-2".
        string digits = new([.. e.NewTextValue.Where(static c => char.IsDigit(c) || c == '-')]);

        if (digits != e.NewTextValue && sender is Entry entryDigits)
        {
            entryDigits.Text = digits;
        }
    }
}
