// Stand-in for the Fensalix framework's app-compat fragment base that shows a typed view model: written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Infrastructure;

namespace Intersoft.Fensalix.Android.v7
{
    public class Fragment<TViewModel> : FragmentBase, IFragmentCompat
        where TViewModel : class, IViewModel
    {
        bool initialized;
        IViewModel observedViewModel;

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Fragment(TViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        public TViewModel ViewModel { get; set; }

        protected override Type ViewModelType
        {
            get { return typeof(TViewModel); }
        }

        public override IViewModel ViewModelObject
        {
            get { return ViewModel; }
            set { ViewModel = (TViewModel)value; }
        }

        /// <summary>Whether the host's action bar shows the Up button while this fragment is shown.</summary>
        protected virtual bool ShowActionBarUpButton
        {
            get { return false; }
        }

        protected virtual bool DisableBackButton
        {
            get { return false; }
        }

        /// <summary>The view context pair InitializeContext made (null: the base's fragment context).</summary>
        internal IContextInstance ContextInstance { get; set; }

        internal override FragmentContext CreateContext()
        {
            InitializeContext();
            return ContextInstance != null ? ContextInstance.ViewContext : base.CreateContext();
        }

        /// <summary>Makes the fragment's view context (a fragment that needs its own kind sets ContextInstance).</summary>
        protected virtual void InitializeContext()
        {
        }

        internal T GetViewContext<T>() where T : FragmentContext
        {
            return (ContextInstance != null ? ContextInstance.ViewContext : ViewContext) as T;
        }

        internal T GetCoreContext<T>() where T : CoreContext
        {
            return GetViewContext<FragmentContext>().Core as T;
        }

        public ComponentModels.Appearance Appearance { get; } = new ComponentModels.Appearance();

        public ContextualToolbarSettings ContextualToolbarSettings { get; set; }

        /// <summary>The toolbar the fragment shows its menus in: its own, made with its view when it asks for one.</summary>
        public Controls.Toolbar Toolbar { get; protected internal set; }

        public bool IsContextualMenu { get; set; }

        public bool IsDestroyingView { get; private set; }

        ChildFragmentCollection fragments;

        /// <summary>The fragments shown inside this one's view, by container view id.</summary>
        public ChildFragmentCollection Fragments
        {
            get { return fragments ?? (fragments = new ChildFragmentCollection(this)); }
        }

        /// <summary>True once the view is made and OnViewCreated has run, until the view is destroyed (034/036 OrderListDetailFragment wait for it).</summary>
        public bool IsCreated { get; private set; }

        /// <summary>Whether the screen is dimmed under an overlay (the detail of a master in multi-select).</summary>
        public bool IsOverlayVisible { get; private set; }

        /// <summary>Set while the fragment navigates away (its view is destroyed for the next screen).</summary>
        public bool IsNavigating { get; set; }

        /// <summary>
        /// (036's HardwareListFragment) whether the components are set up right after the view is made, and after how many
        /// milliseconds. The stand-in always sets them up in OnViewCreated, at once; the settings are kept.
        /// </summary>
        public bool InitializeComponentsAfterViewCreated { get; set; }

        public int InitializeComponentsDelayTimeout { get; set; }

        public new bool HasOptionsMenu
        {
            get { return base.HasOptionsMenu; }
            set { SetHasOptionsMenu(value); }
        }

        /// <summary>Whether the fragment shows without a transition (none is asked for here).</summary>
        protected virtual bool NoTransition()
        {
            return false;
        }

        /// <summary>
        /// The fragment's view: a frame that makes the views the fragment's code asks for by id, holding what its layout
        /// declares where the app ships that layout.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var content = new FragmentContentLayout(Activity) { Id = ContentLayoutId };
            if (inflater != null && LayoutInflater.Declares(ContentLayoutId))
                inflater.Inflate(ContentLayoutId, content, true);
            return content;
        }

        /// <summary>
        /// The fragment comes up: its view model (handed or made), Initialize (its settings), InitializeViewModel,
        /// InitializeView, its view model's changes heard, the view model told of its navigation, the bindings,
        /// OnViewInitialized, then OnViewCreated.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            IsDestroyingView = false;
            if (ViewModelObject == null)
            {
                NavigationTarget target;
                ViewModelObject = ViewContextHelper.ResolveViewModel(ViewModelType, null, out target);
                if (NavigationTarget == null)
                    NavigationTarget = target;
            }

            // A fragment back from the back stack makes its view again: its view model was told when it was navigated to.
            bool returned = initialized;
            if (!initialized)
            {
                initialized = true;
                Initialize();
            }
            InitializeIndependentToolbar();
            InitializeViewModel();
            Fragments.Hold();
            InitializeView();
            // The fragment hears its view model before the view model is told of its navigation, as on a device: what
            // Navigated raises at once (034's order detail: "GenerateItems") reaches it before OnViewCreated.
            observedViewModel = ViewModelObject;
            if (observedViewModel != null)
                observedViewModel.PropertyChanged += OnObservedViewModelPropertyChanged;
            // A master-detail fragment's master pane shows the same view model and tells it of its navigation.
            ViewContextHelper.Attach(ViewContext, this, this is IMasterDetailFragment || returned ? null : ViewModelObject, NavigationTarget, null);
            ViewContext.Core.IsComponentInitialized = true;
            OnViewInitialized();
            OnViewCreated();
            IsCreated = true;
            Fragments.Release();
        }

