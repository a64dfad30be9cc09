using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using Host;
using Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace Tests.Maui;

/// <summary>
/// The desktop app started as stubs/Host starts it (MauiProgram, the app's own window, its lifecycle
/// calls), on a UI thread of its own; taps go through the host's Screen as a user's hand would. One app
/// per test class; the UI thread is a background thread and is stopped when the class is done.
/// </summary>
public sealed class DesktopApp : IDisposable
{
    private readonly CultureInfo? culture = CultureInfo.DefaultThreadCurrentCulture, uiCulture = CultureInfo.DefaultThreadCurrentUICulture;
    private readonly HostDispatcher dispatcher;
    private readonly Thread uiThread;
    private MauiApp mauiApp = null!;
    private MauiContext context = null!;
    private Screen screen = null!;

    public Window Window { get; private set; } = null!;
    public IServiceProvider Services => mauiApp.Services;

    public DesktopApp()
    {
        HostDispatcher? created = null;
        using var ready = new ManualResetEventSlim();
        uiThread = new Thread(() =>
        {
            created = new HostDispatcher(); // its UI thread is the one that makes it
            ready.Set();
            created.Run();
        }) { IsBackground = true, Name = "UI" };
        uiThread.Start();
        ready.Wait();
        dispatcher = created!;
        DispatcherProvider.SetCurrent(dispatcher);
        var appData = Directory.CreateTempSubdirectory("PitProTests-").FullName;
        // The user's folders (saved tax payers and credentials, the registry stand-in) are this app's own.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(appData, "config"));
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(appData, "data"));
        HostEssentials.Install(dispatcher, appData);
        OnUi(() =>
        {
            (mauiApp, context, Window) = HostStart.Run(dispatcher);
            screen = new Screen(Window);
        });
        Settle();
    }

    /// <summary>The page the user sees: the top modal, else the page the shell shows.</summary>
    public Page? Shown => OnUi(() => Window.Navigation.ModalStack.LastOrDefault() ?? Screen.ShownPage((Shell)Window.Page!));

    /// <summary>Taps the control on the screen named so (or the tile whose texts start so), then lets the UI settle.</summary>
    public void Tap(string name)
    {
        OnUi(() =>
        {
            var number = Regex.Matches(screen.Render(), @"^\s*\[(\d+)\] \w+ ""(.*)""", RegexOptions.Multiline)
                .FirstOrDefault(m => m.Groups[2].Value == name || m.Groups[2].Value.StartsWith(name + " / "))
                ?.Groups[1].Value ?? throw new InvalidOperationException($"no \"{name}\" on the screen:\n{screen.Render()}");
            Assert.Equal("", screen.Do("tap " + number));
        });
        Settle();
    }

    /// <summary>The screen as the host prints it.</summary>
    public string Render() => OnUi(() => screen.Render());

    /// <summary>The view model of the wizard's current step.</summary>
    public object? Step() => OnUi(() => ((ContentView)Shown!.FindByName("StepContentView")).Content?.BindingContext);

    /// <summary>Runs a host command on the control, as the user types it at the host, and lets the UI settle.</summary>
    public void Do(string verb, int number, string argument = "")
    {
        Assert.Equal("", OnUi(() => screen.Do($"{verb} {number} {argument}".TrimEnd())));
        Thread.Sleep(1500);
    }

    /// <summary>The control of that kind whose name starts with the text.</summary>
    public int Control(string kind, string text)
    {
        var screenText = Render();
        var match = Regex.Matches(screenText, $@"\[(\d+)\] {kind} ""(.*?)""").FirstOrDefault(m => m.Groups[2].Value.StartsWith(text));
        Assert.True(match is not null, screenText);
        return int.Parse(match!.Groups[1].Value);
    }

    /// <summary>The first input field after the label line starting with the text.</summary>
    public int FieldAfter(string label)
    {
        var lines = Render().Split('\n');
        var at = Array.FindIndex(lines, l => !l.Contains('[') && l.Trim().StartsWith(label));
        Assert.True(at >= 0, string.Join('\n', lines));
        return lines.Skip(at).Select(l => Regex.Match(l, @"\[(\d+)\] field ")).Where(m => m.Success).Select(m => int.Parse(m.Groups[1].Value)).First();
    }

    /// <summary>Closes the modals and goes back to the home page, as the window's back does.</summary>
    public void Home()
    {
        for (var tries = 0; tries < 5 && OnUi(() => Window.Navigation.ModalStack.Count) > 0; tries++)
        {
            OnUi(() => screen.Do("back"));
            Settle();
        }
        OnUi(() => _ = Shell.Current.Navigation.PopToRootAsync(false));
        Settle();
    }

    public T OnUi<T>(Func<T> func)
    {
        var result = default(T)!;
        OnUi(() => { result = func(); });
        return result;
    }

    public void OnUi(Action action)
    {
        if (!dispatcher.IsDispatchRequired)
        {
            action();
            return;
        }
        ExceptionDispatchInfo? error = null;
        using var done = new ManualResetEventSlim();
        dispatcher.Dispatch(() =>
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                error = ExceptionDispatchInfo.Capture(e);
            }
            finally
            {
                done.Set();
            }
        });
        done.Wait();
        error?.Throw();
    }

    /// <summary>Waits until the UI has had nothing to do for a moment and the loading popup is gone (at most ten
    /// seconds), laying the window out whenever it is quiet, as the host does before it shows the screen.</summary>
    private void Settle()
    {
        var quietSince = DateTime.UtcNow;
        var deadline = DateTime.UtcNow.AddSeconds(10);
        var laidOut = false;
        while (DateTime.UtcNow < deadline && (!laidOut || DateTime.UtcNow - quietSince < TimeSpan.FromMilliseconds(400)))
        {
            Thread.Sleep(50);
            if (!dispatcher.Idle || (laidOut && OnUi(() => Window.Navigation.ModalStack.Any(page => page is ContentPage { Content: Layout overlay }
                    && overlay.Children.Any(frame => frame is Border { Content: global::Maui.Views.GlobalLoadingPopup })))))
            {
                quietSince = DateTime.UtcNow;
                laidOut = false;
            }
            else if (!laidOut)
            {
                OnUi(() => HostLayout.Run(Window, context));
                laidOut = true;
            }
        }
    }

    public void Dispose()
    {
        dispatcher.Stop();
        uiThread.Join(TimeSpan.FromSeconds(10));
        mauiApp?.Dispose();
        CultureInfo.DefaultThreadCurrentCulture = culture;
        CultureInfo.DefaultThreadCurrentUICulture = uiCulture;
    }
}

// Application.Current is one for the process, and the app's services set WSClient's endpoints for the
// process too: these tests run one at a time and apart from the other collections.
[CollectionDefinition("Maui app", DisableParallelization = true)]
public class MauiAppCollection;
