/*
 * Replaces the picker renderer across the app. On first attach it strips the native control's
 * background and paints it transparent, so only the picker text shows against the surrounding
 * layout.
 */
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Picker), typeof(RecipeMobile.Droid.CustomRenderers.CustomPickerRenderer_Android))]
namespace RecipeMobile.Droid.CustomRenderers
{
    public class CustomPickerRenderer_Android : PickerRenderer
    {
        public CustomPickerRenderer_Android(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                Control.Background = null;
                // This runs after the background is nulled, so a transparent color fill ends up in
                // its place.
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
        }
    }
}
