/*
 * Plays a video over the whole activity in a single VideoView held in a static field shared by all
 * instances. Play creates and adds the view on first use. After the video completes or fails,
 * DisposeObject removes and disposes the view and clears the field, so the next Play starts fresh.
 */
using Android.App;
using Android.Media;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using RecipeMobile.Services;

[assembly: Xamarin.Forms.Dependency(typeof(RecipeMobile.Droid.Services.VideoService))]
namespace RecipeMobile.Droid.Services
{
    public class VideoService : IVideoService
    {
        private static VideoView _view;

        public VideoService()
        {
        }

        public void Play(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            // The view goes onto the activity, so the activity is the context.
            var context = Forms.Context;

            // While a view exists, a new path is ignored and Start only resumes the current video.
            if (_view == null)
            {
                _view = new VideoView(context);
                var layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                ((Activity)context).AddContentView(_view, layoutParams);

                Android.Net.Uri videoUri = null;

                // A path with no slash is treated as a raw resource: the extension is dropped and
                // the Resource.Raw field of that name gives the id, so "intro.mp4" maps to
                // Resource.Raw.intro. If that field does not exist, the lookup throws.
                if (!filePath.Contains("/"))
                {
                    var packageName = context.PackageManager.GetPackageInfo(context.PackageName, 0).PackageName;
                    var resId = (int)typeof(Resource.Raw).GetField(Path.GetFileNameWithoutExtension(filePath)).GetValue(null);
                    videoUri = Android.Net.Uri.Parse(string.Format("android.resource://{0}/{1}", packageName, resId));
                }
                else
                {
                    videoUri = Android.Net.Uri.Parse(filePath);
                }
                _view.SetVideoURI(videoUri);

                // Handlers are added once, with the view, so that each event runs them once.
                _view.Error += async (s, e) => 
                {
                    // After an error, the view stays up for three seconds before it is removed.
                    await Task.Delay(3000);
                    DisposeObject();
                };
                _view.Prepared += (s, e) => 
                {

                };
                _view.Completion += (s, e) =>
                {
                    DisposeObject();
                };
            }

            _view.Start();
        }

        private void DisposeObject()
        {
            ((ViewGroup)_view.Parent).RemoveView(_view);
            _view.Dispose();
            _view = null;
        }
    }
}
