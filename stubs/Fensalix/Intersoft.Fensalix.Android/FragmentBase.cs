// Stand-in for the Fensalix framework's Android fragment base that shows a view model (the untyped part): written from its callers.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android.Infrastructure;
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// A fragment that shows a view model: when its view is created it binds the views through the binding provider
    /// and tells the view model it was navigated to.
    /// </summary>
    public abstract class FragmentBase : global::Android.Support.V4.App.Fragment, IFragment, ISupportViewModel, IViewContext
    {
        readonly Dictionary<string, object> namedViews = new Dictionary<string, object>();
        FragmentContext context;

        protected FragmentBase()
        {
        }

        /// <summary>The registered service of the given type (ServiceProvider's).</summary>
        protected T GetService<T>() where T : class
        {
            return global::Intersoft.Fensalix.ServiceProvider.GetService<T>();
        }

        /// <summary>(030's MapFragment) a fragment that shows the given layout.</summary>
        protected FragmentBase(int contentLayoutId)
        {
            this.contentLayoutId = contentLayoutId;
        }

        readonly int contentLayoutId;

        /// <summary>True when the fragment was made again after a configuration change and took back its retained view state.</summary>
        public bool IsRotated { get; protected set; }

        /// <summary>The state kept across a configuration change.</summary>
        protected virtual ViewState CreateViewState()
        {
            return new ViewState();
        }

        /// <summary>Takes back the view state the previous instance retained.</summary>
        protected virtual void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            IsRotated = viewState != null;
            if (viewState != null && ViewModelObject == null && viewState.ViewModel != null && ViewModelType.IsInstanceOfType(viewState.ViewModel))
                ViewModelObject = viewState.ViewModel;
        }

        /// <summary>The view state to keep across a configuration change.</summary>
        protected virtual ViewState OnRetainNonConfigurationInstance()
        {
            var state = CreateViewState();
            state.ViewModel = ViewModelObject;
            return state;
        }

        protected FragmentBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal FragmentContext ViewContext
        {
            get { return context ?? (context = CreateContext()); }
        }

        internal virtual FragmentContext CreateContext()
        {
            return new FragmentContext();
        }

        protected abstract Type ViewModelType { get; }

        public abstract IViewModel ViewModelObject { get; set; }

        IViewModel ISupportViewModel.ViewModel
        {
            get { return ViewModelObject; }
            set { ViewModelObject = value; }
        }

        public NavigationTarget NavigationTarget { get; internal set; }

        public NavigationItem NavigationItem { get; set; }

        public ToolbarSettings ToolbarSettings { get; set; } = new ToolbarSettings();

        /// <summary>The binding provider set in code (036's TransactionFragment); when null the ImportBinding attribute's is used.</summary>
        public global::Intersoft.Fensalix.IBindingProvider BindingProvider { get; set; }

        readonly List<int> sourceSharedElementIds = new List<int>();

        public virtual IList<int> SourceSharedElementIds
        {
            get { return sourceSharedElementIds; }
        }

        public bool IsDisposed
        {
            get { return ViewContext.IsDisposed; }
        }

        public bool IsComponentInitialized
        {
            get { return ViewContext.Core.IsComponentInitialized == true; }
        }

        protected virtual int ContentLayoutId
        {
            get { return contentLayoutId; }
        }

        /// <summary>The fragment's view: a frame (no layout is inflated; views are made as code asks for them).</summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return new global::Android.Widget.FrameLayout(Activity) { Id = ContentLayoutId };
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            if (ViewModelObject == null)
            {
                NavigationTarget target;
                ViewModelObject = ViewContextHelper.ResolveViewModel(ViewModelType, null, out target);
                if (NavigationTarget == null)
                    NavigationTarget = target;
            }

            InitializeView();
            Initialize();
            ViewContextHelper.Attach(ViewContext, this, ViewModelObject, NavigationTarget, null);
            if (ViewModelObject != null)
                ViewModelObject.PropertyChanged += OnViewModelPropertyChangedHandler;
            OnViewInitialized();
        }

        /// <summary>The fragment finds or makes its views (no layout is inflated).</summary>
        protected virtual void InitializeView()
        {
        }

        /// <summary>The fragment's own setup, after its view exists and before the bindings are registered.</summary>
        protected virtual void Initialize()
        {
        }

        protected virtual void OnViewInitialized()
        {
        }

        void OnViewModelPropertyChangedHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e);
        }

        /// <summary>A property of the view model changed.</summary>
        protected virtual void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        public override void OnDestroyView()
        {
            if (ViewModelObject != null)
                ViewModelObject.PropertyChanged -= OnViewModelPropertyChangedHandler;
            ViewContext.OnDestroyView();
            base.OnDestroyView();
        }

        public virtual object FindName(string name)
        {
            object view;
            if (namedViews.TryGetValue(name, out view))
                return view;

            // A view in the layout: the R class's id for the name, looked up in the fragment's view (of the kind its name tells).
            var id = ResourceIds.Find(name, "id", GetType().Assembly);
            if (id == 0 || Activity == null)
                return null;
            var root = View as ViewGroup;
            return root != null ? LayoutViews.Find(root, id, name) : LayoutViews.Find(Activity, id, name);
        }

        /// <summary>Registers a view under a name for the bindings (as RegisterView).</summary>
        public void RegisterViewIdentifier(string name, object view)
        {
            RegisterView(name, view);
        }

        public void RegisterView(string name, object view)
        {
            namedViews[name] = view;
            ViewContext.Core.RegisterViewIdentifier(name, view);
        }

        public virtual void OnViewDismissed(NavigationResult result)
        {
            if (FragmentManager != null)
                FragmentManager.PopBackStack();
        }

        public virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            var host = Activity as IFragmentActivity;
            if (host != null)
                host.Navigate(sender, navigationTarget, navigationOptions);
        }

        public virtual void DisposeFragment()
        {
            ViewContext.DisposeFragment();
            OnViewDisposed();
        }

        /// <summary>The fragment was disposed: its bindings are released.</summary>
        protected virtual void OnViewDisposed()
        {
        }
    }
}
