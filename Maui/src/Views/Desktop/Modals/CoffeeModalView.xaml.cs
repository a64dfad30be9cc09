/*
 * Keeps the link passed to its constructor and, when the donate click handler runs, opens that
 * link with the platform browser.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.Modals;

public partial class CoffeeModalView : Grid
{
    private readonly string coffeeUrl;
    
    public CoffeeModalView(
        string coffeeUrl)
    {
        this.coffeeUrl = coffeeUrl;
        InitializeComponent();
    }

    private async void OnDonateClicked(object? sender, EventArgs e)
    {
        await Browser.OpenAsync(coffeeUrl);
    }
}
