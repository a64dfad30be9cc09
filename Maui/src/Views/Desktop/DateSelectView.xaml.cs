/*
 * A date picker that keeps three forms of one date in step: the nullable SelectedDate, the
 * "dd-MM-yyyy" DateText, and the day, month and year dropdown selections. Each form's
 * property-changed callback pushes a change into the other two. The isUpdating flag is raised
 * around those writes so the callbacks they set off return at once instead of looping. Dropdown
 * changes go through PublishDate, which builds the date, writes SelectedDate and DateText, and
 * runs DateSelectedCommand when the outcome differs from lastReported. The year list spans 1900 to
 * MaxDate's year and is rebuilt whenever MaxDate changes.
 */
using System.Globalization;
using Maui.Models;
using SharedInterface.Resources.Translations;
using ApplicationLogic.Enums;

namespace Maui.Views.Desktop
{
    public partial class DateSelectView
    {
        /// <summary>
        /// Lowest year offered in the year dropdown.
        /// </summary>
        private const int MinYear = 1900;

        /// <summary>
        /// Used only for month display names; all keys and text formats use the invariant culture.
        /// </summary>
        private static readonly CultureInfo PolishCulture = CultureInfo.GetCultureInfo("pl-PL");
        /// <summary>
        /// Its empty Key makes TryGetPart fail, so selecting this item means that part is unset.
        /// </summary>
        private static readonly SelectItem EmptyItem = new() { Key = string.Empty, Value = string.Empty };

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(DateSelectView), string.Empty, BindingMode.OneWay);

        public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create(
            nameof(SelectedDate), typeof(DateTime?), typeof(DateSelectView), null,
            BindingMode.TwoWay, propertyChanged: OnSelectedDateChanged);

        public static readonly BindableProperty DateTextProperty = BindableProperty.Create(
            nameof(DateText), typeof(string), typeof(DateSelectView), string.Empty,
            BindingMode.TwoWay, propertyChanged: OnDateTextChanged);

        public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(
            nameof(ErrorMessage), typeof(string), typeof(DateSelectView), string.Empty, BindingMode.OneWay);

        public static readonly BindableProperty DateSelectedCommandProperty = BindableProperty.Create(
            nameof(DateSelectedCommand), typeof(System.Windows.Input.ICommand), typeof(DateSelectView), null,
            BindingMode.OneWay);

        public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(
            nameof(HasError), typeof(bool), typeof(DateSelectView), false, BindingMode.OneWay);

        /// <summary>
        /// The default DateTime.Today is captured once, when this static field is initialized, not
        /// re-read later.
        /// </summary>
        public static readonly BindableProperty MaxDateProperty = BindableProperty.Create(
            nameof(MaxDate), typeof(DateTime), typeof(DateSelectView), DateTime.Today,
            BindingMode.OneWay, propertyChanged: OnMaxDateChanged);

        public static readonly BindableProperty HasHelpProperty = BindableProperty.Create(
            nameof(HasHelp), typeof(bool), typeof(DateSelectView), false, BindingMode.OneWay);

        public static readonly BindableProperty ShowHelpCommandProperty = BindableProperty.Create(
            nameof(ShowHelpCommand), typeof(System.Windows.Input.ICommand), typeof(DateSelectView), null,
            BindingMode.OneWay);

        public static readonly BindableProperty ShowErrorCommandProperty = BindableProperty.Create(
            nameof(ShowErrorCommand), typeof(System.Windows.Input.ICommand), typeof(DateSelectView), null,
            BindingMode.OneWay);

        public static readonly BindableProperty StretchProperty = BindableProperty.Create(
            nameof(Stretch), typeof(bool), typeof(DateSelectView), false,
            BindingMode.OneWay, propertyChanged: OnStretchChanged);

        public static readonly BindableProperty ShowErrorIconProperty = BindableProperty.Create(
            nameof(ShowErrorIcon), typeof(bool), typeof(DateSelectView), true,
            BindingMode.OneWay, propertyChanged: OnShowErrorIconChanged);

        /// <summary>
        /// Unlike Days and Months, Years is bindable so that replacing the list on a MaxDate change
        /// notifies bindings.
        /// </summary>
        public static readonly BindableProperty YearsProperty = BindableProperty.Create(
            nameof(Years), typeof(IReadOnlyList<SelectItem>), typeof(DateSelectView), null, BindingMode.OneWay);

