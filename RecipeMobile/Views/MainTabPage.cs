using RecipeMobile.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace RecipeMobile.Views
{
    /// <summary>
    /// The main tabs, at the bottom on Android; each tab is a NavigationPage and the first is home.
    /// </summary>
    public class MainTabPage : MyTabbedPage
    {
        public MainTabPage()
        {
            On<Xamarin.Forms.PlatformConfiguration.Android>().SetToolbarPlacement(ToolbarPlacement.Bottom);
            Children.Add(new NavigationPage(new ContentPage()) { Title = "Home" });
        }
    }
}
