// Stand-in for the Android host: a real view tree (parents, children, ids, layout parameters,
// backgrounds, layout), the widgets and menus that the app uses, AndroidX's ViewPager and
// Material's bottom navigation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Views;

namespace Android.Views
{
    public class View : IDisposable
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewGroup Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Drawable Background { get; set; }
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void Layout(int l, int t, int r, int b)
        {
            bool changed = l != Left || t != Top || r != Right || b != Bottom;
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        public View FindViewById(int id) => FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        /// <summary>
        /// Dispose does nothing in this stub, unlike Xamarin.Android, where disposing a view
        /// releases its Java peer.
        /// </summary>
        public void Dispose()
        {
        }

        public override string ToString() => $"{GetType().Name}{{{Left},{Top}-{Right},{Bottom}}}";
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        /// <summary>
        /// When the child has no layout parameters, this stub leaves LayoutParameters null.
        /// Android's addView(child) instead gives it the group's default parameters. A child that
        /// already has a parent throws InvalidOperationException here, where Android throws
        /// IllegalStateException.
        /// </summary>
        public void AddView(View child)
        {
            if (child.Parent != null)
            {
                throw new InvalidOperationException("The specified child already has a parent.");
            }
            children.Add(child);
            child.Parent = this;
        }

        public void AddView(View child, LayoutParams layoutParams)
        {
            child.LayoutParameters = layoutParams;
            AddView(child);
        }

        public void RemoveView(View view)
        {
            if (children.Remove(view))
            {
                view.Parent = null;
            }
        }

        public void RemoveAllViews()
        {
            foreach (var child in children.ToList())
            {
                RemoveView(child);
            }
        }

        internal override View FindViewTraversal(int id) =>
            base.FindViewTraversal(id) ?? children.Select(child => child.FindViewTraversal(id)).FirstOrDefault(found => found != null);

        /// <summary>
        /// Each child over the whole of this view, as a frame lays out its children.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            foreach (var child in children)
            {
                child.Layout(0, 0, right - left, bottom - top);
            }
        }

        public class LayoutParams
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        bool IsChecked { get; }
        IMenuItem SetChecked(bool @checked);
        IMenuItem SetIcon(int iconRes);
    }

    /// <summary>
    /// A navigation bar's menu: its items are checked one at a time, the first when it is added.
    /// </summary>
    public class MenuBuilder : IMenu
    {
        internal readonly List<MenuItemImpl> Items = new List<MenuItemImpl>();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItemImpl(this, itemId, title);
            // The order argument is ignored and items keep the order they were added in. An
            // Android menu sorts its items by order, and this stub also drops groupId.
            Items.Add(item);
            item.SetChecked(Items.Count == 1);
            return item;
        }

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(item => item.ItemId == id);
        public IMenuItem GetItem(int index) => Items[index];
    }

    public class MenuItemImpl : IMenuItem
    {
        readonly MenuBuilder menu;

        internal MenuItemImpl(MenuBuilder menu, int itemId, string title)
        {
            this.menu = menu;
            ItemId = itemId;
            Title = title;
        }

        public int ItemId { get; }
        public string Title { get; }
        public bool IsChecked { get; private set; }

        /// <summary>
        /// The drawable resource id that SetIcon got.
        /// </summary>
        public int IconResId { get; private set; }

        public IMenuItem SetChecked(bool @checked)
        {
            if (@checked)
            {
                menu.Items.ForEach(item => item.IsChecked = false);
            }
            IsChecked = @checked;
            return this;
        }

        public IMenuItem SetIcon(int iconRes)
        {
            IconResId = iconRes;
            return this;
        }
    }
}

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public enum LayoutRules
    {
        AlignParentBottom = 12,
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            const int True = -1;
            readonly int[] rules = new int[22];

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public void AddRule(LayoutRules verb) => rules[(int)verb] = True;

            public int[] GetRules() => rules;
        }
    }

    public class EditText : View
    {
        /// <summary>
        /// A text field comes with the theme's background; here a plain white one.
        /// </summary>
        public EditText(Context context) : base(context)
        {
            Background = new ColorDrawable(Color.White);
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public enum ScaleType
        {
            FitCenter,
            CenterCrop,
            FitXy,
        }

        ScaleType scaleType = ScaleType.FitCenter;

        public Drawable Drawable { get; private set; }
        public ColorFilter ColorFilter { get; private set; }

        public void SetImageBitmap(Bitmap bm) => Drawable = new BitmapDrawable(bm);

        public void SetScaleType(ScaleType scaleType) => this.scaleType = scaleType;

        public ScaleType GetScaleType() => scaleType;

        public void SetColorFilter(Color color) => ColorFilter = new PorterDuffColorFilter(color);
    }

    /// <summary>
    /// A search field; its magnifier icon carries the framework id search_mag_icon.
    /// </summary>
    public class SearchView : ViewGroup
    {
        public SearchView(Context context) : base(context)
        {
            AddView(new ImageView(context) { Id = Android.Resource.Id.search_mag_icon });
            AddView(new EditText(context));
        }
    }

    /// <summary>
    /// Plays what its URI names once started: an existing file is prepared and completes, anything
    /// else raises Error. The events come through the main-thread queue, after Start returns; Start
    /// during a playback changes nothing.
    /// </summary>
    public class VideoView : View
    {
        Android.Net.Uri uri;
        bool playing;

        public VideoView(Context context) : base(context)
        {
        }

        public event EventHandler<MediaPlayer.ErrorEventArgs> Error;
        public event EventHandler Prepared;
        public event EventHandler Completion;

        public void SetVideoURI(Android.Net.Uri uri) => this.uri = uri;

        public void Start()
        {
            if (playing)
            {
                return;
            }
            playing = true;
            new Handler(Looper.MainLooper).Post(() =>
            {
                playing = false;
                if (uri != null && File.Exists(uri.Path))
                {
                    Prepared?.Invoke(this, EventArgs.Empty);
                    Completion?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    Error?.Invoke(this, new MediaPlayer.ErrorEventArgs());
                }
            });
        }
    }
}

