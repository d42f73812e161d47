/*
 * Checks that Track.Init reports the page already shown in the window's frame, then each later
 * navigation, by reading the view names the stub tracker queues.
 */
#:package xunit.v3@3.2.2
#:project src/GoogleHelper.csproj
using GoogleAnalytics;
using GoogleHelper;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

public class TrackTests
{
    class FirstPage { }
    class SecondPage { }

    [Fact]
    public void ReportsShownThenNavigatedPages()
    {
        var frame = new Frame();
        frame.Navigate(typeof(FirstPage));
        Window.Current.Content = frame;
        Track.Init();
        var tracker = EasyTracker.GetTracker();
        // Waits up to 5000 ms; if nothing arrives, view stays null and the assertion fails.
        tracker.TryTake(out var view, 5000);
        Assert.Equal(nameof(FirstPage), view);
        frame.Navigate(typeof(SecondPage));
        tracker.TryTake(out view, 5000);
        Assert.Equal(nameof(SecondPage), view);
    }
}
