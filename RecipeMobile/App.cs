/*
 * Forms application whose main page is a new MainTabPage.
 */
using RecipeMobile.Views;
using Xamarin.Forms;

namespace RecipeMobile
{
    public class App : Application
    {
        public App()
        {
            MainPage = new MainTabPage();
        }
    }
}
