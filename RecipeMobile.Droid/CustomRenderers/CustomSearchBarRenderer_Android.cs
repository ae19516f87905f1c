/*
 * Replaces the search bar renderer across the app: it paints the native search view white and
 * tints its magnifier icon gray.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(SearchBar), typeof(RecipeMobile.Droid.CustomRenderers.CustomSearchBarRenderer_Android))]
namespace RecipeMobile.Droid.CustomRenderers
{
    public class CustomSearchBarRenderer_Android : SearchBarRenderer
    {
        public CustomSearchBarRenderer_Android(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);

            Control.SetBackgroundColor(Android.Graphics.Color.White);

            //SearchViewのアイコンを変更
            var icon = Control?.FindViewById(Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null));
            (icon as ImageView)?.SetColorFilter(Xamarin.Forms.Color.FromHex("#999999").ToAndroid());
        }
    }
}
