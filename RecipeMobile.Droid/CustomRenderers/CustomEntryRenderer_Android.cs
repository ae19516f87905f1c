/*
 * Registers an Android renderer for every Xamarin.Forms Entry, which removes the native control's
 * background when the element is attached.
 */
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(RecipeMobile.Droid.CustomRenderers.CustomEntryRenderer_Android))]
namespace RecipeMobile.Droid.CustomRenderers
{
    /// <summary>
    /// Clears the native entry background, including its underline, on first attach.
    /// </summary>
    public class CustomEntryRenderer_Android : EntryRenderer
    {
        public CustomEntryRenderer_Android(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            // The base call runs first because it creates Control, which the next lines use.
            base.OnElementChanged(e);

            // A null OldElement marks the first attach, so reattaching the renderer to another
            // element leaves the background alone.
            if (e.OldElement == null)
            {
                Control.Background = null;
            }
        }
    }
}
