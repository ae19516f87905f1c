/*
 * Supplies the shell's bottom tab bar appearance. The only styling it applies is swapping the
 * first tab's icon between a selected and an unselected drawable. The reset and dispose calls do
 * nothing.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Google.Android.Material.BottomNavigation;
using Xamarin.Forms.Platform.Android;
using XF = Xamarin.Forms;

namespace RecipeMobile.Droid.CustomRenderers
{
    public class CustomBottomNavAppearance : IShellBottomNavViewAppearanceTracker
    {
        public void Dispose()
        {

        }

        public void ResetAppearance(BottomNavigationView bottomView)
        {

        }

        public void SetAppearance(BottomNavigationView bottomView, XF.IShellAppearanceElement appearance)
        {
            var bottomMenu = bottomView.Menu;
            IMenuItem homeIcon = bottomMenu.GetItem(0);

            // The icon follows the checked state of item 0 at the moment SetAppearance runs.
            if (homeIcon.IsChecked == true)
            {
                homeIcon.SetIcon(Resource.Drawable.icon_home_selected);
            }
            else
            {
                homeIcon.SetIcon(Resource.Drawable.icon_home);
            }
        }
    }
}