        /// <summary>
        /// Day, month and year selections all share OnPartChanged, so a change to any of them
        /// republishes the whole date.
        /// </summary>
        public static readonly BindableProperty DayItemProperty = BindableProperty.Create(
            nameof(DayItem), typeof(SelectItem), typeof(DateSelectView), null,
            BindingMode.TwoWay, propertyChanged: OnPartChanged);

        public static readonly BindableProperty MonthItemProperty = BindableProperty.Create(
            nameof(MonthItem), typeof(SelectItem), typeof(DateSelectView), null,
            BindingMode.TwoWay, propertyChanged: OnPartChanged);

        public static readonly BindableProperty YearItemProperty = BindableProperty.Create(
            nameof(YearItem), typeof(SelectItem), typeof(DateSelectView), null,
            BindingMode.TwoWay, propertyChanged: OnPartChanged);

        /// <summary>
        /// Re-entrancy guard raised around every programmatic property write; while it is set, the
        /// changed callbacks return without acting.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// The date last considered reported; external SelectedDate or DateText changes also update
        /// it, so they never run DateSelectedCommand themselves.
        /// </summary>
        private DateTime? lastReported;

        public DateSelectView()
        {
            // Always 31 entries with index = day - 1; whether the day fits the month is checked in
            // PublishDate.
            Days = Enumerable.Range(1, 31).Select(
                d => new SelectItem { Key = d.ToString(CultureInfo.InvariantCulture), Value = d.ToString(CultureInfo.InvariantCulture) }).ToList();

            // Key is the month number and Value the Polish name; MonthNames[m - 1] maps 1 to the
            // first name.
            Months = Enumerable.Range(1, 12).Select(
                m => new SelectItem { Key = m.ToString(CultureInfo.InvariantCulture), Value = PolishCulture.DateTimeFormat.MonthNames[m - 1] }).ToList();
            // Lists are filled before InitializeComponent so XAML bindings find them populated.
            Years = BuildYears(MaxDate);

            InitializeComponent();
        }

        public IReadOnlyList<SelectItem> Days { get; }

        public IReadOnlyList<SelectItem> Months { get; }

        public IReadOnlyList<SelectItem> Years
        {
            get => (IReadOnlyList<SelectItem>)GetValue(YearsProperty);
            private set => SetValue(YearsProperty, value);
        }

        public SelectItem DayItem
        {
            get => (SelectItem)GetValue(DayItemProperty);
            set => SetValue(DayItemProperty, value);
        }

        public SelectItem MonthItem
        {
            get => (SelectItem)GetValue(MonthItemProperty);
            set => SetValue(MonthItemProperty, value);
        }

        public SelectItem YearItem
        {
            get => (SelectItem)GetValue(YearItemProperty);
            set => SetValue(YearItemProperty, value);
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

        public System.Windows.Input.ICommand DateSelectedCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(DateSelectedCommandProperty);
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

        public System.Windows.Input.ICommand ShowHelpCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(ShowHelpCommandProperty);
            set => SetValue(ShowHelpCommandProperty, value);
        }

