/*
 * Replaces the date picker renderer across the app and removes the native control's background
 * drawable, so the platform's default background is not drawn around the date text.
 */
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(DatePicker), typeof(RecipeMobile.Droid.CustomRenderers.CustomDatePickerRenderer_Android))]
namespace RecipeMobile.Droid.CustomRenderers
{
    public class CustomDatePickerRenderer_Android : DatePickerRenderer
    {
        public CustomDatePickerRenderer_Android(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);

            // This runs only on first attach; a renderer that gets a new element keeps the
            // background it already cleared.
            if (e.OldElement == null)
            {
                Control.Background = null;
            }
        }
    }
}
