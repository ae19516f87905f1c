/*
 * Swaps in custom parts for the app's shell: every shell item gets a CustomShellItemRenderer, and
 * every bottom bar gets a CustomBottomNavAppearance. Tapping the tab that is already selected pops
 * that section's navigation stack back to its root page.
 */
using System;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Shell), typeof(RecipeMobile.Droid.CustomRenderers.CustomShellRenderer_Android))]
namespace RecipeMobile.Droid.CustomRenderers
{
    public class CustomShellRenderer_Android : ShellRenderer
    {
        public CustomShellRenderer_Android(Context context) : base(context)
        {

        }

        protected override IShellItemRenderer CreateShellItemRenderer(ShellItem shellItem)
        {
            return new CustomShellItemRenderer(this);
        }

        protected override IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem)
        {
            return new CustomBottomNavAppearance();
        }
    }

    public class CustomShellItemRenderer : ShellItemRenderer
    {

        public CustomShellItemRenderer(IShellContext shellContext) : base(shellContext)
        {

        }

        /// <summary>
        /// The base behaviour is not called, so the pop replaces it. The pop is posted to the main
        /// thread and is not awaited by this method.
        /// </summary>
        protected override void OnTabReselected(ShellSection shellSection)
        {
            try
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await shellSection?.Navigation.PopToRootAsync();
                });
            }
            catch (Exception)
            {
            }
        }
    }
}
