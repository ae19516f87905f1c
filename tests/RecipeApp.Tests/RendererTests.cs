/*
 * These tests check what the app's custom Android renderers produce. Render builds each renderer
 * through Platform.CreateRendererWithContext on the started activity. The checks cover cleared
 * text-field backgrounds, search bar colours, images turned by −90°, and hiding the tab bar. They
 * also check that reselecting a tab pops it to its root, in both the tabbed page and Shell. The
 * tabbed-page test works on the app's own renderer under the content view, so it puts the tab bar
 * back to visible before it ends.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.BottomNavigation;
using RecipeMobile.Droid;
using RecipeMobile.Droid.CustomRenderers;
using RecipeMobile.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using RelativeLayout = Android.Widget.RelativeLayout;

namespace RecipeApp.Tests
{
    public class RendererTests
    {
        /// <summary>
        /// Asserting the renderer type here makes a missing or wrong renderer registration fail at
        /// creation, before any property is read.
        /// </summary>
        static TRenderer Render<TRenderer>(VisualElement element) =>
            Assert.IsType<TRenderer>(Platform.CreateRendererWithContext(element, StartedApp.Activity));

        [Fact]
        public void TextFieldsLoseTheirBackground()
        {
            Assert.Null(Render<CustomEntryRenderer_Android>(new Entry()).Control.Background);
            Assert.Null(Render<CustomDatePickerRenderer_Android>(new DatePicker()).Control.Background);
            // Unlike Entry and DatePicker, which end with no background, the Picker gets a
            // ColorDrawable whose ARGB is 0, meaning fully transparent.
            var picker = Assert.IsType<ColorDrawable>(Render<CustomPickerRenderer_Android>(new Picker()).Control.Background);
            Assert.Equal(0, picker.Color.ToArgb());
        }

        [Fact]
        public void SearchBarIsWhiteWithAGreyMagnifier()
        {
            var search = Render<CustomSearchBarRenderer_Android>(new SearchBar()).Control;

            Assert.Equal(Android.Graphics.Color.White.ToArgb(), Assert.IsType<ColorDrawable>(search.Background).Color.ToArgb());
            var magnifier = (ImageView)search.FindViewById(Android.Resource.Id.search_mag_icon);
            // The magnifier is found by its framework id and must carry an opaque grey 0xFF999999
            // filter.
            Assert.Equal(unchecked((int)0xFF999999), Assert.IsType<Android.Graphics.PorterDuffColorFilter>(magnifier.ColorFilter).Color.ToArgb());
        }

        [Fact]
        public void ImageIsShownTurnedByMinusNinetyDegrees()
        {
            byte[] png = StartedApp.Png(400, 200);
            string file = Path.Combine(Path.GetTempPath(), "turned.png");
            File.WriteAllBytes(file, png);

            // Stream and file sources must both come out turned the same way.
            foreach (var source in new[] { ImageSource.FromStream(() => new MemoryStream(png)), ImageSource.FromFile(file) })
            {
                var shown = Assert.IsType<BitmapDrawable>(Render<CustomImageRenderer_Android>(new Image { Source = source }).Control.Drawable).Bitmap;
                // A 400×200 source is shown as 200×400, so width and height are swapped by the
                // turn.
                Assert.Equal((200, 400), (shown.Width, shown.Height));
                // The two pixel checks fix the direction of the turn, not only its size.
                Assert.Equal(unchecked((int)0xFFFF0000), shown.GetPixel(5, 395));
                Assert.Equal(unchecked((int)0xFF0000FF), shown.GetPixel(5, 5));
            }

            // The file now holds text, so decoding fails and no drawable is set. The renderer must
            // still follow Aspect, with Fill becoming FitXy.
            File.WriteAllText(file, "no image");
            var image = new Image { Source = ImageSource.FromFile(file) };
            var renderer = Render<CustomImageRenderer_Android>(image);
            Assert.Null(renderer.Control.Drawable);
            image.Aspect = Aspect.Fill;
            Assert.Equal(ImageView.ScaleType.FitXy, renderer.Control.GetScaleType());
        }

        [Fact]
        public async Task TabBarHidesAndAReselectedTabPopsToItsRoot()
        {
            var renderer = (CustomTabbedPageRenderer_Android)StartedApp.Content.GetChildAt(0);
            var tabs = (MainTabPage)renderer.Element;
            var layout = (RelativeLayout)renderer.GetChildAt(0);
            var pager = (ViewPager)layout.GetChildAt(0);
            var bar = (BottomNavigationView)layout.GetChildAt(1);

            tabs.IsTabBarVisible = false;
            // A hidden bar is sized 0×0 and the pager takes MatchParent (−1) in both directions.
            Assert.Equal((0, 0), (bar.LayoutParameters.Width, bar.LayoutParameters.Height));
            Assert.Equal((-1, -1), (pager.LayoutParameters.Width, pager.LayoutParameters.Height));
            tabs.IsTabBarVisible = true;
            // A visible bar is MatchParent wide and WrapContent (−2) high, kept at the bottom by
            // the AlignParentBottom rule set to −1.
            Assert.Equal((-1, -2), (bar.LayoutParameters.Width, bar.LayoutParameters.Height));
            Assert.Equal(-1, ((RelativeLayout.LayoutParams)bar.LayoutParameters).GetRules()[(int)LayoutRules.AlignParentBottom]);

            var home = (NavigationPage)tabs.Children[0];
            await home.PushAsync(new ContentPage());
            Assert.Equal(2, home.Navigation.NavigationStack.Count);
            // Item 0 is already checked, so this acts as a reselect. The home stack drops to its
            // root at once, with no Looper.Loop.
            bar.SelectedItemId = 0;
            Assert.Single(home.Navigation.NavigationStack);
        }

        [Fact]
        public async Task ShellPopsAReselectedTabAndMarksTheHomeIcon()
        {
            var first = new ShellSection { Title = "Home", Items = { new ShellContent { Content = new ContentPage() } } };
            var second = new ShellSection { Title = "Search", Items = { new ShellContent { Content = new ContentPage() } } };
            var shell = new Shell { Items = { new TabBar { Items = { first, second } } } };
            Shell.SetTabBarBackgroundColor(shell, Color.Orange);

            var renderer = Render<CustomShellRenderer_Android>(shell);
            // In the Shell renderer's view, the bottom bar is the first child of the first child.
            var bar = (BottomNavigationView)((ViewGroup)((ViewGroup)renderer.View).GetChildAt(0)).GetChildAt(0);
            var home = (MenuItemImpl)bar.Menu.GetItem(0);
            // While Home is selected, its item shows icon_home_selected.
            Assert.Equal(Resource.Drawable.icon_home_selected, home.IconResId);

            await first.Navigation.PushAsync(new ContentPage());
            Assert.Equal(2, first.Stack.Count);
            // Here the pop is posted to the main thread: the stack stays at 2 until Looper.Loop
            // runs it.
            bar.SelectedItemId = 0;
            Assert.Equal(2, first.Stack.Count);
            Looper.Loop();
            Assert.Single(first.Stack);

            // Selecting item 1 makes the second section current and puts the plain icon_home back
            // on the Home item.
            bar.SelectedItemId = 1;
            Assert.Same(second, shell.CurrentItem.CurrentItem);
            Assert.Equal(Resource.Drawable.icon_home, home.IconResId);
        }
    }
}