        /// <summary>A fragment that shows its bar items in a toolbar of its own gets one atop its view, with a menu of them.</summary>
        void InitializeIndependentToolbar()
        {
            var list = this as IRecyclerViewFragment;
            var content = View as ViewGroup;
            if (Toolbar != null || content == null || !(SupportIndependentToolbar || (list != null && list.UseIndependentToolbar)))
                return;
            Toolbar = new Controls.Toolbar(Activity);
            content.AddView(Toolbar, 0);
            OnCreateOptionsMenu(Toolbar.Menu, Activity.MenuInflater);
            Toolbar.MenuItemClick += OnIndependentToolbarMenuItemClick;
        }

        /// <summary>Changes made on the view model once it is there (before the views are found).</summary>
        protected virtual void InitializeViewModel()
        {
        }

        /// <summary>Called once the view, the view model and the bindings are in place.</summary>
        protected virtual void OnViewCreated()
        {
        }

        /// <summary>Hook: the view model was disposed (034's DashboardFragment overrides it).</summary>
        protected virtual void OnViewModelDisposed()
        {
        }

        /// <summary>Hook: the screen was rotated (034's DashboardFragment overrides it).</summary>
        protected virtual void OnRotate()
        {
        }

        /// <summary>The view model's resources changed.</summary>
        protected virtual void OnViewModelResourcesChanged()
        {
        }

