// Stand-in for the Android host: the application and activities, the dialog that the app shows, and
// the host's own part of the start (ActivityThread).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
    }

    /// <summary>
    /// The application context, made by the host from the app's manifest before any activity.
    /// </summary>
    public class Application : Context
    {
        readonly string manifestPath;

        public Application(string manifestPath)
        {
            this.manifestPath = manifestPath;
        }

        internal override string ManifestPath => manifestPath;

        public static Context Context { get; internal set; }
    }

    public class Activity : Context
    {
        readonly FrameLayout content;

        public Activity()
        {
            content = new FrameLayout(this) { Id = Android.Resource.Id.Content };
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        public bool IsFinishing { get; private set; }

        /// <summary>
        /// Finishes this activity and those below it in its task: the app leaves the screen.
        /// </summary>
        public void FinishAffinity() => IsFinishing = true;

        public View FindViewById(int id) => content.FindViewById(id);

        public void SetContentView(View view)
        {
            content.RemoveAllViews();
            content.AddView(view);
        }

        public void AddContentView(View view, ViewGroup.LayoutParams layoutParams)
        {
            content.AddView(view, layoutParams);
        }
    }

    public enum ProgressDialogStyle
    {
        Spinner = 0,
        Horizontal = 1,
    }

    public class ProgressDialog
    {
        public ProgressDialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public bool Indeterminate { get; set; }
        public ProgressDialogStyle Style { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public string Message { get; private set; }
        public bool IsShowing { get; private set; }

        public void SetProgressStyle(ProgressDialogStyle style) => Style = style;
        public void SetCancelable(bool flag) => Cancelable = flag;
        public void SetMessage(string message) => Message = message;
        public void Show() => IsShowing = true;
        public void Dismiss() => IsShowing = false;
    }

    /// <summary>
    /// The host's start of an app: the application context from the manifest beside the app's
    /// assembly, the activity marked MainLauncher created and its OnCreate called, the content view
    /// laid out on the screen, and the main-thread queue run until it is empty.
    /// </summary>
    public static class ActivityThread
    {
        public const int ScreenWidth = 1080;
        public const int ScreenHeight = 1920;

        public static Activity Launch(Assembly app)
        {
            Application.Context = new Application(Path.Combine(Path.GetDirectoryName(app.Location), "AndroidManifest.xml"));
            var launcher = app.GetTypes().Single(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (Activity)Activator.CreateInstance(launcher);
            activity.PerformCreate(null);
            activity.FindViewById(Android.Resource.Id.Content).Layout(0, 0, ScreenWidth, ScreenHeight);
            Looper.Loop();
            return activity;
        }
    }
}
