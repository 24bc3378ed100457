// Stand-in for the Fensalix framework's Android activity base that shows a view model: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android.Infrastructure;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// An activity that shows a TViewModel: on create it takes the view model the presenter handed it (or makes one),
    /// binds its views through the binding provider and tells the view model it was navigated to; it hosts fragment
    /// view contexts in FragmentContainerId.
    /// </summary>
    public class Activity<TViewModel> : global::Android.Support.V4.App.FragmentActivity, IActivity, IFragmentActivity, ISupportViewModel, IViewContext, IPermissionActivity
        where TViewModel : class, IViewModel
    {
        readonly Dictionary<string, object> namedViews = new Dictionary<string, object>();
        FragmentActivityContext context;
        readonly string id = Guid.NewGuid().ToString("N");

        public Activity()
        {
        }

        /// <summary>(030's MapActivity) an activity that shows the given layout.</summary>
        protected Activity(int contentLayoutId)
        {
            this.contentLayoutId = contentLayoutId;
        }

        /// <summary>(030's MapActivity) an activity that shows the given view model.</summary>
        protected Activity(TViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        readonly int contentLayoutId;

        /// <summary>True when the activity was made again after a configuration change and took back its retained view state.</summary>
        public bool IsRotated { get; protected set; }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal FragmentActivityContext ViewContext
        {
            get { return context ?? (context = CreateContext()); }
        }

        internal virtual FragmentActivityContext CreateContext()
        {
            return new FragmentActivityContext();
        }

        public TViewModel ViewModel { get; set; }

        IViewModel ISupportViewModel.ViewModel
        {
            get { return ViewModel; }
            set { ViewModel = (TViewModel)value; }
        }

        public string Id
        {
            get { return id; }
        }

        public NavigationTarget NavigationTarget { get; private set; }

        protected virtual int ContentLayoutId
        {
            get { return contentLayoutId; }
        }

        public virtual int MenuLayoutId
        {
            get { return 0; }
        }

        public virtual int FragmentContainerId
        {
            get { return 0; }
        }

        public IFragment Fragment
        {
            get { return ViewContext.CurrentFragment; }
        }

        public ActivityState State { get; protected set; }

        public bool HasPendingClose { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            if (ContentLayoutId > 0)
                SetContentView(ContentLayoutId);

            OnRestoreNonConfigurationInstance();

            NavigationTarget target;
            var viewModel = ViewContextHelper.ResolveViewModel(typeof(TViewModel), Intent, out target);
            NavigationTarget = target;
            if (ViewModel == null)
                ViewModel = (TViewModel)viewModel;

            AndroidUtility.SetLastActivity(this);
            OnViewCreated();
            InitializeView();
            ViewContextHelper.Attach(ViewContext, this, ViewModel, target, null);
            OnViewInitialized();
        }

        /// <summary>The views are there (no layout is inflated: FindViewById makes them); bindings come next.</summary>
        protected virtual void OnViewCreated()
        {
        }

        /// <summary>Bindings are in place.</summary>
        protected virtual void OnViewInitialized()
        {
        }

        /// <summary>(030's MapActivity) the activity finds its views; the bindings are registered right after.</summary>
        protected virtual void InitializeView()
        {
        }

        /// <summary>(030's MapActivity) the activity's bindings were released.</summary>
        protected virtual void OnViewDisposed()
        {
        }

        /// <summary>The state kept across a configuration change.</summary>
        protected virtual ViewState CreateViewState()
        {
            return new ViewState();
        }

        /// <summary>Takes back the view state the previous instance retained (none here: the host does not rotate).</summary>
        public virtual void OnRestoreNonConfigurationInstance()
        {
            var state = LastNonConfigurationInstance as ViewState;
            IsRotated = state != null;
            if (state != null && ViewModel == null)
                ViewModel = state.ViewModel as TViewModel;
        }

        public override Java.Lang.Object OnRetainNonConfigurationInstance()
        {
            var state = CreateViewState();
            state.ViewModel = ViewModel;
            return state;
        }

        protected override void OnDestroy()
        {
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
    }
}
