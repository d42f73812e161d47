// Stand-ins for the UWP XAML framework and the Google Analytics SDK.
using System;
using Windows.UI.Xaml.Navigation;

namespace Windows.UI.Xaml
{
    public class Window
    {
        public static Window Current { get; } = new();
        public object Content { get; set; }
    }
}

namespace Windows.UI.Xaml.Controls
{
    public class Frame
    {
        public object Content { get; private set; }
        public Type SourcePageType => Content?.GetType();
        public event EventHandler<NavigationEventArgs> Navigated;

        public void Navigate(Type sourcePageType)
        {
            Content = Activator.CreateInstance(sourcePageType);
            Navigated?.Invoke(this, new(sourcePageType));
        }
    }
}

namespace Windows.UI.Xaml.Navigation
{
    public record NavigationEventArgs(Type SourcePageType);
}

namespace GoogleAnalytics
{
    public class EasyTracker : System.Collections.Concurrent.BlockingCollection<string>
    {
        private static readonly EasyTracker tracker = new();
        public static EasyTracker GetTracker() => tracker;
        /// <summary>
        /// SendView only queues the name here for tests to take, unlike the SDK, which sends a hit.
        /// </summary>
        public void SendView(string view) => Add(view);
    }
}
