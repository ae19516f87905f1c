/*
 * These tests run the started app's dependency services and views: tab start-up, exit, version,
 * image shrinking, the loading spinner, logging and full-screen video. Every test works on the one
 * StartedApp, so its activity, content view and Log.Logcat are shared and keep whatever earlier
 * tests left in them. Work that the services post to the main thread only runs when a test calls
 * Looper.Loop, so assertions made before that call still see the state from before the posted
 * work.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Widget;
using Google.Android.Material.BottomNavigation;
using RecipeMobile.Droid.CustomRenderers;
using RecipeMobile.Droid.Services;
using RecipeMobile.Services;
using RecipeMobile.Views;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;

namespace RecipeApp.Tests
{
    public class AndroidAppTests
    {
        public AndroidAppTests()
        {
            // The value is thrown away. The read exists only so that whatever StartedApp does on
            // first access happens before each test body.
            _ = StartedApp.Activity;
        }

        [Fact]
        public void StartShowsTheMainTabsWithTheHomeTab()
        {
            // Assert.Single requires exactly one child under the content view, and that child must
            // be the tabbed-page renderer.
            var tabs = Assert.IsType<CustomTabbedPageRenderer_Android>(Assert.Single(Enumerable.Range(0, StartedApp.Content.ChildCount).Select(StartedApp.Content.GetChildAt)));
            Assert.IsType<MainTabPage>(tabs.Element);
            // The renderer's first child is a RelativeLayout. Its child 1 is the bottom bar and
            // child 0 is the pager.
            var bar = Assert.IsType<BottomNavigationView>(((Android.Widget.RelativeLayout)tabs.GetChildAt(0)).GetChildAt(1));
            Assert.Equal("Home", ((Android.Views.MenuItemImpl)bar.Menu.GetItem(0)).Title);
        }

        [Fact]
        public void ApplicationUtilExitFinishesTheActivity()
        {
            var util = DependencyService.Get<IApplicationUtil>();
            Assert.IsType<ApplicationUtil>(util);
            util.Exit();
            Assert.True(StartedApp.Activity.IsFinishing);
        }

        [Fact]
        public void VersionNameComesFromTheManifest()
        {
            Assert.Equal("1.0", DependencyService.Get<IAssemblyService>().GetVersionName());
        }

        [Fact]
        public void ImageIsShrunkToAPng()
        {
            var image = DependencyService.Get<IImageService>();

            // A 1600×1200 PNG comes back as 400×300: both sides are divided by 4 and the 4:3 shape
            // is kept.
            using (var shrinked = image.GetShrinkedStream(new MemoryStream(StartedApp.Png(1600, 1200))))
            using (var bitmap = SKBitmap.Decode(shrinked))
            {
                Assert.Equal((400, 300), (bitmap.Width, bitmap.Height));
            }
            // Bytes that do not decode as an image give null rather than an exception.
            Assert.Null(image.GetShrinkedStream(new MemoryStream(new byte[] { 1, 2, 3, 4 })));
        }

        [Fact]
        public void LoadingMessageShowsAndHidesASpinner()
        {
            var loading = DependencyService.Get<ILoadingMessage>();
            // ILoadingMessage exposes no dialog, so reflection reads the private field progress to
            // check the ProgressDialog itself.
            var progress = typeof(LoadingMessage).GetField("progress", BindingFlags.NonPublic | BindingFlags.Instance);

            loading.Show("Loading");
            var dialog = (ProgressDialog)progress.GetValue(loading);
            Assert.True(loading.IsShow);
            Assert.True(dialog.IsShowing);
            Assert.Equal((ProgressDialogStyle.Spinner, false, "Loading"), (dialog.Style, dialog.Cancelable, dialog.Message));
            Assert.Same(StartedApp.Activity, dialog.Context);

            loading.Hide();
            Assert.False(loading.IsShow);
            Assert.False(dialog.IsShowing);
        }

        [Fact]
        public void LogWritesEachLevelUnderApplog()
        {
            var log = DependencyService.Get<ILogService>();
            log.WriteVerboseLog("v1");
            log.WriteDebugLog("d1");
            log.WriteInfoLog("i1");
            log.WriteWarnLog("w1");
            log.WriteErrorLog("e1");

            // TakeLast(5) is used because Logcat is shared and already holds lines from the launch
            // and other tests. Each level writes its letter V, D, I, W or E with the tag applog.
            Assert.Equal(new[] { "V/applog: v1", "D/applog: d1", "I/applog: i1", "W/applog: w1", "E/applog: e1" }, Log.Logcat.TakeLast(5));
        }

        /// <summary>
        /// A playing video is added directly under the content view and removed when it ends.
        /// Counting VideoView children there shows whether one is on screen.
        /// </summary>
        static int VideoViews() => Enumerable.Range(0, StartedApp.Content.ChildCount).Count(i => StartedApp.Content.GetChildAt(i) is VideoView);

        [Fact]
        public void VideoPlaysFullScreenUntilItCompletes()
        {
            var video = DependencyService.Get<IVideoService>();
            string file = Path.GetTempFileName();

            // An empty path must not add a view at all.
            video.Play("");
            Assert.Equal(0, VideoViews());

            video.Play(file);
            // A second Play of the same file, made before the posted events run, still leaves only
            // one view.
            video.Play(file);
            Assert.Equal(1, VideoViews());
            // Loop delivers the posted Prepared and Completion events, and on Completion the view
            // has to be removed.
            Looper.Loop();
            Assert.Equal(0, VideoViews());
        }

        [Fact]
        public void VideoThatFailsGoesAwayThreeSecondsAfterTheError()
        {
            var video = DependencyService.Get<IVideoService>();
            var watch = Stopwatch.StartNew();

            video.Play("/no/such/video.mp4");
            // Loop delivers Error, but the view must stay at first. The loop then polls every 50
            // ms for up to 10 s, and the view has to have gone no sooner than 3000 ms after the
            // start.
            Looper.Loop();
            Assert.Equal(1, VideoViews());
            while (VideoViews() > 0 && watch.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(50);
            }
            Assert.Equal(0, VideoViews());
            Assert.InRange(watch.ElapsedMilliseconds, 3000, 10000);
        }
    }
}