        public System.Windows.Input.ICommand ShowErrorCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(ShowErrorCommandProperty);
            set => SetValue(ShowErrorCommandProperty, value);
        }

        public bool Stretch
        {
            get => (bool)GetValue(StretchProperty);
            set => SetValue(StretchProperty, value);
        }

        public bool ShowErrorIcon
        {
            get => (bool)GetValue(ShowErrorIconProperty);
            set => SetValue(ShowErrorIconProperty, value);
        }

        /// <summary>
        /// Count is maxDate.Year - 1900 + 1, reversed so the newest year comes first; MaxDate in
        /// 2024 gives 125 items from 2024 down to 1900, and a year before 1900 gives an empty list.
        /// </summary>
        private static IReadOnlyList<SelectItem> BuildYears(DateTime maxDate) =>
            Enumerable.Range(MinYear, Math.Max(0, maxDate.Year - MinYear + 1))
                .Reverse()
                .Select(y => new SelectItem { Key = y.ToString(CultureInfo.InvariantCulture), Value = y.ToString(CultureInfo.InvariantCulture) })
                .ToList();

        private static void OnMaxDateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (DateSelectView)bindable;
            // The old YearItem belongs to the replaced list, so parts are reselected by key; a
            // selected year beyond the new range becomes EmptyItem without publishing, and
            // SelectedDate is left unchanged.
            view.Years = BuildYears((DateTime)newValue);
            view.ApplyToParts(view.SelectedDate);
        }

        private static void OnStretchChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Stretch may be set after initial attach, at which point the XAML-time
            // WidthRequest/HorizontalOptions constants must be lifted.
            if (bindable is DateSelectView view && view.Stretch)
            {
                view.InputRow.HorizontalOptions = LayoutOptions.Fill;
                view.InputBorder.HorizontalOptions = LayoutOptions.Fill;
                // -1 clears the explicit width so the border can size to the fill layout.
                view.InputBorder.WidthRequest = -1;
            }
        }

        private static void OnShowErrorIconChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only the false case is acted on; setting the property back to true does not change
            // IsVisible here.
            if (bindable is DateSelectView view && !view.ShowErrorIcon)
            {
                view.ErrorIcon.IsVisible = false;
            }
        }

        private static void OnDateTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (DateSelectView)bindable;
            if (view.isUpdating)
            {
                return;
            }

            // Only exact two-digit day and month with a four-digit year parse; "05-03-2024" gives
            // 5 March 2024, while "5-3-2024", "31-02-2024" or partial text gives null, as does
            // DateTime.MinValue.
            DateTime? date = DateTime.TryParseExact(
                                     newValue as string,
                                     "dd-MM-yyyy",
                                     CultureInfo.InvariantCulture,
                                     DateTimeStyles.None,
                                     out var parsedNewText) && parsedNewText != DateTime.MinValue
                ? parsedNewText
                : null;

            // Guarded so OnSelectedDateChanged does not rewrite DateText while the user is typing
            // it.
            view.isUpdating = true;
            view.SelectedDate = date;
            view.isUpdating = false;

            // Typed text updates the dropdowns and lastReported, but does not run
            // DateSelectedCommand.
            view.lastReported = date;
            view.ApplyToParts(date);
        }

        private static void OnSelectedDateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (DateSelectView)bindable;
            if (view.isUpdating)
            {
                return;
            }

            var date = (DateTime?)newValue;
            view.isUpdating = true;
            // A null date clears the text to empty.
            view.DateText = date?.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture) ?? string.Empty;
            view.isUpdating = false;

            view.lastReported = date;
            view.ApplyToParts(date);
        }

        private static void OnPartChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (DateSelectView)bindable;
            if (view.isUpdating)
            {
                return;
            }

            view.PublishDate();
        }

        private void ApplyToParts(DateTime? date)
        {
            isUpdating = true;
            // Day and month are picked by index; the year is looked up by key and falls back to
            // EmptyItem when outside Years, so a 2030 date with MaxDate in 2024 leaves the year
            // blank while day and month are set.
            DayItem = date.HasValue ? Days[date.Value.Day - 1] : EmptyItem;
            MonthItem = date.HasValue ? Months[date.Value.Month - 1] : EmptyItem;
            YearItem = date.HasValue ? Years.FirstOrDefault(item => item.Key == date.Value.Year.ToString(CultureInfo.InvariantCulture)) ?? EmptyItem : EmptyItem;
            isUpdating = false;
        }

        private void PublishDate()
        {
            // Non-short-circuit & evaluates all three parts so every out value is assigned;
            // hasSelection is true only if all three parse.
            var hasSelection = TryGetPart(DayItem, out var day) & TryGetPart(MonthItem, out var month) & TryGetPart(YearItem, out var year);
            // Day 31, month 2, year 2023 fails because DaysInMonth returns 28, giving a null date
            // even though every part is chosen.
            DateTime? date = hasSelection && day >= 1 && day <= DateTime.DaysInMonth(year, month)
                ? new DateTime(year, month, day)
                : null;

            // An impossible full selection still shows its parts, e.g. "31-02-2023", while
            // SelectedDate is null; a partial selection gives empty text.
            var text = date?.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture) ??
                       (hasSelection ? $"{day:00}-{month:00}-{year:0000}" : string.Empty);

            // Both writes happen under the guard, so this text is not re-parsed by
            // OnDateTextChanged and cannot overwrite the null date.
            isUpdating = true;
            SelectedDate = date;
            DateText = text;
            isUpdating = false;

            // Skips when the date matches lastReported and is either valid or not fully selected;
            // a full but impossible selection such as 31 February runs the command on every part
            // change, even with the date still null.
            if (date == lastReported && (date.HasValue || !hasSelection))
            {
                return;
            }

            lastReported = date;
            // The command gets a null parameter and runs only when CanExecute allows it.
            if (DateSelectedCommand?.CanExecute(null) == true)
            {
                DateSelectedCommand.Execute(null);
            }
        }

        /// <summary>
        /// A null item gives a null key and the EmptyItem gives an empty one; both make TryParse
        /// return false with value 0.
        /// </summary>
        private static bool TryGetPart(SelectItem item, out int value) =>
            int.TryParse(item?.Key, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
    }
}