namespace AndroidX.ViewPager.Widget
{
    public class ViewPager : ViewGroup
    {
        public ViewPager(Context context) : base(context)
        {
        }
    }
}

namespace Google.Android.Material.Navigation
{
    public abstract class NavigationBarView : global::Android.Widget.FrameLayout
    {
        IOnItemSelectedListener selectedListener;
        IOnItemReselectedListener reselectedListener;

        protected NavigationBarView(Context context) : base(context)
        {
        }

        public interface IOnItemSelectedListener
        {
            bool OnNavigationItemSelected(IMenuItem item);
        }

        public interface IOnItemReselectedListener
        {
            void OnNavigationItemReselected(IMenuItem item);
        }

        public IMenu Menu { get; } = new MenuBuilder();

        /// <summary>
        /// Setting it acts as a tap on that item: on the selected item it calls the reselected
        /// listener; else the selected listener, and the item is checked unless that refuses it.
        /// </summary>
        public int SelectedItemId
        {
            get => ((MenuBuilder)Menu).Items.FirstOrDefault(item => item.IsChecked)?.ItemId ?? 0;
            set
            {
                var item = Menu.FindItem(value);
                if (item == null)
                {
                    return;
                }
                if (reselectedListener != null && item.IsChecked)
                {
                    reselectedListener.OnNavigationItemReselected(item);
                }
                else if (selectedListener == null || selectedListener.OnNavigationItemSelected(item))
                {
                    item.SetChecked(true);
                }
            }
        }

        public void SetOnItemSelectedListener(IOnItemSelectedListener listener) => selectedListener = listener;

        public void SetOnItemReselectedListener(IOnItemReselectedListener listener) => reselectedListener = listener;

        public override string ToString() =>
            base.ToString() + " [" + string.Join(", ", ((MenuBuilder)Menu).Items.Select(item => (item.IsChecked ? "*" : "") + item.Title)) + "]";
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : Google.Android.Material.Navigation.NavigationBarView
    {
        public BottomNavigationView(Context context) : base(context)
        {
        }
    }
}
