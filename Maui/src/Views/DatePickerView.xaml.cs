/*
 * A date input control whose two-way bindable properties keep a dd-MM-yyyy text value (DateText)
 * and a nullable date (SelectedDate) in step, so a binding can use either one. Each change handler
 * writes the other property with isUpdatingInternally set, which stops the handler it triggers
 * from writing back. The Stretch and ShowErrorIcon handlers change named child elements of the
 * view. A date picked in the picker runs DateSelectedCommand, and the other commands and flags are
 * exposed for binding.
 */
using System.Windows.Input;
using Maui.Behaviors;

namespace Maui.Views;

public partial class DatePickerView : ContentView
{
    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(DatePickerView), string.Empty);

    public static readonly BindableProperty SelectedDateProperty =
        BindableProperty.Create(
            nameof(SelectedDate), typeof(DateTime?), typeof(DatePickerView), null,
            BindingMode.TwoWay, propertyChanged: OnSelectedDateChanged);

    public static readonly BindableProperty DateTextProperty =
        BindableProperty.Create(
            nameof(DateText), typeof(string), typeof(DatePickerView), string.Empty,
            BindingMode.TwoWay, propertyChanged: OnDateTextChanged);

    public static readonly BindableProperty ErrorMessageProperty =
        BindableProperty.Create(nameof(ErrorMessage), typeof(string), typeof(DatePickerView), string.Empty);

    public static readonly BindableProperty DateSelectedCommandProperty =
        BindableProperty.Create(nameof(DateSelectedCommand), typeof(ICommand), typeof(DatePickerView), null);

    public static readonly BindableProperty HasErrorProperty =
        BindableProperty.Create(nameof(HasError), typeof(bool), typeof(DatePickerView), false);

    /// <summary>
    /// DateTime.Today is read once, when this static field is initialized, so the default maximum
    /// is the date of that moment and does not move forward while the app keeps running.
    /// </summary>
    public static readonly BindableProperty MaxDateProperty =
        BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(DatePickerView), DateTime.Today);
    
    public static readonly BindableProperty HasHelpProperty =
        BindableProperty.Create(nameof(HasHelp), typeof(bool), typeof(DatePickerView), false);

    public static readonly BindableProperty ShowHelpCommandProperty =
        BindableProperty.Create(nameof(ShowHelpCommand), typeof(ICommand), typeof(DatePickerView), null);

    public static readonly BindableProperty ShowErrorCommandProperty =
        BindableProperty.Create(nameof(ShowErrorCommand), typeof(ICommand), typeof(DatePickerView), null);
    
    public static readonly BindableProperty StretchProperty =
        BindableProperty.Create(nameof(Stretch), typeof(bool), typeof(DatePickerView), false, propertyChanged: OnStretchChanged);
    
    public static readonly BindableProperty ShowErrorIconProperty =
        BindableProperty.Create(nameof(ShowErrorIcon), typeof(bool), typeof(DatePickerView), true, propertyChanged: OnShowErrorIconChanged);
    
    /// <summary>
    /// Set by a change handler only while it writes the paired property, so the other handler
    /// returns early instead of reacting to that write.
    /// </summary>
    private bool isUpdatingInternally = false;

    public DatePickerView()
    {
        InitializeComponent();
    }

    public bool ShowErrorIcon
    {
        get => (bool)GetValue(ShowErrorIconProperty);
        set => SetValue(ShowErrorIconProperty, value);
    }

    private static void OnShowErrorIconChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Acts only when the new value is false, which hides ErrorIcon; setting the property to
        // true makes no change here.
        if (bindable is DatePickerView view && !view.ShowErrorIcon)
        {
            view.ErrorIcon.IsVisible = false;
        }
    }
    
    public bool Stretch
    {
        get => (bool)GetValue(StretchProperty);
        set => SetValue(StretchProperty, value);
    }

    private static void OnStretchChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Acts only when Stretch becomes true: both containers fill the available width, and a
        // WidthRequest of -1 clears any fixed width so the border can stretch.
        if (bindable is DatePickerView view && view.Stretch)
        {
            view.InputRow.HorizontalOptions = LayoutOptions.Fill;
            view.InputBorder.HorizontalOptions = LayoutOptions.Fill;
            view.InputBorder.WidthRequest = -1;
        }
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public DateTime MaxDate
    {
        get => (DateTime)GetValue(MaxDateProperty);
        set => SetValue(MaxDateProperty, value);
    }

    public DateTime? SelectedDate
    {
        get => (DateTime?)GetValue(SelectedDateProperty);
        set => SetValue(SelectedDateProperty, value);
    }

    public string DateText
    {
        get => (string)GetValue(DateTextProperty);
        set => SetValue(DateTextProperty, value);
    }

    public string ErrorMessage
    {
        get => (string)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public ICommand DateSelectedCommand
    {
        get => (ICommand)GetValue(DateSelectedCommandProperty);
        set => SetValue(DateSelectedCommandProperty, value);
    }

    public bool HasError
    {
        get => (bool)GetValue(HasErrorProperty);
        set => SetValue(HasErrorProperty, value);
    }
    
    public bool HasHelp
    {
        get => (bool)GetValue(HasHelpProperty);
        set => SetValue(HasHelpProperty, value);
    }

    public ICommand ShowHelpCommand
    {
        get => (ICommand)GetValue(ShowHelpCommandProperty);
        set => SetValue(ShowHelpCommandProperty, value);
    }

    public ICommand ShowErrorCommand
    {
        get => (ICommand)GetValue(ShowErrorCommandProperty);
        set => SetValue(ShowErrorCommandProperty, value);
    }
    
    private static void OnDateTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var view = (DatePickerView)bindable;
        if (view.isUpdatingInternally)
        {
            return;
        }

        // A null value, or an object that is not a string, gives null here and is handled as empty
        // below.
        var dateStr = newValue as string;

        // Empty or whitespace text clears the date, so clearing the text field also clears any
        // SelectedDate binding.
        if (string.IsNullOrWhiteSpace(dateStr))
        {
            view.isUpdatingInternally = true;
            view.SelectedDate = null;
            view.isUpdatingInternally = false;
            return;
        }

        // Only the exact pattern is accepted, with two-digit day and month, and the parse does not
        // depend on the device culture. For example, "05-03-2024" gives 5 March 2024, while
        // "5-3-2024" or "2024-03-05" fail. On failure SelectedDate keeps its previous value, so
        // partly typed text does not clear it.
        if (!DateTime.TryParseExact(
                dateStr,
                "dd-MM-yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None,
                out DateTime parsed))
        {
            return;
        }

        // "01-01-0001" parses to DateTime.MinValue and is ignored here, the same way as text that
        // does not parse.
        if (parsed == DateTime.MinValue)
        {
            return;
        }
    
        view.isUpdatingInternally = true;
        view.SelectedDate = parsed;
        view.isUpdatingInternally = false;
    }
    
    private static void OnSelectedDateChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var view = (DatePickerView)bindable;
        if (view.isUpdatingInternally)
        {
            return;
        }
        
        // A null date clears the text, and any other date is written back in the same dd-MM-yyyy
        // pattern that OnDateTextChanged parses.
        var date = (DateTime?)newValue;
        if (!date.HasValue)
        {
            view.isUpdatingInternally = true;
            view.DateText = string.Empty;
            view.isUpdatingInternally = false;
            return;
        }

        view.isUpdatingInternally = true;
        view.DateText = date.Value.ToString("dd-MM-yyyy");
        view.isUpdatingInternally = false;
    }

    private void OnDateSelected(object sender, DateChangedEventArgs e)
    {
        // If no command is bound, the null-conditional call makes the comparison false. The
        // command then runs only when CanExecute(null) returns true, and it gets null rather than
        // the picked date, so the command has to read SelectedDate or its own bound state.
        if (DateSelectedCommand?.CanExecute(null) == true)
        {
            DateSelectedCommand.Execute(null);
        }
    }
    
    private void OnGridTapped(object sender, TappedEventArgs e)
    {
    }
}
