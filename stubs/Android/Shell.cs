// Stand-in for the Android host: the Xamarin.Forms Android platform's tabbed page and shell
// renderers, with the bottom navigation that they show.
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Navigation;

namespace Xamarin.Forms.Platform.Android
{
    public interface IShellContext
    {
        Context AndroidContext { get; }
        Shell Shell { get; }
        IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem);
    }

    public interface IShellItemRenderer
    {
        ShellItem ShellItem { get; set; }
        global::Android.Views.View View { get; }
    }

    public interface IShellBottomNavViewAppearanceTracker : System.IDisposable
    {
        void ResetAppearance(BottomNavigationView bottomView);
        void SetAppearance(BottomNavigationView bottomView, IShellAppearanceElement appearance);
    }

    /// <summary>
    /// Shows the shell's current item through the item renderer that CreateShellItemRenderer makes.
    /// </summary>
    public class ShellRenderer : IVisualElementRenderer, IShellContext
    {
        readonly FrameLayout frame;

        public ShellRenderer(Context context)
        {
            AndroidContext = context;
            frame = new FrameLayout(context);
        }

        public Context AndroidContext { get; }
        public Shell Shell { get; private set; }
        public global::Android.Views.View View => frame;
        VisualElement IVisualElementRenderer.Element => Shell;

        public void SetElement(VisualElement element)
        {
            Shell = (Shell)element;
            // Only the item that is current at this call is shown. A later change of
            // Shell.CurrentItem makes no new item renderer here, unlike Xamarin.Forms, which
            // switches to the new item.
            var itemRenderer = CreateShellItemRenderer(Shell.CurrentItem);
            itemRenderer.ShellItem = Shell.CurrentItem;
            frame.AddView(itemRenderer.View);
        }

        protected virtual IShellItemRenderer CreateShellItemRenderer(ShellItem shellItem) => new ShellItemRenderer(this);

        /// <summary>
        /// This host draws no bar colours of its own, so by default there is no tracker.
        /// </summary>
        protected virtual IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem) => null;

        IShellBottomNavViewAppearanceTracker IShellContext.CreateBottomNavViewAppearanceTracker(ShellItem shellItem) => CreateBottomNavViewAppearanceTracker(shellItem);
    }

    /// <summary>
    /// A shell item's bottom bar, a tab per section. It follows the shell's appearance for the item
    /// and hands it to the bottom bar's tracker; a tap on the selected tab is OnTabReselected.
    /// </summary>
    public class ShellItemRenderer : IShellItemRenderer, IAppearanceObserver, NavigationBarView.IOnItemSelectedListener, NavigationBarView.IOnItemReselectedListener
    {
        readonly IShellContext shellContext;
        ShellItem shellItem;
        BottomNavigationView bottomView;
        IShellBottomNavViewAppearanceTracker tracker;
        ShellAppearance appearance;

        public ShellItemRenderer(IShellContext shellContext)
        {
            this.shellContext = shellContext;
        }

        public global::Android.Views.View View { get; private set; }

        public ShellItem ShellItem
        {
            get => shellItem;
            set
            {
                shellItem = value;
                bottomView = new BottomNavigationView(shellContext.AndroidContext);
                // Every section gets its own tab in this stub, while Xamarin.Forms shows at most
                // five and puts the rest under a More item.
                for (int i = 0; i < value.Items.Count; i++)
                {
                    bottomView.Menu.Add(0, i, 0, value.Items[i].Title);
                }
                bottomView.Menu.GetItem(value.Items.IndexOf(value.CurrentItem)).SetChecked(true);
                bottomView.SetOnItemSelectedListener(this);
                bottomView.SetOnItemReselectedListener(this);
                var layout = new FrameLayout(shellContext.AndroidContext);
                layout.AddView(bottomView);
                View = layout;
                tracker = shellContext.CreateBottomNavViewAppearanceTracker(value);
                value.PropertyChanged += OnShellItemPropertyChanged;
                ((IShellController)shellContext.Shell).AddAppearanceObserver(this, value);
            }
        }

        protected virtual void OnTabReselected(ShellSection shellSection)
        {
        }

        bool NavigationBarView.IOnItemSelectedListener.OnNavigationItemSelected(IMenuItem item)
        {
            shellItem.CurrentItem = shellItem.Items[item.ItemId];
            return true;
        }

        void NavigationBarView.IOnItemReselectedListener.OnNavigationItemReselected(IMenuItem item) => OnTabReselected(shellItem.Items[item.ItemId]);

        void IAppearanceObserver.OnAppearanceChanged(ShellAppearance appearance)
        {
            this.appearance = appearance;
            UpdateAppearance();
        }

        void OnShellItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ShellItem.CurrentItemProperty.PropertyName)
            {
                bottomView.Menu.GetItem(shellItem.Items.IndexOf(shellItem.CurrentItem)).SetChecked(true);
                UpdateAppearance();
            }
        }

        void UpdateAppearance()
        {
            if (appearance == null)
            {
                tracker?.ResetAppearance(bottomView);
            }
            else
            {
                tracker?.SetAppearance(bottomView, appearance);
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    using RelativeLayout = global::Android.Widget.RelativeLayout;

    /// <summary>
    /// Tabs at the bottom: a RelativeLayout holding the ViewPager and, aligned to the bottom, the
    /// BottomNavigationView with an item per page; a tap on an item makes its page current.
    /// </summary>
    public class TabbedPageRenderer : VisualElementRenderer<TabbedPage>, NavigationBarView.IOnItemSelectedListener
    {
        public TabbedPageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement == null || ChildCount > 0)
            {
                return;
            }
            var layout = new RelativeLayout(Context);
            // The ViewPager gets no adapter here, so no page of the TabbedPage is rendered and
            // only the bar's items reflect the children.
            layout.AddView(new ViewPager(Context), new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent));
            // The bar is always at the bottom in this stub, while Xamarin.Forms uses a top tab
            // layout unless ToolbarPlacement is Bottom.
            var bottomView = new BottomNavigationView(Context);
            var bottomParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.WrapContent);
            bottomParams.AddRule(LayoutRules.AlignParentBottom);
            layout.AddView(bottomView, bottomParams);
            AddView(layout);
            for (int i = 0; i < e.NewElement.Children.Count; i++)
            {
                bottomView.Menu.Add(0, i, 0, e.NewElement.Children[i].Title);
            }
            bottomView.SetOnItemSelectedListener(this);
        }

        bool NavigationBarView.IOnItemSelectedListener.OnNavigationItemSelected(IMenuItem item)
        {
            Element.CurrentPage = Element.Children[item.ItemId];
            return true;
        }
    }
}
