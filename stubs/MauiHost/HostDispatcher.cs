// Part of the MAUI host stand-in (see MauiHost.cs): the main thread. One thread runs every
// dispatched action in order, and awaits on it come back to it, as on the phone's UI thread.
using System.Collections.Concurrent;

namespace Stubs.Host;

public sealed class HostDispatcher : IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;

    public HostDispatcher()
    {
        _thread = new Thread(Loop) { IsBackground = true, Name = "Main thread" };
        _thread.Start();
    }

    private void Loop()
    {
        SynchronizationContext.SetSynchronizationContext(new MainThreadContext(this));
        foreach (var action in _queue.GetConsumingEnumerable())
        {
            // An action's exception is written to standard output and the loop goes on, whereas on
            // the phone an unhandled UI-thread exception ends the app.
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine($"[error] {e}");
            }
        }
    }

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    public bool Dispatch(Action action)
    {
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    /// <summary>
    /// Gives this dispatcher on every thread, unlike MAUI, which gives null on a thread without
    /// one, such as a pool thread.
    /// </summary>
    public IDispatcher GetForCurrentThread() => this;

    private sealed class MainThreadContext(HostDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback callback, object state) => dispatcher.Dispatch(() => callback(state));

        public override void Send(SendOrPostCallback callback, object state)
        {
            if (!dispatcher.IsDispatchRequired)
            {
                callback(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            dispatcher.Dispatch(() =>
            {
                try
                {
                    callback(state);
                }
                finally
                {
                    done.Set();
                }
            });
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    private sealed class Timer(HostDispatcher dispatcher) : IDispatcherTimer
    {
        private System.Threading.Timer _timer;

        public TimeSpan Interval { get; set; }

        public bool IsRepeating { get; set; } = true;

        public bool IsRunning { get; private set; }

        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            IsRunning = true;
            _timer = new System.Threading.Timer(_ => dispatcher.Dispatch(OnTick), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        private void OnTick()
        {
            if (!IsRunning)
            {
                return;
            }
            if (!IsRepeating)
            {
                Stop();
            }
            Tick?.Invoke(this, EventArgs.Empty);
        }

        public void Stop()
        {
            IsRunning = false;
            _timer?.Dispose();
            _timer = null;
        }
    }
}