        void OnObservedViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Resources")
                OnViewModelResourcesChanged();
            OnViewModelPropertyChanged(e);
        }

        public override void OnDestroyView()
        {
            IsDestroyingView = true;
            IsCreated = false;
            if (Toolbar != null)
                Toolbar.MenuItemClick -= OnIndependentToolbarMenuItemClick;
            Toolbar = null;
            if (observedViewModel != null)
                observedViewModel.PropertyChanged -= OnObservedViewModelPropertyChanged;
            observedViewModel = null;
            base.OnDestroyView();
        }

        public override void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            IsNavigating = true;
            base.Navigate(sender, navigationTarget, navigationOptions);
        }

        readonly List<BarItem> barItems = new List<BarItem>();
        DialogPresenterSettings presenterSettings;

        /// <summary>The toolbar and options-menu items of the fragment.</summary>
        public IList<BarItem> BarItems
        {
            get { return barItems; }
        }

        ComponentModels.FloatingActionButtonCollection floatingActionButtons;

        /// <summary>The fragment's floating action buttons (one in the action bar is a bar item).</summary>
        public ComponentModels.FloatingActionButtonCollection FloatingActionButtons
        {
            get { return floatingActionButtons ?? (floatingActionButtons = new ComponentModels.FloatingActionButtonCollection(AddBarItem)); }
        }

        /// <summary>Adds a toolbar item; bindings find it by its name (a Command binding runs when it is picked).</summary>
        public void AddBarItem(BarItem barItem)
        {
            if (barItem == null)
                return;
            barItems.Add(barItem);
            RegisterView(barItem.Name, barItem);
            SetHasOptionsMenu(true);
        }

        /// <summary>How the fragment shows when it is presented as a dialog.</summary>
        public DialogPresenterSettings PresenterSettings
        {
            get { return presenterSettings ?? (presenterSettings = new DialogPresenterSettings()); }
        }

        public void ConfigurePresenter(Action<DialogPresenterSettings> configure)
        {
            if (configure != null)
                configure(PresenterSettings);
        }

        /// <summary>Whether the fragment shows its bar items in a toolbar of its own rather than the activity's.</summary>
        public bool SupportIndependentToolbar { get; set; }

        /// <summary>Whether the fragment shows banners through the banner presenter.</summary>
        protected virtual bool UseBannerPresenter
        {
            get { return false; }
        }

        /// <summary>The options menu (or the fragment's own toolbar's, when it has one): one item per bar item (its title, icon, place and check state).</summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            if (menu == null || (Toolbar != null && menu != Toolbar.Menu))
                return;
            for (var i = 0; i < barItems.Count; i++)
            {
                var barItem = barItems[i];
                var item = menu.Add(0, BarItemId(i), i, barItem.Title);
                item.SetShowAsAction(barItem.ShowAsAction);
                if (barItem.IconId > 0)
                    item.SetIcon(barItem.IconId);
                // A search item opens a search view in the bar in its place.
                if (barItem.CommandItemType == CommandItemType.Search)
                    item.SetActionView(new global::Android.Support.V7.Widget.SearchView(Activity)).SetShowAsAction(barItem.ShowAsAction | ShowAsAction.CollapseActionView);
                var isChecked = barItem.IsChecked;
                barItem.MenuItem = item;
                if (barItem.IsCheckable)
                    item.SetCheckable(true).SetChecked(isChecked);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return ExecuteBarItem(item) || base.OnOptionsItemSelected(item);
        }

        /// <summary>A toolbar of the fragment's own had an item picked: it runs as the options menu's would.</summary>
        protected virtual void OnIndependentToolbarMenuItemClick(object sender, global::Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e)
        {
            if (e != null)
                e.Handled = ExecuteBarItem(e.Item);
        }

        static int BarItemId(int index)
        {
            return 0x7f0b0000 + index;
        }

        /// <summary>Runs the Command bound to the picked bar item (a checkable one toggles first); false when the item is not a bar item.</summary>
        bool ExecuteBarItem(IMenuItem item)
        {
            if (item == null)
                return false;
            var barItem = barItems.FirstOrDefault(b => b.MenuItem != null ? b.MenuItem == item : BarItemId(barItems.IndexOf(b)) == item.ItemId);
            if (barItem == null)
                return false;
            if (barItem.IsCheckable)
                barItem.IsChecked = !barItem.IsChecked;
            var command = barItem.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
            var parameter = barItem.GetPropertyValue(BindableProperties.CommandParameterProperty);
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
            return true;
        }

        public virtual void ShowContextualOptionsMenu(bool animate)
        {
            IsContextualMenu = true;
            if (Activity != null)
                Activity.InvalidateOptionsMenu();
        }

        public virtual void ShowOverlay()
        {
            IsOverlayVisible = true;
        }

        public virtual void HideOverlay()
        {
            IsOverlayVisible = false;
        }
    }
}
