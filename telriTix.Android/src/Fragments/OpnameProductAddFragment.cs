/*
 * Form for adding a product to an opname, backed by OpnameProductAddViewModel and the
 * OpnameProductAdd layout, with bindings from OpnameProductAddBindingProvider. Initialize shows
 * the toolbar with WorkspaceToolbarLayout, and OnCreateView registers that layout's check button
 * and title by identifier. No view-model property changes are handled here beyond what the base
 * class does.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Fensalix;

namespace telriTix.Android.Fragments
{
    [ImportBinding(typeof(OpnameProductAddBindingProvider))]
    public class OpnameProductAddFragment : Fragment<OpnameProductAddViewModel>
    {
        #region Constructors

        public OpnameProductAddFragment()
        {
            InitializePresenter();
        }

        public OpnameProductAddFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties - Private

        private Button AddButton { get; set; }
        private TextView TitleBar { get; set; }
        private EditText BarcodeEditText { get; set; }

        #endregion

        #region Properties - Overriden

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.OpnameProductAdd; }
        }

        #endregion

        #region Methods - Overriden

        /// <summary>
        /// The toolbar layout chosen here is the one OnCreateView searches for CheckButton and
        /// TitleBar.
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
        /// Adds nothing beyond the base behaviour.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        #endregion

        /// <summary>
        /// Base inflation must run first so CustomToolbarLayout exists; each lookup is
        /// null-checked, so a missing id only skips that registration.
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
    }
}
