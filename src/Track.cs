/*
 * Reports a Google Analytics page view for the page showing when Init runs and for each later
 * navigation of the root frame, sending each report off the UI thread.
 */
using GoogleAnalytics;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace GoogleHelper
{
    public static class Track
    {
        public static void Init()
        {
            // If Content is not a Frame, the cast yields null and the next line throws, so Init
            // needs the root frame already set.
            var rootFrame = Window.Current.Content as Frame;
            // Each extra call to Init adds another handler, so every navigation would be reported
            // once per call.
            rootFrame.Navigated += frame_Navigated;

            if (rootFrame.Content != null)
            {
                TrackView(rootFrame.SourcePageType.Name);
            }
        }

        private static void frame_Navigated(object sender, Windows.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            TrackView(e.SourcePageType.Name);
        }

        private static void TrackView(string view)
        {
            // The task is neither awaited nor observed, so navigation never waits on the send.
            Task.Run(() =>
            {
                EasyTracker.GetTracker().SendView(view);
            });
        }

    }
}
