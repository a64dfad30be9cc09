// Stand-in for the Windows platform's UI thread: one loop thread runs every piece of UI work in order.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Host;

public sealed class HostDispatcher : IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> queue = new();
    private readonly Thread uiThread = Thread.CurrentThread;
    private int running;

    /// <summary>True while nothing waits in the queue and no action runs.</summary>
    public bool Idle => queue.Count == 0 && Volatile.Read(ref running) == 0;

    public bool IsDispatchRequired => Thread.CurrentThread != uiThread;

    public IDispatcher? GetForCurrentThread() => this;

    /// <summary>Queues the action; once the UI thread has stopped nothing is queued (false), as on a closed window.</summary>
    public bool Dispatch(Action action)
    {
        try
        {
            queue.Add(action);
            return true;
        }
        catch (InvalidOperationException) when (queue.IsAddingCompleted)
        {
            return false;
        }
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        _ = Task.Delay(delay).ContinueWith(_ => Dispatch(action), TaskScheduler.Default);
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    /// <summary>Runs the queue on the calling (UI) thread until Stop.</summary>
    public void Run()
    {
        SynchronizationContext.SetSynchronizationContext(new Context(this));
        foreach (var action in queue.GetConsumingEnumerable())
        {
            Interlocked.Exchange(ref running, 1);
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine($"! {e}");
            }
            finally
            {
                Interlocked.Exchange(ref running, 0);
            }
        }
    }

    public void Stop() => queue.CompleteAdding();

    private sealed class Context(HostDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state) => dispatcher.Dispatch(() => d(state));

        public override void Send(SendOrPostCallback d, object? state)
        {
            if (!dispatcher.IsDispatchRequired)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            dispatcher.Dispatch(() => { d(state); done.Set(); });
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    private sealed class Timer(HostDispatcher dispatcher) : IDispatcherTimer
    {
        private System.Threading.Timer? timer;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => timer != null;
        public event EventHandler? Tick;

        public void Start()
        {
            Stop();
            var period = IsRepeating ? Interval : Timeout.InfiniteTimeSpan;
            timer = new System.Threading.Timer(_ => dispatcher.Dispatch(OnTick), null, Interval, period);
        }

        public void Stop()
        {
            timer?.Dispose();
            timer = null;
        }

        private void OnTick()
        {
            if (!IsRepeating)
            {
                Stop();
            }
            Tick?.Invoke(this, EventArgs.Empty);
        }
    }
}

/// <summary>The platform's frame clock: animations step on the UI thread about sixty times a second.</summary>
public sealed class HostTicker(HostDispatcher dispatcher) : Microsoft.Maui.Animations.Ticker
{
    private IDispatcherTimer? timer;

    public override bool IsRunning => timer?.IsRunning ?? false;

    public override void Start()
    {
        if (timer != null)
        {
            return;
        }
        timer = dispatcher.CreateTimer();
        timer.Interval = TimeSpan.FromMilliseconds(16);
        timer.Tick += (_, _) => Fire?.Invoke();
        timer.Start();
    }

    public override void Stop()
    {
        timer?.Stop();
        timer = null;
    }
}

/// <summary>The services a window's context hands out: the app's, with the platform's animation manager.</summary>
public sealed class HostServices(IServiceProvider services, HostDispatcher dispatcher) : IServiceProvider
{
    private readonly Microsoft.Maui.Animations.IAnimationManager animations = new Microsoft.Maui.Animations.AnimationManager(new HostTicker(dispatcher));

    public object? GetService(Type serviceType) =>
        serviceType == typeof(Microsoft.Maui.Animations.IAnimationManager) ? animations : services.GetService(serviceType);
}
