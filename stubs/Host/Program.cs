// Stand-in for the Windows platform host: it starts the app the way the platform does
// (MauiProgram.CreateMauiApp, the app's own CreateWindow, the window's lifecycle calls), then shows
// the current page as text and reads typed lines that do what a user's hand would.
using Host;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

var appData = args.FirstOrDefault() ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "PitPro");
// The platform's debug output (the app logs to it) goes to a file beside the app data.
System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Path.Combine(Directory.CreateDirectory(appData).FullName, "debug.log")));
System.Diagnostics.Trace.AutoFlush = true;
var dispatcher = new HostDispatcher();
DispatcherProvider.SetCurrent(dispatcher);
HostEssentials.Install(dispatcher, appData);
HostShell.Install(appData);

Screen? screen = null;
Window? window = null;
MauiContext? context = null;
dispatcher.Dispatch(() =>
{
    (_, context, window) = HostStart.Run(dispatcher);
    screen = new Screen(window);
});

new Thread(() =>
{
    Show();
    while (Console.ReadLine() is { } line && line.Trim() != "quit")
    {
        if (HostEssentials.OpenFile.Answer(line))
        {
            Show();
            continue;
        }
        if (line.Trim() is "" or "show")
        {
            Show();
            continue;
        }
        var answer = "";
        OnUi(() => answer = screen!.Do(line));
        if (answer != "")
        {
            Console.WriteLine(answer);
        }
        Show();
    }
    dispatcher.Stop();
}) { IsBackground = true }.Start();

dispatcher.Run();

// Waits until the UI has had nothing to do for a moment (or ten seconds), laying the window out as
// the platform does whenever the UI is quiet, then prints the screen.
void Show()
{
    var quietSince = DateTime.UtcNow;
    var deadline = DateTime.UtcNow.AddSeconds(10);
    var laidOut = false;
    while (DateTime.UtcNow < deadline && (!laidOut || DateTime.UtcNow - quietSince < TimeSpan.FromMilliseconds(400)))
    {
        Thread.Sleep(50);
        if (!dispatcher.Idle || screen == null)
        {
            quietSince = DateTime.UtcNow;
            laidOut = false;
        }
        else if (!laidOut)
        {
            OnUi(() => HostLayout.Run(window!, context!));
            laidOut = true;
        }
    }
    var text = "";
    OnUi(() =>
    {
        // Laid out again just before it is shown, as the platform does before it draws: work too short to be seen
        // between two looks at the queue (a dialog opened) has its views laid out too.
        if (screen != null)
        {
            HostLayout.Run(window!, context!);
        }
        text = (screen?.Render() ?? "(the app did not start)") + HostEssentials.OpenFile.Question;
    });
    Console.WriteLine(text);
    Console.Write("> ");
}

void OnUi(Action action)
{
    using var done = new ManualResetEventSlim();
    dispatcher.Dispatch(() =>
    {
        try
        {
            action();
        }
        finally
        {
            done.Set();
        }
    });
    done.Wait();
}

