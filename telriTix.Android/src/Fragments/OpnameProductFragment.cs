/*
 * Edit screen for a single opname product, backed by OpnameProductEditViewModel with bindings from
 * OpnameProductEditBindingProvider. Initialize shows the toolbar and creates a new
 * OpnameProductListViewModel, which is exposed as a public property. OnCreateView registers the
 * toolbar's check button and title under string identifiers.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace telriTix.Android.Fragments
{
    [ImportBinding(typeof(OpnameProductEditBindingProvider))]
    public class OpnameProductFragment : Fragment<OpnameProductEditViewModel>
    {
        #region Constructors

        public OpnameProductFragment()
        {
            InitializePresenter();
        }

        public OpnameProductFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties - Private

        private Button CheckButton { get; set; }
        private TextView TitleBar { get; set; }
        private Button BackButton { get; set; }
        private TextView TitleText { get; set; }

        #endregion

        #region Properties - Overriden

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.OpnameProduct; }
        }

        #endregion

        /// <summary>
        /// Null until Initialize runs; each Initialize call replaces it with a fresh instance
        /// rather than reusing one set from outside.
        /// </summary>
        public OpnameProductListViewModel OpnameProductListViewModel
        {
            get;
            set;
        }
        #region Methods - Overriden

        /// <summary>
        /// The toolbar layout set here is the one OnCreateView searches for CheckButton and
        /// TitleBar.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ToolbarSettings.IsVisible = true;
            ToolbarSettings.CustomLayoutId = Resource.Layout.WorkspaceToolbarLayout;
            OpnameProductListViewModel = new OpnameProductListViewModel();
        }

        private void InitializePresenter()
        {
        }

        #endregion
       

        /// <summary>
        /// The base call must come first so the custom toolbar exists; views whose ids are absent
        /// are not registered.
        /// </summary>
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
            {
                CheckButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.CheckButton);
                if (CheckButton != null)
                {
                    RegisterViewIdentifier("CheckButton", CheckButton);
                }
                TitleBar = ToolbarSettings.CustomToolbarLayout.FindViewById<TextView>(Resource.Id.TitleBar);
                if (TitleBar != null)
                {
                    RegisterViewIdentifier("TitleBar", TitleBar);
                }
            }
            return view;
        }
    }
}
