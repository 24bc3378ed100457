/*
 * Lists the products of an opname from OpnameProductListViewModel in a recycler view, with
 * OpnameProductListItem rows and a toolbar that has a search form. Data is loaded on every resume
 * and again whenever the view model raises "ReLoadData". A "Close" change finishes the activity.
 * OnCreateView registers the add button, detail button and title, and hides the add button when
 * StockOpnameStatus is "submitted".
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Text.Format;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace telriTix.Android.Fragments
{
    [ImportBinding(typeof(OpnameProductListBindingProvider))]
    public class OpnameProductListFragment : RecyclerViewFragment<OpnameProductListViewModel>
    {
        #region Constructors

        public OpnameProductListFragment()
            : base()
        {
            
        }

        public OpnameProductListFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties - Private

        private Button AddButton { get; set; }
        private Button DetailButton { get; set; }
        private TextView TitleBar { get; set; }

        #endregion

        #region Properties - Overriden

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.OpnameProductListItem; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.FensalixContentListViewLayout; }
        }

        #endregion

        /// <summary>
        /// async void: the reload finishes after Android's resume call has returned, and it repeats
        /// on every resume.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            await ViewModel.LoadData();
        }

        #region Methods - Overriden

        /// <summary>
        /// async void so the reload can be awaited inside an event callback; "ReLoadData" is used
        /// only as a signal name here, and its value is never read.
        /// </summary>
        protected override async void OnViewModelPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close")
            {
                ((Activity)Activity).Finish();
            }
            else if(e.PropertyName =="ReLoadData")
            {
                await ViewModel.LoadData();
            }
            
        }

        /// <summary>
        /// Tap-to-select with no choice marking; WorkspaceToolbarLayoutWithSearchForm supplies the
        /// add, detail and title views that OnCreateView looks up.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Select;
            ChoiceInputMode = ChoiceInputMode.None;
            ToolbarSettings.IsVisible = true;
            ToolbarSettings.CustomLayoutId = Resource.Layout.WorkspaceToolbarLayoutWithSearchForm;
            ImageLoaderSettings.AnimateOnLoad = true;
        }

        #endregion

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            var view = base.OnCreateView(inflater, container, savedInstanceState);

            if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
            {
                AddButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.AddButton);
                TitleBar = ToolbarSettings.CustomToolbarLayout.FindViewById<TextView>(Resource.Id.TitleBar);
                DetailButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.DetailButton);

                if (AddButton != null)
                {
                    RegisterViewIdentifier("AddButton", AddButton);
                }
                // Exact, case-sensitive match: "Submitted" would not hide the button. Here
                // StockOpnameStatus and AddButton are used without the null checks that guard the
                // other views, so both must be set by the time the view is created. Invisible
                // keeps the button's space in the toolbar, whereas Gone would free it.
                if (ViewModel.StockOpnameStatus.Equals("submitted"))
                {
                    AddButton.Visibility = ViewStates.Invisible;
                }
                if (TitleBar != null)
                {
                    RegisterViewIdentifier("TitleBar", TitleBar);
                }
                if (DetailButton != null)
                {
                    RegisterViewIdentifier("DetailButton", DetailButton);
                }
            }
            return view;
        }
    }
}
