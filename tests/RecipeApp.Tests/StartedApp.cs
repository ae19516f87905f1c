using System;
using System.IO;
using Android.App;
using Android.Views;
using SkiaSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RecipeApp.Tests
{
    /// <summary>
    /// The app started once for all tests, as the host starts it.
    /// </summary>
    static class StartedApp
    {
        static readonly Lazy<Activity> activity = new Lazy<Activity>(() => ActivityThread.Launch(typeof(RecipeMobile.Droid.MainActivity).Assembly));

        public static Activity Activity => activity.Value;

        public static ViewGroup Content => (ViewGroup)Activity.FindViewById(Android.Resource.Id.Content);

        /// <summary>
        /// A blue PNG with a red square in its top-left corner.
        /// </summary>
        public static byte[] Png(int width, int height)
        {
            using (var bitmap = new SKBitmap(width, height))
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.Blue);
                canvas.DrawRect(0, 0, width / 10, height / 10, new SKPaint { Color = SKColors.Red });
                return bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray();
            }
        }
    }
}
