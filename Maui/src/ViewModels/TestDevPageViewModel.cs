/*
 * Holds the state behind a test page: sample values, a tax-option radio selection, a twelve-month
 * picker with a summary text, string validation rules, and commands that navigate to the main
 * page. The constructor seeds the values and builds the month list. Each month item gets the
 * month-selection command, so toggling a month rebuilds the summary text from the items'
 * IsSelected flags. NavigateToMain is enabled only when its parameter matches a fixed string.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using Maui.Views;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Maui.ViewModels.Controls;
using Maui.Validation;

namespace Maui.ViewModels;

public partial class TestDevPageViewModel : ObservableObject
{
    private void InitializeMonths()
    {
        // The command property builds a new RelayCommand on every read, so it is read once here
        // and all twelve items share that one instance.
        var commandTemplate = MonthSelectionChangedCommand;

        Months = new ObservableCollection<MonthItem>
        {
            new MonthItem(1, "I", "Styczeń", commandTemplate),
            new MonthItem(2, "II", "Luty", commandTemplate),
            new MonthItem(3, "III", "Marzec", commandTemplate),
            new MonthItem(4, "IV", "Kwiecień", commandTemplate),
            new MonthItem(5, "V", "Maj", commandTemplate),
            new MonthItem(6, "VI", "Czerwiec", commandTemplate),
            new MonthItem(7, "VII", "Lipiec", commandTemplate),
            new MonthItem(8, "VIII", "Sierpień", commandTemplate),
            new MonthItem(9, "IX", "Wrzesień", commandTemplate),
            new MonthItem(10, "X", "Październik", commandTemplate),
            new MonthItem(11, "XI", "Listopad", commandTemplate),
            new MonthItem(12, "XII", "Grudzień", commandTemplate)
        };
    }

    [RelayCommand]
    private void OnSelectionChanged(RadioGroupSelectionChangedEventArgs args)
    {
        // Selections whose value is null or has empty text are ignored, and the previous
        // SelectedTaxOption is kept.
        if (args != null && !string.IsNullOrEmpty(args.SelectedValue?.ToString()))
        {
            SelectedTaxOption = args?.SelectedText;
        }
    }

    [RelayCommand]
    private async Task OnIconClick()
    {
        // Nawigacja do głównej strony aplikacji
        await Shell.Current.GoToAsync("//MainPage");
    }

    public TestDevPageViewModel()
    {
        TestValue2 = "Kowalski";
        TestValue = 5346.31m;
        TestValue3 = new DateTime(2025, 8, 6);
        // DisabledMonthsList has only a getter, so the constructor is the only place it can be
        // set.
        DisabledMonthsList = [1,2,3,4];
        // This text must match the empty-selection text in UpdateSelectedMonthsText, so the page
        // reads the same before any month is toggled.
        SelectedMonthsText = "Nie wybrano żadnych miesięcy";
        InitializeMonths();
        
        TestValidationRules =
            [
            new RequiredRule()
            {
                ValidationMessage = "To pole jest wymagane"
            },
            new MinLengthRule()
            {
                MinLength = 3,
                ValidationMessage = "Minimum 3 znaki"
            }
            ];
    }

    [ObservableProperty]
    public partial decimal TestValue {get;set;}

    [ObservableProperty]
    public partial string TestValue2 {get;set;}

    [ObservableProperty]
    public partial DateTime TestValue3 {get;set;}

    public List<int> DisabledMonthsList
    {
        get;
    }

    [ObservableProperty]
    public partial string SelectedTaxOption {get;set;}

    [ObservableProperty]
    public partial ObservableCollection<MonthItem> Months {get;set;}

    [ObservableProperty]
    public partial string SelectedMonthsText {get;set;}

    /// <summary>
    /// Each access returns a new command, so callers that compare command instances will see a
    /// different one every time.
    /// </summary>
    public ICommand MonthSelectionChangedCommand => new RelayCommand<MonthItem>(OnMonthSelectionChanged);

    private void OnMonthSelectionChanged(MonthItem month)
    {
        // The month argument is not used; the whole list is rescanned instead.
        UpdateSelectedMonthsText();
    }

    private void UpdateSelectedMonthsText()
    {
        // Names are taken in list order, not click order. For example, if the first and third
        // items are selected, the two names are joined as "A, B". A null Months gives an empty
        // list.
        var selectedMonths = Months?.Where(m => m.IsSelected).Select(m => m.Name).ToList() ?? [];
        SelectedMonthsText = selectedMonths.Count != 0
            ? "Wybrane miesiące: " + string.Join(", ", selectedMonths)
            : "Nie wybrano żadnych miesięcy";
    }

    /// <summary>
    /// The toolkit passes the command parameter to CanExecuteNavigate, so the command stays
    /// disabled for any other string or null.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanExecuteNavigate))]
    private async Task NavigateToMain(string param)
    {
        await Shell.Current.GoToAsync("//MainPage");
    }

    private static bool CanExecuteNavigate(string param)
    {
        // This is an exact, case-sensitive comparison.
        return param == "Hello World!";
    }

    public ObservableCollection<IValidationRule<string>> TestValidationRules { get; }
}
