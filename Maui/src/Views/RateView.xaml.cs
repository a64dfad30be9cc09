/*
 * Asks the user for a rating, closes itself on either answer, then opens the store page for a
 * thumbs-up or navigates to the contact page for a thumbs-down.
 */
namespace Maui.Views;

public partial class RateView
{
    private readonly Maui.Abstraction.IStoreUpdateService storeUpdateService;

    public RateView(Maui.Abstraction.IStoreUpdateService storeUpdateService)
    {
        InitializeComponent();
        this.storeUpdateService = storeUpdateService;

    }

    private async void OnThumbUpClicked(object sender, EventArgs e)
    {
        await CloseAsync();
        try
        {
            var url = await storeUpdateService.GetStoreUrlAsync();
            // A blank or missing store URL skips opening, and any exception here is swallowed.
            if (!string.IsNullOrWhiteSpace(url))
                await storeUpdateService.OpenStoreAsync(url);
        }
        catch { }
        
    }

    private async void OnThumbDownClicked(object sender, EventArgs e)
    {
        await CloseAsync();
        try
        {
            // Navigation failures are ignored, so the user stays on the current page.
            await Shell.Current.GoToAsync("ContactPage");
        }
        catch { }
    }


}
