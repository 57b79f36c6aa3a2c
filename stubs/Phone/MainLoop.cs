// Stand-in for the phone's main thread and Xamarin.Forms platform services: one loop on the
// start's thread runs, in order, all that is posted to it (the pages' awaits, through the
// SynchronizationContext installed on that thread, Device.BeginInvokeOnMainThread,
// Device.StartTimer and the typed commands). An exception that escapes a handler ends the run,
// as it ends the app on a phone.
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public class MainLoop : SynchronizationContext
    {
        readonly Queue<Action> queue = new();
        readonly Thread thread = Thread.CurrentThread;

        public bool IsMainThread => Thread.CurrentThread == thread;

        public override void Post(SendOrPostCallback callback, object state) => Post(() => callback(state));

        public override void Send(SendOrPostCallback callback, object state)
        {
            if (IsMainThread)
            {
                callback(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            Post(() => { try { callback(state); } finally { done.Set(); } });
            done.Wait();
        }

        public void Post(Action action)
        {
            lock (queue)
            {
                queue.Enqueue(action);
                Monitor.Pulse(queue);
            }
        }

        // Runs the next posted action, waiting up to timeoutMs for one; false if none came.
        public bool RunOne(int timeoutMs)
        {
            Action action;
            lock (queue)
            {
                if (queue.Count == 0 && !Monitor.Wait(queue, timeoutMs) && queue.Count == 0)
                    return false;
                action = queue.Dequeue();
            }
            action();
            return true;
        }
    }

    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => !Phone.Loop.IsMainThread;
        /// <summary>
        /// The theme is always Light in this stub, unlike the platforms, which report the device's
        /// theme setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => "StandInPhone";

        public void BeginInvokeOnMainThread(Action action) => Phone.Loop.Post(action);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            var loop = Phone.Loop;
            Timer timer = null;
            timer = new Timer(_ => loop.Post(() =>
            {
                if (!callback())
                    timer.Dispose();
            }), null, interval, interval);
        }

        public Ticker CreateTicker() => new PhoneTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Large => 22, NamedSize.Medium => 17, _ => 14
        };

        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Phone.Http.GetStreamAsync(uri, cancellationToken);
        /// <summary>
        /// Asking for app storage throws in this stub, unlike the platforms, which give the app its
        /// isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("The stand-in phone has no app storage.");
        public void OpenUriAction(Uri uri) => Console.WriteLine("[browser] " + uri);
        public void QuitApplication() { }
        /// <summary>
        /// Every view measures 100 by 20 in this stub, whatever the view and constraints, unlike a
        /// platform, which measures the native control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new(new Size(100, 20));

        class PhoneTicker : Ticker
        {
            Timer timer;
            protected override void EnableTimer() => timer = new Timer(_ => Phone.Loop.Post(() => SendSignals()), null, 16, 16);
            protected override void DisableTimer() => timer?.Dispose();
        }
    }

    // A portrait phone screen.
    class ScreenInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new(1080, 1920);
        public override Size ScaledScreenSize => new(360, 640);
        public override double ScalingFactor => 3;
    }

    class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
