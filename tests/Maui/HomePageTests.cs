using ApplicationLogic.Enums;
using Domain.Wizard;
using Maui;
using Maui.Abstraction;
using Maui.Pages.Desktop;
using Maui.ViewModels.Desktop;
using Maui.Views.Desktop;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace Tests.Maui;

// The desktop home page loads its XAML inside the page layout (top and bottom bar) and its tiles
// start a settlement in their own mode.
[Collection("Maui app")] // Application.Current is one for the process
public class HomePageTests
{
    [Fact]
    public void HomePageLoadsInItsLayoutAndATileStartsItsMode()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcherProvider());
        var app = new Application();
        foreach (var name in new[] { "Colors.xaml", "DesktopLayout.xaml" })
        {
            // As App.xaml merges them: by Source, so their types resolve in the app's assembly.
            var dictionary = new ResourceDictionary();
            Microsoft.Maui.Controls.Xaml.ResourceDictionaryHelpers.LoadFromSource(dictionary, new Uri("Resources/Styles/" + name, UriKind.Relative), "src/Resources/Styles/" + name, typeof(AppPlatform).Assembly, null);
            app.Resources.MergedDictionaries.Add(dictionary);
        }
        app.Resources.Add("HtmlToFormattedString", new global::Maui.Converters.HtmlToFormattedStringConverter());
        AppPlatform.MergeResources(app.Resources);

        var navigation = new RecordingNavigation();
        var page = new HomePage(new HomePageViewModel(navigation, null!));

        var descendants = page.GetVisualTreeDescendants();
        Assert.Equal(1, descendants.OfType<TopBarView>().Count()); // from the DesktopPageLayout template
        var tiles = descendants.OfType<HomeTileView>().ToList();
        Assert.Equal(3, tiles.Count);
        Assert.DoesNotContain(tiles, t => string.IsNullOrEmpty(t.Title));

        tiles[1].Command!.Execute(tiles[1].CommandParameter);
        Assert.Equal([(SettlementMode.Wizard, TaxYearLibrary.Pit2025)], navigation.NewDrafts);
    }

    sealed class RecordingNavigation : IWizardNavigationService
    {
        public List<(SettlementMode, TaxYearLibrary)> NewDrafts { get; } = [];
        public Task NavigateToNewDraftAsync(SettlementMode mode, TaxYearLibrary library)
        {
            NewDrafts.Add((mode, library));
            return Task.CompletedTask;
        }
        public Task NavigateToExistingDraftAsync(Guid draftId) => throw new NotSupportedException();
        public Task NavigateToOpenedDeclarationAsync() => throw new NotSupportedException();
        public Task NavigateToRecentSettlementsAsync() => throw new NotSupportedException();
        public Task CloseWizardAsync() => throw new NotSupportedException();
    }

    /// <summary>Runs dispatched work at once on the calling thread.</summary>
    sealed class InlineDispatcherProvider : IDispatcherProvider, IDispatcher
    {
        public IDispatcher GetForCurrentThread() => this;
        public bool IsDispatchRequired => false;
        public bool Dispatch(Action action) { action(); return true; }
        public bool DispatchDelayed(TimeSpan delay, Action action) => true; // delayed work does not run here
        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
    }
}
