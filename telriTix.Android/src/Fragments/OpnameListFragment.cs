/*
 * Lists opname entries from OpnameListViewModel in a recycler view, drawing each row with
 * OpnameListItem. Initialize sets a tap-to-select interaction with no choice marking and shows a
 * toolbar with a create button. It also colours toolbar items black and icons blue (RGB 33, 150,
 * 243). OnCreateView registers the toolbar's add button and title, OnResume reloads the data each
 * time the fragment returns to the foreground, and a "Close" change finishes the activity.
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
using cyleTec.BindingProviders;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace telriTix.Android.Fragments
{
    [ImportBinding(typeof(OpnameListBindingProvider))]
    public class OpnameListFragment : RecyclerViewFragment<OpnameListViewModel>
    {
        #region Constructors

        public OpnameListFragment()
            : base()
        {
        }

        public OpnameListFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties - Overriden

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.OpnameListItem; }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.FensalixContentListViewLayout; }
        }

        #endregion

        #region Properties - Private

        private Button AddButton { get; set; }
        private TextView TitleBar { get; set; }

        #endregion

        #region Methods - Overriden

        protected override void Initialize()
        {
            base.Initialize();
            // Select interaction with ChoiceInputMode.None makes taps act on an item without
            // leaving it marked as chosen.
            InteractionMode = ListViewInteraction.Select;
            ChoiceInputMode = ChoiceInputMode.None;
            // RGB 0, 0, 0 is black, used below as the toolbar item colour.
            global::Android.Graphics.Color color = new global::Android.Graphics.Color(0,0,0);
            ToolbarSettings.IsVisible = true;
            ToolbarSettings.CustomLayoutId = Resource.Layout.WorkspaceToolbarLayoutWithCreate;
            ToolbarSettings.ItemColor = color;
            ToolbarSettings.IconColor = new Color(33,150,243);
            ImageLoaderSettings.AnimateOnLoad = true;
        }

        protected override void OnViewModelPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close")
                ((Activity)Activity).Finish();
        }

        #endregion

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
            {
                AddButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.AddButton);
                TitleBar = ToolbarSettings.CustomToolbarLayout.FindViewById<TextView>(Resource.Id.TitleBar);
                if (AddButton != null)
                {
                    // This view is registered as "AddButton1", unlike the "AddButton" identifier
                    // used in the other list and tab fragments, so anything addressing it by
                    // identifier must use this exact string.
                    RegisterViewIdentifier("AddButton1", AddButton);
                }
                if (TitleBar != null)
                {
                    RegisterViewIdentifier("TitleBar", TitleBar);
                }
            }
            return view;
        }

        /// <summary>
        /// async void: the base resume completes first and the list refresh follows when LoadData
        /// finishes, on every resume, not just the first.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            await ViewModel.LoadData();
        }
    }
}
