/*
 * Replaces the renderer for MyTabbedPage. Changes to IsTabBarVisible are handled by reaching into
 * the native layout and shrinking the bottom tab bar to nothing or restoring it to full width,
 * while the page pager always fills the parent. After the first layout in which a
 * BottomNavigationView is found among the descendants, the renderer registers itself as that
 * view's reselect listener. From then on, tapping the selected tab pops the current navigation
 * stack of a MainTabPage to its root.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Google.Android.Material.BottomNavigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;
using RecipeMobile.CustomRenderers;
using Google.Android.Material.Navigation;
using RecipeMobile.Views;
using Xamarin.Forms.Platform.Android;
using RelativeLayout = Android.Widget.RelativeLayout;

[assembly: ExportRenderer(typeof(MyTabbedPage), typeof(RecipeMobile.Droid.CustomRenderers.CustomTabbedPageRenderer_Android))]
namespace RecipeMobile.Droid.CustomRenderers
{
    public class CustomTabbedPageRenderer_Android : TabbedPageRenderer, NavigationBarView.IOnItemReselectedListener
    {
        /// <summary>
        /// Set once the reselect listener is attached, so OnLayout stops searching the view tree on
        /// later layouts.
        /// </summary>
        bool _isReselectListenerSet;

        public CustomTabbedPageRenderer_Android(Context context) : base(context)
        {

        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName != "IsTabBarVisible")
            {
                return;
            }
            MyTabbedPage tabbedPage = Element as MyTabbedPage;
            if (tabbedPage == null)
            {
                return;
            }
            // Expects a RelativeLayout first child that holds the pager at index 0 and the tab bar
            // at index 1; if any of these is not found, the change is ignored.
            RelativeLayout relativeLayout = GetChildAt(0) as RelativeLayout;
            if (relativeLayout == null)
            {
                return;
            }
            AndroidX.ViewPager.Widget.ViewPager viewPager = relativeLayout.GetChildAt(0) as AndroidX.ViewPager.Widget.ViewPager;
            if (viewPager == null)
            {
                return;
            }
            BottomNavigationView tabBar = relativeLayout.GetChildAt(1) as BottomNavigationView;
            if (tabBar == null)
            {
                return;
            }
            if (tabbedPage.IsTabBarVisible)
            {
                // The bar is full width, content height and pinned to the bottom. The pager also
                // fills the parent, so the bar sits over its lower edge.
                RelativeLayout.LayoutParams buttonsParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.WrapContent);
                buttonsParams.AddRule(LayoutRules.AlignParentBottom);
                tabBar.LayoutParameters = buttonsParams;

                RelativeLayout.LayoutParams viewPagerParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
                viewPager.LayoutParameters = viewPagerParams;
            }
            else
            {
                // A 0 by 0 size hides the bar while keeping it in the hierarchy, so the visible
                // branch can restore it.
                RelativeLayout.LayoutParams buttonsParams = new RelativeLayout.LayoutParams(0, 0);
                tabBar.LayoutParameters = buttonsParams;

                RelativeLayout.LayoutParams viewPagerParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
                viewPager.LayoutParameters = viewPagerParams;
            }
        }

        public void OnNavigationItemReselected(IMenuItem p0)
        {
            // Element types other than MainTabPage are ignored. For a MainTabPage, the current tab
            // must be a NavigationPage or the cast throws.
            if (Element is MainTabPage mainTab)
            {
                ((NavigationPage)mainTab.CurrentPage).PopToRootAsync();
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            try
            {
                if (!_isReselectListenerSet)
                {
                    var allChildren = GetAllChildViews(ViewGroup);
                    // SingleOrDefault throws if more than one bottom bar is found. The catch logs
                    // it, the flag stays false, and the next layout tries again.
                    var navView = allChildren.SingleOrDefault(x => x is BottomNavigationView) as BottomNavigationView;
                    if (navView != null)
                    {
                        navView.SetOnItemReselectedListener(this);
                        _isReselectListenerSet = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("Error setting ShiftMode: {0}", ex));
            }
        }

        /// <summary>
        /// Returns every descendant of the view in depth-first order, leaving out the root when it
        /// is a group. A leaf is added once by its parent and again by its own call, so Distinct is
        /// needed: leaf A under group G gives [A, A] before Distinct.
        /// </summary>
        private List<Android.Views.View> GetAllChildViews(Android.Views.View view)
        {
            var viewGroup = view as ViewGroup;

            if (viewGroup == null)
            {
                return new List<Android.Views.View>() { view };
            }
            var result = new List<Android.Views.View>();

            for (int i = 0; i < viewGroup.ChildCount; i++)
            {
                var child = viewGroup.GetChildAt(i);

                var childList = new List<Android.Views.View>() { child };
                childList.AddRange(GetAllChildViews(child));

                result.AddRange(childList);
            }

            return result.Distinct().ToList();
        }
    }
}
