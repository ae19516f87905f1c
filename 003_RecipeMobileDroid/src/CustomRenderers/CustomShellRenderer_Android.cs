using System;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace RecipeMobile.Droid.CustomRenderers
{
    /// <summary>
    /// Shell renderer that swaps in an item renderer so a second tap on a tab pops that tab back to
    /// its root page.
    /// </summary>
    public class CustomShellRenderer_Android : ShellRenderer
    {
        public CustomShellRenderer_Android(Context context) : base(context)
        {

        }

        protected override IShellItemRenderer CreateShellItemRenderer(ShellItem shellItem)
        {
            return new CustomShellItemRenderer(this);
        }
    }

    /// <summary>
    /// Only tab reselection is overridden. Everything else is inherited unchanged.
    /// </summary>
    public class CustomShellItemRenderer : ShellItemRenderer
    {

        public CustomShellItemRenderer(IShellContext shellContext) : base(shellContext)
        {

        }

        protected override void OnTabReselected(ShellSection shellSection)
        {
            try
            {
                // The pop runs on the main thread. The catch here sees only errors raised while
                // scheduling, not errors thrown inside the async lambda.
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
