using Xamarin.Forms;

namespace RecipeMobile.CustomRenderers
{
    /// <summary>
    /// A tabbed page whose tab bar can be hidden; the Android renderer reacts to IsTabBarVisible.
    /// </summary>
    public class MyTabbedPage : TabbedPage
    {
        public static readonly BindableProperty IsTabBarVisibleProperty =
            BindableProperty.Create(nameof(IsTabBarVisible), typeof(bool), typeof(MyTabbedPage), true);

        public bool IsTabBarVisible
        {
            get => (bool)GetValue(IsTabBarVisibleProperty);
            set => SetValue(IsTabBarVisibleProperty, value);
        }
    }
}
