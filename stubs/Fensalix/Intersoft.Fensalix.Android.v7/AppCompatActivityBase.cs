// Stand-in for the Fensalix framework's app-compat activity base that shows a view model (the untyped part): written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Infrastructure;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// An app-compat activity that shows a view model: on create it shows its layout, takes the view model the
    /// presenter handed it (or makes one), runs Initialize, binds its views through the binding provider and tells
    /// the view model it was navigated to; it hosts fragment view contexts in FragmentContainerId.
    /// </summary>
    public abstract class AppCompatActivityBase : global::Android.Support.V7.App.AppCompatActivity, IActivity, IFragmentActivity, ISupportViewModel, IViewContext, IPermissionActivity
    {
        readonly Dictionary<string, object> namedViews = new Dictionary<string, object>();
        readonly string id = Guid.NewGuid().ToString("N");
        FragmentActivityContext context;

        protected AppCompatActivityBase()
        {
        }

        protected AppCompatActivityBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal FragmentActivityContext ViewContext
        {
            get { return context ?? (context = CreateContext()); }
        }

        internal virtual FragmentActivityContext CreateContext()
        {
            return this is IDrawerActivity ? new DrawerActivityContext() : new AppCompatActivityContext();
        }

        /// <summary>The view model type the activity shows (the one it holds, when the class doesn't say).</summary>
        protected virtual Type ViewModelType
        {
            get { return ViewModelObject != null ? ViewModelObject.GetType() : typeof(IViewModel); }
        }

        public virtual IViewModel ViewModelObject { get; set; }

        IViewModel ISupportViewModel.ViewModel
        {
            get { return ViewModelObject; }
            set { ViewModelObject = value; }
        }

        public string Id
        {
            get { return id; }
        }

        public NavigationTarget NavigationTarget { get; private set; }

        protected virtual int ContentLayoutId
        {
            get { return 0; }
        }

        public virtual int MenuLayoutId
        {
            get { return 0; }
        }

        int fragmentContainerId;

        /// <summary>The container the activity shows its fragments in (a dialog host sets it from its settings).</summary>
        public virtual int FragmentContainerId
        {
            get { return fragmentContainerId; }
            set { fragmentContainerId = value; }
        }

        /// <summary>The view FragmentContainerId names, once the activity found it.</summary>
        public ViewGroup FragmentContainer { get; protected set; }

        /// <summary>Sets up the fragment container once it is found.</summary>
        protected virtual void InitializeFragmentContainer(ViewGroup fragmentContainer)
        {
        }

        public ToolbarSettings ToolbarSettings { get; set; } = new ToolbarSettings();

        internal T GetViewContext<T>() where T : FragmentActivityContext
        {
            return ViewContext as T;
        }

        protected T GetService<T>() where T : class
        {
            return ServiceProvider.GetService<T>();
        }

        /// <summary>A fragment was put in the container.</summary>
        protected virtual void OnFragmentAttached(IFragment fragment)
        {
        }

        internal void NotifyFragmentAttached(IFragment fragment)
        {
            OnFragmentAttached(fragment);
        }

        /// <summary>The activity was destroyed: its bindings are released.</summary>
        protected virtual void OnViewDisposed()
        {
        }

        public IFragment Fragment
        {
            get { return ViewContext.CurrentFragment; }
        }

        public ActivityState State { get; protected set; }

        public bool HasPendingClose { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (ContentLayoutId > 0)
                SetContentView(ContentLayoutId);

            AndroidUtility.SetLastActivity(this);
            InitializeViewModel();
            ViewContext.Context = this; // the view may navigate to its content at once (DialogActivity)
            InitializeView();
            Initialize();
            ViewContextHelper.Attach(ViewContext, this, ViewModelObject, NavigationTarget, null);
            if (ViewModelObject != null)
                ViewModelObject.PropertyChanged += OnViewModelPropertyChangedHandler;
            InitializeFragment();
            OnViewCreated();
        }

        /// <summary>
        /// Shows the activity's first fragment, if it hosts one (SearchActivity: the one for its view model type). An
        /// activity with no layout of its own shows the fragment of its view model type, where the app has one.
        /// </summary>
        protected virtual void InitializeFragment()
        {
            if (ContentLayoutId == 0 && ViewModelType != null
                && ViewContextManager.ResolveViewContextType(NavigationTarget ?? new NavigationTarget(ViewModelType), typeof(global::Android.App.Activity)) != null)
                InitializeFragment(ViewModelType);
        }

        /// <summary>Shows the fragment registered for a view model type in FragmentContainerId.</summary>
        protected void InitializeFragment(Type viewModelType)
        {
            if (viewModelType == null || ViewModelObject == null)
                return;
            var target = NavigationTarget ?? new NavigationTarget(viewModelType);
            ViewContext.Navigate(ViewModelObject as INavigable, target, new NavigationOptions { ViewModel = ViewModelObject, DirectlySetViewModel = true, FragmentContainerId = FragmentContainerId }, null);
        }

        /// <summary>Called once the view, the view model and the bindings are in place.</summary>
        protected virtual void OnViewCreated()
        {
        }

        /// <summary>Takes the view model the presenter handed this activity through its intent, or makes one.</summary>
        protected virtual void InitializeViewModel()
        {
            if (ViewModelObject != null)
                return;
            NavigationTarget target;
            ViewModelObject = ViewContextHelper.ResolveViewModel(ViewModelType, Intent, out target);
            NavigationTarget = target;
        }

        /// <summary>The views are there (no layout is inflated: FindViewById makes them as code asks).</summary>
        protected virtual void InitializeView()
        {
        }

        /// <summary>The activity's own setup, before the bindings are registered.</summary>
        protected virtual void Initialize()
        {
        }

        void OnViewModelPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e);
        }

        protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
        }

        protected override void OnDestroy()
        {
            if (ViewModelObject != null)
                ViewModelObject.PropertyChanged -= OnViewModelPropertyChangedHandler;
            ViewContext.ReleaseBindings();
            OnViewDisposed();
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            if (!ViewContext.OnBackPressed())
                base.OnBackPressed();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return ViewContext.OnOptionsItemSelected(item) || base.OnOptionsItemSelected(item);
        }

        public virtual object FindName(string name)
        {
            object view;
            if (namedViews.TryGetValue(name, out view))
                return view;

            // A view in the layout: the R class's id for the name (FindViewById hands back the view code made for it).
            var id = ResourceIds.Find(name, "id", GetType().Assembly);
            return id != 0 ? LayoutViews.Find(this, id, name) : null;
        }

        /// <summary>Registers a view under a name, as a layout would; bindings find it by that name.</summary>
        public void RegisterView(string name, object view)
        {
            namedViews[name] = view;
            ViewContext.Core.RegisterViewIdentifier(name, view);
        }

        public virtual void OnViewDismissed(NavigationResult result)
        {
            Finish();
        }

        /// <summary>Tells, per permission asked for, whether the app holds it.</summary>
        public Task<Dictionary<string, bool>> CheckPermission(string[] permissions)
        {
            return System.Threading.Tasks.Task.FromResult(permissions.Distinct().ToDictionary(p => p, p => global::Android.Support.V4.Content.ContextCompat.CheckSelfPermission(this, p) == global::Android.Content.PM.Permission.Granted));
        }

        public virtual Type GetActivityContainerType()
        {
            return GetType();
        }

        public virtual void LaunchActivity(Intent intent, Bundle options)
        {
            StartActivity(intent, options);
        }

        public virtual void LaunchActivityForResult(Intent intent, int requestCode, Bundle options)
        {
            StartActivityForResult(intent, requestCode, options);
        }

        public virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            ViewContext.Navigate(sender, navigationTarget, navigationOptions, null);
        }

        /// <summary>Navigates within the activity, with the navigation context kept for Back.</summary>
        public virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
            ViewContext.Navigate(sender, navigationTarget, navigationOptions, navigationContext);
        }
    }
}
