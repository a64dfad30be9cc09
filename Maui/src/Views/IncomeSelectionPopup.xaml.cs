/*
 * Lists the given incomes in a popup; tapping one stores it in SelectedIncome and closes, while
 * Cancel stores null and closes.
 */
using CommunityToolkit.Maui.Views;
using ApplicationLogic.Models;
using Maui.Resources.Translations;
using CommunityToolkit.Mvvm.Input;

namespace Maui.Views;

public partial class IncomeSelectionPopup : Popup
{
    public AuthIncome? SelectedIncome { get; private set; }

    public IncomeSelectionPopup(IEnumerable<AuthIncome> incomes)
    {
        InitializeComponent();
        IncomeList.ItemsSource = incomes;
        CancelButton.Command = new RelayCommand(OnCancelClicked);
    }

    private async void OnIncomeSelected(object sender, TappedEventArgs e)
    {
        // A tap whose parameter is not an AuthIncome does nothing, and the popup stays open.
        if (e.Parameter is AuthIncome income)
        {
            SelectedIncome = income;
            await CloseAsync(CancellationToken.None);
        }
    }

    private async void OnCancelClicked()
    {
        SelectedIncome = null;
        await CloseAsync(CancellationToken.None);
    }
}
