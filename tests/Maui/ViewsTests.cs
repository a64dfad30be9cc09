/*
 * Builds two desktop views against the app's colour and size dictionaries and checks them. The
 * send-online banner shows its three texts and runs the command bound from its page. The API
 * message view hides itself once the bound message becomes null. StartApplication sets up a fresh
 * Application with an inline dispatcher before each view is created, so bindings update
 * synchronously.
 */
using ApplicationLogic.Models;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Views;
using Maui.Resources.Styles;
using Maui.Views.Desktop.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Dispatching;

namespace Tests.Maui;

// The views of the desktop start path load their XAML against the app's dictionaries and bind; a message
// view follows its message as it is cleared.
[Collection("Maui app")] // Application.Current is one for the process
public class ViewsTests
{
    [Fact]
    public void SendOnlineBannerLoadsItsXamlAndRunsTheBoundCommand()
    {
        // Must run before the banner is created, so its XAML can resolve the application's
        // resources.
        StartApplication();

        var sent = 0;
        // An anonymous object serves as the binding context, and the command binding finds its
        // public property by name.
        var page = new ContentPage { BindingContext = new { SendOnlineCommand = new RelayCommand(() => sent++) } };
        var banner = new DesktopSendOnlineBannerView { Title = "Wyślij", Text = "Online", ButtonText = "Wyślij teraz" };
        // The binding takes the page's context once the banner becomes the page's content on the
        // next line.
        banner.SetBinding(DesktopSendOnlineBannerView.CommandProperty, "SendOnlineCommand");
        page.Content = banner;

        // The labels are expected in visual-tree order: title, then text, then button text.
        var labels = banner.GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text).ToList();
        Assert.Equal(["Wyślij", "Online", "Wyślij teraz"], labels);
        // The banner is itself a Border, so it is excluded to reach the single inner Border that
        // carries the tap recognizer.
        var tap = banner.GetVisualTreeDescendants().OfType<Border>().Single(b => b != banner).GestureRecognizers.OfType<TapGestureRecognizer>().Single();
        // Executing the recognizer's command must reach the bound page command, which raises the
        // counter from 0 to 1.
        tap.Command.Execute(null);
        Assert.Equal(1, sent);
    }

    [Fact]
    public void ApiMessageViewHidesTheMessageOnceItIsCleared()
    {
        // The converter is registered under its key in the application resources before the view
        // is created.
        StartApplication().Resources["IsNotNullConverter"] = new IsNotNullConverter();
        var results = new Results { Message = new ApiMessage("Nie znaleziono podatników spełniających kryteria.") };
        var view = new ApiMessageView { BindingContext = results };
        view.SetBinding(ApiMessageView.MessageProperty, nameof(Results.Message));
        // The view is visible while a message is set.
        Assert.True(view.IsVisible);

        // SetProperty raises PropertyChanged, so the binding pushes null into MessageProperty
        // synchronously.
        results.Message = null; // a later search finds something

        Assert.Null(view.Message);
        Assert.False(view.IsVisible);
    }

    /// <summary>
    /// ObservableObject supplies the change notification that the message binding follows.
    /// </summary>
    private sealed class Results : ObservableObject
    {
        private ApiMessage? message;
        public ApiMessage? Message { get => message; set => SetProperty(ref message, value); }
    }

    /// <summary>The application with the desktop's colours and sizes, its dispatches run at once.</summary>
    private static Application StartApplication()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcherProvider());
        var app = new Application();
        var colors = new ResourceDictionary();
        using (var reader = new StreamReader(typeof(StylesDesktop).Assembly.GetManifestResourceStream("Maui.src.Resources.Styles.Colors.xaml")!))
            colors.LoadFromXaml(reader.ReadToEnd());
        app.Resources.MergedDictionaries.Add(colors);
        // Adds the desktop size variables after the colours.
        app.Resources.MergedDictionaries.Add(new VariablesDesktop());
        return app;
    }

    /// <summary>Runs dispatched work at once on the calling thread.</summary>
    sealed class InlineDispatcherProvider : IDispatcherProvider, IDispatcher
    {
        public IDispatcher GetForCurrentThread() => this;
        public bool IsDispatchRequired => false;
        public bool Dispatch(Action action) { action(); return true; }
        /// <summary>
        /// Unlike the delay in PopupTests, the action here runs at once and the delay is ignored.
        /// </summary>
        public bool DispatchDelayed(TimeSpan delay, Action action) { action(); return true; }
        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
    }
}
