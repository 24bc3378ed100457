/*
 * Form for adding an opname group, backed by OpnameGroupAddViewModel with bindings from
 * OpnameGroupAddBindingProvider. Initialize chooses the toolbar layout, and OnCreateView then
 * finds that layout's check button and title and registers them by string identifier. When the
 * view model reports "Close", the hosting activity finishes.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace telriTix.Android.Fragments
{
    [ImportBinding(typeof(OpnameGroupAddBindingProvider))]
    public class OpnameGroupAddFragment : Fragment<OpnameGroupAddViewModel>
    {
        #region Constructors

        public OpnameGroupAddFragment()
        {
            InitializePresenter();
        }

        public OpnameGroupAddFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties - Private

        private Button AddButton { get; set; }
        private TextView TitleBar { get; set; }

        #endregion

        #region Properties - Overriden

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.OpnameGroupAdd; }
        }

        #endregion

        #region Methods - Overriden

        /// <summary>
        /// CustomLayoutId is set here so that CustomToolbarLayout, read in OnCreateView, is this
        /// layout.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ToolbarSettings.IsVisible = true;
            ToolbarSettings.CustomLayoutId = Resource.Layout.WorkspaceToolbarLayout;
        }

        private void InitializePresenter()
        {
        }

        /// <summary>
        /// Only "Close" is acted on; other property changes reach the base class only.
        /// </summary>
        protected override void OnViewModelPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close")
                ((Activity)Activity).Finish();
        }

        #endregion

        /// <summary>
        /// Unlike the opname add form, the toolbar padding is left as it is; each lookup is
        /// null-checked, so a layout without one of these ids just leaves that view unregistered.
        /// </summary>
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
            {
                AddButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.CheckButton);
                if (AddButton != null)
                {
                    RegisterViewIdentifier("CheckButton", AddButton);
                }
                TitleBar = ToolbarSettings.CustomToolbarLayout.FindViewById<TextView>(Resource.Id.TitleBar);
                if (TitleBar != null)
                {
                    RegisterViewIdentifier("TitleBar", TitleBar);
                }
            }
            return view;
        }

        /// <summary>
        /// Adds nothing beyond the base behaviour.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }
}
