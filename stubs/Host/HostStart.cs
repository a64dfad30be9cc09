// Part of the stand-in for the Windows platform host: what the platform does to start the app (build
// it through MauiProgram, give it the platform application and a window context, create the app's own
// window with a handler and raise the window's lifecycle calls). Runs on the UI thread.
using Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Host;

public static class HostStart
{
    public static (MauiApp App, MauiContext Context, Window Window) Run(HostDispatcher dispatcher)
    {
        var mauiApp = MauiProgram.CreateMauiApp();
        var app = mauiApp.Services.GetRequiredService<IApplication>();
        var context = new MauiContext(new HostServices(mauiApp.Services, dispatcher));
        IPlatformApplication.Current = new HostApplication(mauiApp.Services, app);
        var window = (Window)app.CreateWindow(new ActivationState(context));
        window.Handler = new HostHandler(context);
        ((IWindow)window).Created();
        ((IWindow)window).Activated();
        return (mauiApp, context, window);
    }

    // What the platform's application object gives the app: its services and the MAUI application.
    private sealed record HostApplication(IServiceProvider Services, IApplication Application) : IPlatformApplication;
}
